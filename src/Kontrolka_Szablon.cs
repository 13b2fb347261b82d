/*
 * A user control for editing blog templates kept on a remote server. On load it points the editor
 * at an XML syntax file and synchronously fetches a newline-separated list of custom page names
 * into the tree's "Custom" node. Double-clicking a tree node other than "Szablon" downloads that
 * section asynchronously into the editor and records its name in Nodus, which saving later uses as
 * the target. Each request adds the HashId header, and a response carrying an X-Error header is
 * reported as not logged in. Import and export move a whole template between a local file and the
 * server, and a hidden panel creates a new custom page from a letters-only name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using System.Net;
using System.IO;
using System.Text;
using System.Collections.Specialized;
using System.Resources;
using System.Reflection;

namespace LanviTix
{
	/// <summary>
	/// Summary description for Kontrolka_Szablon.
	/// </summary>
	public partial class Kontrolka_Szablon : System.Windows.Forms.UserControl
	{
        private System.Windows.Forms.TreeView SzablonSekcja;
        private System.Windows.Forms.ImageList SzabIkons;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Zapisz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ImportHTML;
        private System.Windows.Forms.ToolStripButton ExportHTML;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton WstawKolor;
        private Fireball.Windows.Forms.CodeEditorControl HTMLEdytor;
        private Fireball.Syntax.SyntaxDocument syntaxDocument1;

        /// <summary>
        /// Every dialog text in this control is looked up by key in this resource set.
        /// </summary>
        private ResourceManager Misc = new ResourceManager("LanviTix.Resources.Misc", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Read each time a request is built and sent as X-Hash-ID, so a caller assigns it before
        /// the control's Load event runs the first fetch.
        /// </summary>
        public string HashId;
        /// <summary>
        /// Section last opened by double-click; Zapisz_Click posts the editor text to the section
        /// named here.
        /// </summary>
        public string Nodus;
        public string NazwaPliku;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton DodajStrone;
        private Panel panDodaj;
        private Label labStworz;
        private Label labTag;
        private Label labAddOpis;
        private Button butDodaj;
        private TextBox boxTag;
        private PictureBox pictureBox5;
        
		public Kontrolka_Szablon()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void SzablonSekcja_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Node names double as section identifiers in the query string; a custom node added in
			// Load has a name equal to its text.
			if(e.Node.Name != "Szablon")
			{
				WebClient WC = new WebClient();
				WC.Encoding = Encoding.UTF8;
				WC.DownloadDataCompleted += new DownloadDataCompletedEventHandler(WC_DownloadDataCompleted);
				WC.Headers.Add("X-Love-Ya", "true");
				WC.Headers.Add("X-Hash-ID", HashId);
				// Assigned before the download starts, so a save issued while the download is
				// still running already targets the new section.
				Nodus = e.Node.Name;
				WC.DownloadDataAsync(new Uri("http://blog-service.example/lannovex.php?action=getszablon&w=" + e.Node.Name));
			}
		}

		private void WC_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
		{
			WebClient wc = sender as WebClient;
			// A transport error and a response without headers both count as a connection failure,
			// and X-Error is checked only after that.
			if (e.Error != null || wc.ResponseHeaders == null)
			{
				MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if(wc.ResponseHeaders["X-Error"] != null)
			{
				MessageBox.Show(Misc.GetString("NotLoggedIn"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Decodes the raw bytes as UTF-8 and replaces the whole document, discarding any
			// unsaved edits.
			HTMLEdytor.Document.Text = Encoding.UTF8.GetString(e.Result);
		}

		private void Kontrolka_Szablon_Load(object sender, EventArgs e)
		{
			// The syntax file path is built from the application's startup folder, not the current
			// directory.
			HTMLEdytor.Document.SyntaxFile = Application.StartupPath + "/Resource/XML.syn";

			WebClient WC = new WebClient();
			WC.Encoding = Encoding.UTF8;
			WC.Headers.Add("X-Love-Ya", "true");
			WC.Headers.Add("X-Hash-ID", HashId);
			string tresc;
			try
			{
				// Synchronous call, so the UI waits for the response; on failure the tree keeps
				// only its designer nodes.
				tresc = WC.DownloadString("http://blog-service.example/lannovex.php?action=getcustom");
			}
			catch (WebException)
			{
				MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Example: "about\ncontact\n" splits into "about", "contact" and "", and the empty
			// piece is skipped, giving two child nodes.
			string[] tabela = tresc.Split('\n');
			foreach(string it in tabela)
			{
				if(it != "")
				{
					SzablonSekcja.Nodes["Custom"].Nodes.Add(it, it);
				}
			}
		}

		private void HTMLEdytor_TextChanged(object sender, EventArgs e)
		{}

		private void Zapisz_Click(object sender, EventArgs e)
		{
			WebClient WC = new WebClient();
			WC.Encoding = Encoding.UTF8;
			WC.UploadValuesCompleted += new UploadValuesCompletedEventHandler(WC_UploadValuesCompleted);
			WC.Headers.Add("X-Love-Ya", "true");
			WC.Headers.Add("X-Hash-ID", HashId);
	
			NameValueCollection par = new NameValueCollection();
			// Sends the full editor text as the form field html.
			par["html"] = HTMLEdytor.Document.Text;
			WC.UploadValuesAsync(new Uri("http://blog-service.example/lannovex.php?action=sethtml&w=" + Nodus), par);
		}

		private void WC_UploadValuesCompleted(object sender, UploadValuesCompletedEventArgs e)
		{
			// Transport errors show the exception's own message instead of the localized
			// connection error.
			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message);
				return;
			}
			WebClient wc = sender as WebClient;
			if (wc.ResponseHeaders == null)
			{	
				MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if(wc.ResponseHeaders["X-Error"] != null)
			{
				MessageBox.Show(Misc.GetString("NotLoggedIn"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			MessageBox.Show(Misc.GetString("SzabAkt"), Misc.GetString("Success"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void WstawKolor_Click(object sender, EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			DialogResult result = cd.ShowDialog();
			if(result == DialogResult.OK)
			{
				// Appends the color to the selected text instead of replacing it; an unnamed color
				// with RGB 255,128,0 is appended as "#FF8000".
				HTMLEdytor.Selection.Text += System.Drawing.ColorTranslator.ToHtml(cd.Color);
			}

		}

		private void ExportHTML_Click(object sender, EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.AddExtension = true;
			// AddExtension with this DefaultExt adds ".nootpl" when the user types a name without
			// an extension.
			sfd.DefaultExt = "nootpl";
			sfd.OverwritePrompt = true;
			sfd.Title = "Zapisz szablon";
			DialogResult wynik = sfd.ShowDialog();
			
			if(wynik == DialogResult.OK)
			{
				NazwaPliku = sfd.FileName;

				WebClient WC = new WebClient();
				WC.Encoding = Encoding.UTF8;
				WC.Headers.Add("X-Love-Ya", "true");
				WC.Headers.Add("X-Hash-ID", HashId);
				
				string data;
				try
				{
					// The server's packed template is written to the file unchanged; the download
					// blocks the UI until it returns.
					data = WC.DownloadString(new Uri("http://blog-service.example/lannovex.php?action=packszablon"));
				}
				catch (WebException)
				{
					MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				StreamWriter sw = new StreamWriter(sfd.FileName);
				sw.Write(data);
				sw.Flush();
				sw.Close();
			}
		}

		private void ImportHTML_Click(object sender, EventArgs e)
		{
			OpenFileDialog od = new OpenFileDialog();
			od.Filter = "LannoVex Szablon|*.nootpl";
			DialogResult wynik = od.ShowDialog();
			
			if(wynik == DialogResult.OK)
			{
				StreamReader sr = new StreamReader(od.FileName);
				string data = sr.ReadToEnd();
				sr.Close();

				// Example: a file with four markers yields five pieces, the minimum accepted;
				// pieces past the fifth are ignored, and each piece keeps any newlines around the
				// markers.
				string[] sekcje = data.Split(new string[]{"--- SNIP SNIP ---"}, StringSplitOptions.None);
				if (sekcje.Length < 5)
				{
					MessageBox.Show(Misc.GetString("CustError"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				
				NameValueCollection postData = new NameValueCollection();
				// Piece order is fixed: header, post, footer, comment, then message.
				postData["Header"] = sekcje[0];
				postData["Notka"] = sekcje[1];
				postData["Footer"] = sekcje[2];
				postData["Komentarz"] = sekcje[3];
				postData["Komunikat"] = sekcje[4];

				WebClient wc = new WebClient();
				wc.Encoding = Encoding.UTF8;
				wc.Headers.Add("X-Love-Ya", "true");
				wc.Headers.Add("X-Hash-ID", HashId);
				wc.UploadValuesCompleted += new UploadValuesCompletedEventHandler(SzablonUploaded);
	
				wc.UploadValuesAsync(new Uri("http://blog-service.example/lannovex.php?action=uploadszablon"), postData);
				
			}
		}

		/// <summary>
		/// Runs the same checks in the same order as WC_UploadValuesCompleted and reports success
		/// with the same message.
		/// </summary>
		private void SzablonUploaded(object sender, UploadValuesCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message);
				return;
			}
			WebClient wc = sender as WebClient;
			if (wc.ResponseHeaders == null)
			{	
				MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if(wc.ResponseHeaders["X-Error"] != null)
			{
				MessageBox.Show(Misc.GetString("NotLoggedIn"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			MessageBox.Show(Misc.GetString("SzabAkt"), Misc.GetString("Success"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void HTMLEdytor_KeyDown(object sender, KeyEventArgs e)
		{
			// With an empty selection each shortcut inserts an empty tag pair, for example
			// "<strong></strong>".
			if(e.Control && e.KeyCode == Keys.B)
				this.HTMLEdytor.Selection.Text = "<strong>" + this.HTMLEdytor.Selection.Text + "</strong>";
			if(e.Control && e.KeyCode == Keys.I)
				this.HTMLEdytor.Selection.Text = "<em>" + this.HTMLEdytor.Selection.Text + "</em>";
			if(e.Control && e.KeyCode == Keys.U)
				this.HTMLEdytor.Selection.Text = "<u>" + this.HTMLEdytor.Selection.Text + "</u>";
			if(e.Control && e.KeyCode == Keys.S)
				Zapisz_Click(sender, null);
		}

		private void DodajStrone_Click(object sender, EventArgs e)
		{
			panDodaj.Show();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			WebClient WC = new WebClient();
			WC.Encoding = Encoding.UTF8;
			WC.Headers.Add("X-Love-Ya", "true");
			WC.Headers.Add("X-Hash-ID", HashId);
			// Both checks run before any request is sent; the regex matches any character outside
			// ASCII letters, so "blog2" or "mój" is rejected.
			if(boxTag.Text.Length == 0)
			{
				MessageBox.Show(Misc.GetString("CustNameNone"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if(System.Text.RegularExpressions.Regex.IsMatch(boxTag.Text, @"[^a-zA-Z]"))
			{
				MessageBox.Show(Misc.GetString("CustOnlyAlpha"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			string tresc;
			try
			{
				tresc = WC.DownloadString("http://blog-service.example/lannovex.php?action=custompage&n=" + boxTag.Text);
			}
			catch (WebException)
			{
				MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Only a response body of exactly "OK" counts as success; anything else shows
			// CustError and leaves the panel open.
			if(tresc == "OK")
			{
				MessageBox.Show(Misc.GetString("CustDone"));
				// The tree is not updated here, so the new page does not show under "Custom" until
				// the list is fetched again.
				panDodaj.Hide();
				return;
			}
			MessageBox.Show(Misc.GetString("CustError"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			return;
		}

		private void pictureBox5_Click(object sender, EventArgs e)
		{
			// Hides the panel without clearing boxTag, so the typed name is still there the next
			// time the panel is shown.
			panDodaj.Hide();
		}
	}
}
