// Stand-in for the Fireball code editor (Fireball.Windows.Forms.CodeEditorControl and
// Fireball.Syntax.SyntaxDocument), which no package registry serves: a plain-text editor on a
// TextBox, with no highlighting. Document.Text is the text; Selection.Text gets the selected text
// and setting it replaces the selection (or inserts at the caret). KeyDown reaches the control's
// handlers. The designer's other properties are only stored.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Fireball.Syntax;

namespace Fireball.Syntax
{
	public class SyntaxDocument : Component
	{
		string tekst = "";

		public SyntaxDocument() { }
		public SyntaxDocument(IContainer container) { container.Add(this); }

		public event EventHandler Change;

		public string Text
		{
			get { return tekst; }
			set { tekst = value ?? ""; Change?.Invoke(this, EventArgs.Empty); }
		}

		public string[] Lines { get { return Text.Split('\n'); } set { Text = string.Join("\n", value); } }
		/// <summary>
		/// Only stored: this stub reads no syntax file and colours nothing, while Fireball's
		/// document loads its highlighting rules from the file named here.
		/// </summary>
		public string SyntaxFile { get; set; }
		public int MaxUndoBufferSize { get; set; }
		public bool Modified { get; set; }
		public int UndoStep { get; set; }
	}
}

namespace Fireball.Windows.Forms.CodeEditor
{
	public enum ActiveView { TopLeft, TopRight, BottomLeft, BottomRight }
}

namespace Fireball.Windows.Forms
{
	public class LineMarginRender
	{
		public Rectangle Bounds { get; set; }
	}

	public class Selection
	{
		readonly TextBox pole;

		internal Selection(TextBox pole) { this.pole = pole; }

		public string Text { get { return pole.SelectedText; } set { pole.SelectedText = value; } }
	}

	public class CodeEditorControl : Panel
	{
		readonly TextBox pole = new TextBox();
		SyntaxDocument dokument;

		public CodeEditorControl()
		{
			pole.Multiline = true;
			pole.AcceptsReturn = true;
			pole.AcceptsTab = true;
			pole.WordWrap = false;
			pole.ScrollBars = ScrollBars.Both;
			pole.Dock = DockStyle.Fill;
			pole.TextChanged += delegate
			{
				if (dokument != null && dokument.Text != pole.Text)
					dokument.Text = pole.Text;
			};
			pole.KeyDown += (s, e) => OnKeyDown(e);
			Controls.Add(pole);
			Selection = new Selection(pole);
			Document = new SyntaxDocument();
		}

		public SyntaxDocument Document
		{
			get { return dokument; }
			set
			{
				dokument = value;
				dokument.Change += delegate
				{
					if (dokument == value && pole.Text != value.Text)
						pole.Text = value.Text;
				};
				pole.Text = dokument.Text;
			}
		}

		public Selection Selection { get; }

		public CodeEditor.ActiveView ActiveView { get; set; }
		public object AutoListPosition { get; set; }
		public string AutoListSelectedText { get; set; }
		/// <summary>
		/// Setting this to true shows no list in this stub, unlike Fireball's editor, which opens
		/// its auto-completion list.
		/// </summary>
		public bool AutoListVisible { get; set; }
		public bool CopyAsRTF { get; set; }
		public int InfoTipCount { get; set; }
		public object InfoTipPosition { get; set; }
		public int InfoTipSelectedIndex { get; set; }
		public bool InfoTipVisible { get; set; }
		public LineMarginRender LineMarginRender { get; set; }
		public bool LockCursorUpdate { get; set; }
		public bool Saved { get; set; }
		public bool ShowScopeIndicator { get; set; }
		public bool SmoothScroll { get; set; }
		public int SplitviewH { get; set; }
		public int SplitviewV { get; set; }
		public Color TabGuideColor { get; set; }
		public Color WhitespaceColor { get; set; }
	}
}
