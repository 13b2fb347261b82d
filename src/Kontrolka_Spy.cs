using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Data;
using System.Net;
using System.Text;
using XPTable.Models;
using XPTable.Editors;
using XPTable.Events;

namespace LanviTix
{
	/// <summary>
	/// Lists recent posts from the blogs stored as favourites in favorki.db. Double-clicking a row
	/// opens that post.
	/// </summary>
	public class Kontrolka_Spy : UserControl
	{
		#region Deklarowanie

		/// <summary>
		/// Lista zmiennych projektanta wymagana przez projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Table SpyGlowne;
		private TableModel SpyTabela;
		private ColumnModel SpyKolumny;

		public string HashId;
		#endregion

		#region Metody

		/// <summary>
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		/// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta składników

		/// <summary> 
		/// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.SpyGlowne = new XPTable.Models.Table();
			this.SpyKolumny = new XPTable.Models.ColumnModel();
			this.SpyTabela = new XPTable.Models.TableModel();
			((System.ComponentModel.ISupportInitialize)(this.SpyGlowne)).BeginInit();
			this.SuspendLayout();
			// 
			// SpyGlowne
			// 
			this.SpyGlowne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.SpyGlowne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SpyGlowne.ColumnModel = this.SpyKolumny;
			this.SpyGlowne.CustomEditKey = System.Windows.Forms.Keys.None;
			this.SpyGlowne.EditStartAction = XPTable.Editors.EditStartAction.DoubleClick;
			this.SpyGlowne.FullRowSelect = true;
			this.SpyGlowne.GridLines = XPTable.Models.GridLines.Both;
			this.SpyGlowne.GridLineStyle = XPTable.Models.GridLineStyle.Dotted;
			this.SpyGlowne.Location = new System.Drawing.Point(3, 3);
			this.SpyGlowne.Name = "SpyGlowne";
			this.SpyGlowne.NoItemsText = "";
			this.SpyGlowne.Size = new System.Drawing.Size(647, 379);
			this.SpyGlowne.TabIndex = 0;
			this.SpyGlowne.TableModel = this.SpyTabela;
			this.SpyGlowne.Text = "Nowe notki";
			this.SpyGlowne.CellDoubleClick += new XPTable.Events.CellMouseEventHandler(this.SpyGlowne_CellDoubleClick);
			this.SpyGlowne.DoubleClick += new System.EventHandler(this.SpyGlowne_DoubleClick);
			// 
			// Kontrolka_Spy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.SpyGlowne);
			this.Name = "Kontrolka_Spy";
			this.Size = new System.Drawing.Size(653, 385);
			this.Load += new System.EventHandler(this.Kontrolka_Spy_Load);
			((System.ComponentModel.ISupportInitialize)(this.SpyGlowne)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
		#endregion

		#region Zdarzenia

		private ResourceManager Misc = new ResourceManager("LanviTix.Resources.Misc", Assembly.GetExecutingAssembly());

		public Kontrolka_Spy()
		{
			// Wywołanie jest wymagane przez projektanta.
			InitializeComponent();
		}

		// Ładowanie spy'a
		private void Kontrolka_Spy_Load(object sender, EventArgs e)
		{
			// Ładowanie kolumn
			this.SpyKolumny.Columns.Add(new ImageColumn("Status", 16));
			// The columns follow the order of the cells added for each row below: the image, then
			// fields 0, 1 and 2 of each line.
			this.SpyKolumny.Columns.Add(new TextColumn(Misc.GetString("Nickname"), 150));
			this.SpyKolumny.Columns.Add(new TextColumn(Misc.GetString("Title"), 150));
			this.SpyKolumny.Columns.Add(new TextColumn(Misc.GetString("SpyPreview"), 350));

			// Dodajemy pusty wiersz
			this.SpyTabela.Rows.Add(new Row());

			// Zaczynamy pobierać dane potrzebne do Spy'a
			// Najpierw pobierzemy sobie ulubieńców

			WebClient w = new WebClient();
			w.Headers["X-Love-Ya"] = "true";
			w.Encoding = Encoding.UTF8;

			System.Data.SQLite.SQLiteConnection db = new System.Data.SQLite.SQLiteConnection("Data Source=" + Application.LocalUserAppDataPath + "/favorki.db");

			// Otwieramy połączenie
			if (db.State != ConnectionState.Open)
			{
				db.Open();
			}

			// Tworzymy tabelę
			System.Data.SQLite.SQLiteCommand sql = new System.Data.SQLite.SQLiteCommand("CREATE TABLE IF NOT EXISTS favorki (id INT AUTO_INCREMENT PRIMARY KEY, nick VARCHAR(100))", db);
			sql.ExecuteNonQuery();

			// Pobieramy ilość + sprawdzamy czy coś jest
			System.Data.SQLite.SQLiteCommand illness = new System.Data.SQLite.SQLiteCommand("SELECT COUNT(*) FROM favorki", db);
			System.Data.SQLite.SQLiteDataReader dr_illness = illness.ExecuteReader();
			dr_illness.Read();
			// The message does not stop loading. With no favourites, the request below still goes
			// out with an empty u.
			if (dr_illness.GetInt32(0) == 0)
			{
				// Nie ma ulubieńców? To idź kliknij jeszcze raz OK
				MessageBox.Show(Misc.GetString("SpyNoBlogs"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// Ulubieńcy są, więc trzeba sprawdzić czy coś powstało
			System.Data.SQLite.SQLiteCommand sql_2 = new System.Data.SQLite.SQLiteCommand("SELECT nick FROM favorki", db);
			System.Data.SQLite.SQLiteDataReader dr = sql_2.ExecuteReader();

			// Pobieramy ile tego ulubieńców jest + robimy tablice
			string[] favorki = new string[dr_illness.GetInt32(0)];

			int i = 0;
			while (dr.Read())
			{
				favorki[i] = "'" + dr.GetString(0) + "'";
				i++;
			}
			dr.Close();
			dr_illness.Close();
			db.Close();

			// For nicks ab and cd this gives 'ab','cd'.
			string joined = string.Join(",", favorki);

			// Pobieramy spy>>
			string downloaded;
			try
			{
				// Only WebException is caught. Any other exception propagates out of the Load
				// handler.
				downloaded = w.DownloadString("http://service.example/lannovex.php?action=getspy&u=" + joined);
			}
			catch (WebException)
			{
				MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Dzielimy na linjki
			string[] token = downloaded.Split('\n');

			SpyTabela.Rows.Clear();
			foreach (string linia in token)
			{
				string[] podziel = linia.Split(new string[] { "<SEP>" }, StringSplitOptions.None);
				// Some lines have other than four fields and are skipped. These include blank
				// lines, such as the one after a trailing newline, and lines where a field
				// contains <SEP>.
				if (podziel.Length == 4)
				{
					Row wiersz = new Row();
					wiersz.Cells.Add(new XPTable.Models.Cell("N", Image.FromFile(Application.StartupPath + "/Resource/Images/swieze.png")));
					wiersz.Cells.Add(new XPTable.Models.Cell(podziel[0]));
					wiersz.Cells.Add(new XPTable.Models.Cell(podziel[1]));
					wiersz.Cells.Add(new XPTable.Models.Cell(podziel[2]));
					wiersz.Tag = "http://" + podziel[0].ToLower() + ".blogs.example/notka," + podziel[3] + ".html";
					SpyTabela.Rows.Add(wiersz);
				}
			}
		}

		private void SpyGlowne_DoubleClick(object sender, System.EventArgs e)
		{

		}
		#endregion

		private void SpyGlowne_CellDoubleClick(object sender, CellMouseEventArgs e)
		{
			object tag = SpyTabela.Rows[e.Row].Tag;
			Uri adres;
			// The placeholder row has no tag. Only absolute http or https addresses are opened.
			if (tag == null
				|| !Uri.TryCreate(tag.ToString(), UriKind.Absolute, out adres)
				|| (adres.Scheme != Uri.UriSchemeHttp && adres.Scheme != Uri.UriSchemeHttps))
			{
				return;
			}

			System.Diagnostics.Process p = new System.Diagnostics.Process();
			p.StartInfo.FileName = adres.AbsoluteUri;
			p.Start();
		}
	}
}
