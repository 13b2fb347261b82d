// Stand-in for the XPTable library (XPTable.Models, XPTable.Events, XPTable.Editors), which no
// package registry serves. A working table control built on a ListView: rows show with their
// cells, the first cell's image and the row's font; clicks raise CellClick and CellDoubleClick.
// Only the members that LanviTix calls or its designers set are here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XPTable.Editors;
using XPTable.Events;

namespace XPTable.Editors
{
	public enum EditStartAction { DoubleClick, SingleClick, CustomKey }
}

namespace XPTable.Events
{
	public class CellMouseEventArgs : EventArgs
	{
		/// <summary>
		/// Only the row index is carried; XPTable's own arguments also give the clicked column and
		/// cell.
		/// </summary>
		public CellMouseEventArgs(int row) { Row = row; }

		/// <summary>Index of the clicked row in the TableModel.</summary>
		public int Row { get; }
	}

	public delegate void CellMouseEventHandler(object sender, CellMouseEventArgs e);
}

namespace XPTable.Models
{
	public enum GridLines { None, Columns, Rows, Both }
	public enum GridLineStyle { Solid, Dash, Dot, Dotted, DashDot, DashDotDot }
	public enum ColumnAlignment { Left, Center, Right }

	/// <summary>A collection that tells its owner about every change.</summary>
	public class Kolekcja<T> : Collection<T>
	{
		internal Action<T> Dodano = delegate { };
		internal Action Zmieniono = delegate { };

		public void AddRange(T[] elementy) { foreach (T e in elementy) Add(e); }

		protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Dodano(item); Zmieniono(); }
		protected override void ClearItems() { base.ClearItems(); Zmieniono(); }
	}

	public class Column
	{
		public Column() : this("", 75) { }
		public Column(string text, int width) { Text = text; Width = width; }

		public string Text { get; set; }
		public string ToolTipText { get; set; }
		public int Width { get; set; }
		public bool Editable { get; set; }
		public ColumnAlignment Alignment { get; set; }
	}

	public class TextColumn : Column
	{
		public TextColumn() { }
		public TextColumn(string text, int width) : base(text, width) { }
	}

	public class ImageColumn : Column
	{
		public ImageColumn() { }
		public ImageColumn(string text, int width) : base(text, width) { }

		public bool DrawText { get; set; }
	}

	public class ProgressBarColumn : Column
	{
		/// <summary>
		/// Cells in this column show as plain text in this stub, without the bar that XPTable
		/// draws.
		/// </summary>
		public ProgressBarColumn(string text) : base(text, 75) { }
	}

	public class ColumnModel
	{
		public ColumnModel() { Columns = new Kolekcja<Column>(); }

		public Kolekcja<Column> Columns { get; }
	}

	public class Cell
	{
		string tekst;
		Image obraz;
		internal Row Wiersz;

		public Cell(string text) { tekst = text; }
		public Cell(string text, Image image) { tekst = text; obraz = image; }
		public Cell(object data) : this(Convert.ToString(data)) { }

		public string Text { get { return tekst; } set { tekst = value; Wiersz?.Zmien(); } }
		public Image Image { get { return obraz; } set { obraz = value; Wiersz?.Zmien(); } }
	}

	public class Row
	{
		Font czcionka;
		internal TableModel Model;

		public Row()
		{
			Cells = new Kolekcja<Cell>();
			Cells.Dodano = c => c.Wiersz = this;
			Cells.Zmieniono = Zmien;
		}

		public Kolekcja<Cell> Cells { get; }
		public object Tag { get; set; }
		public Font Font { get { return czcionka; } set { czcionka = value; Zmien(); } }

		internal void Zmien() { Model?.Zmieniono(); }
	}

	public class Selection
	{
		internal List<Row> Wiersze = new List<Row>();

		public Row[] SelectedItems { get { return Wiersze.ToArray(); } }
	}

	public class TableModel
	{
		internal Action Zmieniono = delegate { };

		public TableModel()
		{
			Selections = new Selection();
			Rows = new Kolekcja<Row>();
			Rows.Dodano = r => r.Model = this;
			Rows.Zmieniono = () =>
			{
				Selections.Wiersze.RemoveAll(r => !Rows.Contains(r));
				Zmieniono();
			};
		}

		public Kolekcja<Row> Rows { get; }
		public Selection Selections { get; }
		public int RowHeight { get; set; }
	}

	public class Table : Control, ISupportInitialize
	{
		readonly ListView lista = new ListView();
		readonly ImageList obrazki = new ImageList();
		ColumnModel kolumny;
		TableModel model;
		bool odswiezanie;

		public event CellMouseEventHandler CellClick;
		public event CellMouseEventHandler CellDoubleClick;

		public Table()
		{
			lista.Dock = DockStyle.Fill;
			lista.View = View.Details;
			// Fixed to one selected row here; XPTable's Table has a MultiSelect property that
			// allows more.
			lista.MultiSelect = false;
			lista.HideSelection = false;
			lista.SmallImageList = obrazki;
			lista.SelectedIndexChanged += delegate
			{
				if (odswiezanie || model == null)
					return;
				model.Selections.Wiersze.Clear();
				foreach (int i in lista.SelectedIndices)
					model.Selections.Wiersze.Add(model.Rows[i]);
			};
			lista.MouseClick += (s, e) => Klik(e, CellClick);
			lista.MouseDoubleClick += (s, e) => Klik(e, CellDoubleClick);
			Controls.Add(lista);
		}

		public ColumnModel ColumnModel
		{
			get { return kolumny; }
			set { kolumny = value; kolumny.Columns.Zmieniono = Odswiez; Odswiez(); }
		}

		public TableModel TableModel
		{
			get { return model; }
			set { model = value; model.Zmieniono = Odswiez; Odswiez(); }
		}

		public BorderStyle BorderStyle { get { return lista.BorderStyle; } set { lista.BorderStyle = value; } }
		public bool FullRowSelect { get { return lista.FullRowSelect; } set { lista.FullRowSelect = value; } }
		public GridLines GridLines { get; set; }
		public GridLineStyle GridLineStyle { get; set; }
		public Keys CustomEditKey { get; set; }
		/// <summary>
		/// Only stored: no cell is ever edited in this stub, while XPTable opens a cell editor on
		/// this action in editable columns.
		/// </summary>
		public EditStartAction EditStartAction { get; set; }
		public bool EnableToolTips { get; set; }
		public string NoItemsText { get; set; }

		public void BeginInit() { }
		public void EndInit() { Odswiez(); }

		void Klik(MouseEventArgs e, CellMouseEventHandler zdarzenie)
		{
			ListViewItem element = lista.GetItemAt(e.X, e.Y);
			if (element != null && zdarzenie != null)
				zdarzenie(this, new CellMouseEventArgs(element.Index));
		}

		void Odswiez()
		{
			odswiezanie = true;
			lista.BeginUpdate();
			// Any value but None turns on the ListView's full grid, so Columns or Rows alone still
			// draw both kinds of line, and GridLineStyle is never used; XPTable draws only the
			// chosen lines in the chosen style.
			lista.GridLines = GridLines != GridLines.None;
			lista.Columns.Clear();
			if (kolumny != null)
				foreach (Column k in kolumny.Columns)
					lista.Columns.Add(k.Text, k.Width, k.Alignment == ColumnAlignment.Center ? HorizontalAlignment.Center
						: k.Alignment == ColumnAlignment.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left);
			lista.Items.Clear();
			obrazki.Images.Clear();
			if (model != null)
				foreach (Row w in model.Rows)
				{
					ListViewItem element = new ListViewItem();
					for (int i = 0; i < w.Cells.Count; i++)
					{
						if (i == 0)
							element.Text = w.Cells[i].Text;
						else
							element.SubItems.Add(w.Cells[i].Text);
						if (w.Cells[i].Image != null && element.ImageIndex < 0)
						{
							obrazki.Images.Add(w.Cells[i].Image);
							element.ImageIndex = obrazki.Images.Count - 1;
						}
					}
					if (w.Font != null)
						element.Font = w.Font;
					lista.Items.Add(element);
					element.Selected = model.Selections.Wiersze.Contains(w);
				}
			lista.EndUpdate();
			odswiezanie = false;
		}
	}
}
