/*
 * Shows a catalogue of templates fetched from a web service as text, lets the user filter it,
 * install a chosen template by double-click and submit a new catalogue entry. Load and the search
 * click fetch the list and parse each response line into five '|'-separated fields. The first four
 * fields become visible cells and the fifth is kept in the row's Tag. A double-click sends that
 * Tag as the id of the template to download, splits the downloaded body into five sections and
 * uploads them. Both uploads and the entry submission send HashId as the X-Hash-ID header.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Collections.Specialized;

namespace LanviTix
{
    public partial class Kontrolka_Szabkatalog : UserControl
    {
        /// <summary>
        /// Sent as the X-Hash-ID header on both uploads; nothing in this class assigns it, so the
        /// owner must set it before the user adds or installs a template.
        /// </summary>
        public String HashId;
        /// <summary>
        /// Source of every visible text here: prompts, column titles and message-box strings are
        /// looked up by key at run time.
        /// </summary>
        System.Resources.ResourceManager Misc = new System.Resources.ResourceManager("LanviTix.Resources.Misc", System.Reflection.Assembly.GetExecutingAssembly());
        public Kontrolka_Szabkatalog()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates these boxes and sets designer
            // prompts that these resource strings then replace.
            sirczKey.PromptText = Misc.GetString("SzabKey");
            addAutor.PromptText = Misc.GetString("SzabAddAutor");
            addNazwa.PromptText = Misc.GetString("SzabAddNazwa");
            addOpis.PromptText = Misc.GetString("SzabAddOpis");
            addWWW.PromptText = Misc.GetString("SzabAddWWW");
        }

        private void Kontrolka_Szabkatalog_Load(object sender, EventArgs e)
        {
            // Column order matches the cell order built from each response line: name,
            // description, author, WWW, with widths 200, 300, 150 and 100.
            SzabKol.Columns.Add(new XPTable.Models.TextColumn(Misc.GetString("SzabName"),200));
            SzabKol.Columns.Add(new XPTable.Models.TextColumn(Misc.GetString("SzabOpis"), 300));
            SzabKol.Columns.Add(new XPTable.Models.TextColumn(Misc.GetString("SzabAutor"), 150));
            SzabKol.Columns.Add(new XPTable.Models.TextColumn(Misc.GetString("SzabWWW"), 100));

            WebClient Clientus = new WebClient();
            Clientus.Headers["X-Love-Ya"] = "true";
            Clientus.Encoding = System.Text.Encoding.UTF8;
            String wassup;
            try
            {
                wassup = Clientus.DownloadString("http://blog-service.example/lannovex.php?action=szabkat");
            }
            catch (WebException)
            {
                // Only WebException is caught; the control then keeps its columns but shows no
                // rows.
                MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            String[] wsk = wassup.Split(new Char[] { '\n' });
            foreach (String kw in wsk)
            {
                String[] dupa = kw.Split('|');
                // Lines that don't split into exactly five fields are skipped: a blank trailing
                // line gives one field, and a description containing '|' gives six.
                if (dupa.Length == 5)
                {
                    XPTable.Models.Row Row = new XPTable.Models.Row();
                    Row.Cells.Add(new XPTable.Models.Cell(dupa[0]));
                    Row.Cells.Add(new XPTable.Models.Cell(dupa[1]));
                    Row.Cells.Add(new XPTable.Models.Cell(dupa[2]));
                    Row.Cells.Add(new XPTable.Models.Cell(dupa[3]));
                    // The fifth field is not displayed; Spis_CellDoubleClick later appends it to
                    // the download request as the template id.
                    Row.Tag = dupa[4];
                    SzabDane.Rows.Add(Row);
                }
            }
        }

        /// <summary>
        /// Posts the four entry boxes as form fields; the boxes are not checked for empty text
        /// first.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            NameValueCollection Postdata = new NameValueCollection();
            Postdata["Autor"] = addAutor.Text;
            Postdata["Nazwa"] = addNazwa.Text;
            Postdata["Opis"] = addOpis.Text;
            Postdata["WWW"] = addWWW.Text;
            WebClient Upload = new WebClient();
            Upload.Encoding = System.Text.Encoding.UTF8;
            Upload.Headers.Add("X-Love-Ya", "true");
            Upload.Headers.Add("X-Hash-ID", HashId);
            byte[] Result;
            try
            {
                Result = Upload.UploadValues("http://blog-service.example/lannovex.php?action=addszabkat", Postdata);
            }
            catch (WebException)
            {
                MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            String Dupa = System.Text.Encoding.UTF8.GetString(Result);
            // Success is only a body that trims to exactly "OK"; any other body is appended to the
            // server-error message so the user sees it.
            if (Dupa.Trim() != "OK")
            {
                MessageBox.Show(Misc.GetString("ServErr") + Dupa, Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(Misc.GetString("SzabAdded"));
        }

        private void Spis_CellDoubleClick(object sender, XPTable.Events.CellMouseEventArgs e)
        {
            // e.Row indexes SzabDane.Rows directly, and the first cell, the name, goes into the
            // confirmation question.
            DialogResult questor = MessageBox.Show(Misc.GetString("SzabInst") + " " + SzabDane.Rows[e.Row].Cells[0].Text + "?",Misc.GetString("Surer"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (questor == DialogResult.Yes)
            {
                WebClient Clientus = new WebClient();
                Clientus.Encoding = System.Text.Encoding.UTF8;
                Clientus.Headers.Add("X-Love-Ya", "true");
                String Req;
                try
                {
                    Req = Clientus.DownloadString("http://blog-service.example/lannovex.php?action=downszab&id=" + SzabDane.Rows[e.Row].Tag.ToString());
                }
                catch (WebException)
                {
                    MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The downloaded template is cut at each separator marker; at least five pieces
                // are needed and any beyond the fifth are ignored, so six pieces upload only the
                // first five.
                String[] Szab = Req.Split(new String[] { "--- SNIP SNIP ---" },StringSplitOptions.None);
                if (Szab.Length < 5)
                {
                    MessageBox.Show(Misc.GetString("ServErr") + Req, Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                NameValueCollection Postdata = new NameValueCollection();
                // Piece order is fixed: header, post (Notka), footer, comment, message
                // (Komunikat); the uploaded field names depend on it.
                Postdata["Header"] = Szab[0];
                Postdata["Notka"] = Szab[1];
                Postdata["Footer"] = Szab[2];
                Postdata["Komentarz"] = Szab[3];
                Postdata["Komunikat"] = Szab[4];
                WebClient Upload = new WebClient();
                Upload.Encoding = System.Text.Encoding.UTF8;
                Upload.Headers.Add("X-Love-Ya", "true");
                Upload.Headers.Add("X-Hash-ID", HashId);
                try
                {
                    Upload.UploadValues(new Uri("http://blog-service.example/lannovex.php?action=uploadszablon"), Postdata);
                }
                catch (WebException)
                {
                    MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The upload's response body is not read; only the presence of an X-Error response
                // header marks failure, reported as not being logged in.
                if (Upload.ResponseHeaders["X-Error"] != null)
                {
                    MessageBox.Show(Misc.GetString("NotLoggedIn"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show(Misc.GetString("SzabInstalled"));
            }
        }

        private void sirczGo_Click(object sender, EventArgs e)
        {
            // Rows are cleared before the request, so a connection failure leaves the table empty,
            // not showing the previous list.
            SzabDane.Rows.Clear();
            WebClient Clientus = new WebClient();
            Clientus.Headers["X-Love-Ya"] = "true";
            Clientus.Encoding = System.Text.Encoding.UTF8;
            String wassup;
            try
            {
                // The search text is escaped with Uri.EscapeDataString, so "a b" is sent as
                // "a%20b"; the response is parsed exactly as in Load.
                wassup = Clientus.DownloadString("http://blog-service.example/lannovex.php?action=szabkat&w="+Uri.EscapeDataString(sirczKey.Text));
            }
            catch (WebException)
            {
                MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            String[] wsk = wassup.Split(new Char[] { '\n' });
            foreach (String kw in wsk)
            {
                String[] dupa = kw.Split('|');
                if (dupa.Length == 5)
                {
                    XPTable.Models.Row Row = new XPTable.Models.Row();
                    Row.Cells.Add(new XPTable.Models.Cell(dupa[0]));
                    Row.Cells.Add(new XPTable.Models.Cell(dupa[1]));
                    Row.Cells.Add(new XPTable.Models.Cell(dupa[2]));
                    Row.Cells.Add(new XPTable.Models.Cell(dupa[3]));
                    Row.Tag = dupa[4];
                    SzabDane.Rows.Add(Row);
                }
            }
        }
    }
}
