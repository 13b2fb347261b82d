// Stand-in for NCI.Windows.Controls.PromptedTextBox, which no package registry serves: a TextBox
// that shows PromptText (in PromptForeColor and PromptFont) while it is empty and unfocused.
// Text stays "" while the prompt shows. Only the members that LanviTix sets are here.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NCI.Windows.Controls
{
	public class PromptedTextBox : TextBox
	{
		readonly Label podpowiedz = new Label();

		public PromptedTextBox()
		{
			podpowiedz.Dock = DockStyle.Fill;
			podpowiedz.BackColor = SystemColors.Window;
			podpowiedz.Click += delegate { Focus(); };
			Controls.Add(podpowiedz);
		}

		public string PromptText { get { return podpowiedz.Text; } set { podpowiedz.Text = value; } }
		public Color PromptForeColor { get { return podpowiedz.ForeColor; } set { podpowiedz.ForeColor = value; } }
		public Font PromptFont { get { return podpowiedz.Font; } set { podpowiedz.Font = value; } }

		/// <summary>Selects the whole text when the box gets the focus.</summary>
		public bool FocusSelect { get; set; }

		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Pokaz(); }

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if (FocusSelect)
				SelectAll();
			Pokaz();
		}

		protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Pokaz(); }

		void Pokaz() { podpowiedz.Visible = Text.Length == 0 && !Focused; }
	}
}
