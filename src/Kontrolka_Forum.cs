/*
 * Shows a forum inside a user control: it downloads the post list for the chosen forum, keeps read
 * markers and a cache of fetched posts in a local SQLite file, and renders a clicked post into the
 * embedded browser through an HTML template. Control runs Load → ForPostDown →
 * WC_DownloadStringCompleted to fill the table; a row click → FMSG_CellClick, either from the
 * cache or via PostDownload; Reply or New opens the compose panel, whose send button posts through
 * button1_Click, and WC_UploadValuesCompleted reloads the list. The handlers share the SQL
 * connection, HashId, SelForum and SelPost.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Drawing;
using System.Data.SQLite;
using WordWrap;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace LanviTix
{
    public partial class Kontrolka_Forum : UserControl
    {
        /// <summary>
        /// Sent as the X-Hash-ID header on every request, so it must be set before the control
        /// loads, because Load starts the first download.
        /// </summary>
        public string HashId;
        /// <summary>
        /// Raw body of the post last shown in the browser; ButOdpisz quotes it, so a reply needs a
        /// post to have been displayed first.
        /// </summary>
        public string SelPost;
        /// <summary>
        /// One-based forum number sent as the f parameter; ForumId_SelectedIndexChanged derives it
        /// as combo index + 1.
        /// </summary>
        private int SelForum = 1;
        /// <summary>
        /// One connection to forum.db in the per-user app data folder; each handler opens it if it
        /// is not already open and leaves it open.
        /// </summary>
        public SQLiteConnection SQL = new SQLiteConnection("Data Source=" + Application.LocalUserAppDataPath + "/forum.db");
        private ResourceManager Misc = new ResourceManager("LanviTix.Resources.Misc", Assembly.GetExecutingAssembly());

        public Kontrolka_Forum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces apostrophes with the HTML entity &amp;#39; and trims NUL characters from both
        /// ends; used on values written to post_cache, and Tekst later turns the entity back into
        /// an apostrophe on display.
        /// </summary>
        private string EscapeFakynSQL(string Inp)
        {
            Inp = Inp.Replace("'", "&#39;");
            return Inp.Trim('\0');
        }

        /// <summary>
        /// Decoding before encoding stops double escaping: "&amp;amp;" stays "&amp;amp;" rather
        /// than becoming "&amp;amp;amp;", while a raw "&lt;" becomes "&amp;lt;".
        /// </summary>
        private static string Tekst(string Inp)
        {
            return WebUtility.HtmlEncode(WebUtility.HtmlDecode(Inp));
        }

        /// <summary>
        /// Accepts only absolute http, https, ftp or mailto URIs; decoding first lets an already
        /// encoded "&amp;amp;" in a query parse as "&amp;".
        /// </summary>
        private static bool Adres(string Url)
        {
            Uri U;
            return Uri.TryCreate(WebUtility.HtmlDecode(Url), UriKind.Absolute, out U)
                && (U.Scheme == Uri.UriSchemeHttp || U.Scheme == Uri.UriSchemeHttps || U.Scheme == Uri.UriSchemeFtp || U.Scheme == Uri.UriSchemeMailto);
        }

        /// <summary>
        /// Replaces the designer's columns with five columns: image, title, author, date and a
        /// rating bar. Each row built in WC_DownloadStringCompleted adds its cells in this same
        /// order.
        /// </summary>
        private void Kontrolka_Forum_Load(object sender, EventArgs e)
        {
            this.Kolumny.Columns.Clear();
            this.Kolumny.Columns.Add(new XPTable.Models.ImageColumn("Status", 16));
            this.Kolumny.Columns.Add(new XPTable.Models.TextColumn(Misc.GetString("ForTitle"), 250));
            this.Kolumny.Columns.Add(new XPTable.Models.TextColumn(Misc.GetString("ForAutor"), 250));
            this.Kolumny.Columns.Add(new XPTable.Models.TextColumn(Misc.GetString("Date"), 130));
            this.Kolumny.Columns.Add(new XPTable.Models.ProgressBarColumn(Misc.GetString("Rating")));
            ForPostDown();
        }

        /// <summary>
        /// Starts an asynchronous GET for the posts of SelForum; the result arrives in
        /// WC_DownloadStringCompleted.
        /// </summary>
        private void ForPostDown()
        {
            WebClient WC = new WebClient();
            WC.Headers.Add("X-Love-Ya", "true");
            WC.Headers.Add("X-Hash-ID", HashId);
            WC.Encoding = Encoding.UTF8;
            WC.DownloadStringCompleted += new DownloadStringCompletedEventHandler(WC_DownloadStringCompleted);
            WC.DownloadStringAsync(new Uri("http://blogforum.example/lannovex.php?action=getposts&f=" + SelForum));
        }

        private void WC_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            // The read markers are loaded before the download result is checked, so post_marker is
            // created even when the request failed.
            if (this.SQL.State != ConnectionState.Open)
                this.SQL.Open();
            SQLiteCommand SQLCreate = new SQLiteCommand("CREATE TABLE IF NOT EXISTS post_marker (id INT PRIMARY KEY, marker TINYINT);", SQL);
            SQLCreate.ExecuteNonQuery();

            // Maps post id text to its marker, e.g. a row (42, 1) gives Czytany["42"] = "1"; ids
            // from the server must use the same text form to match.
            NameValueCollection Czytany = new NameValueCollection();
            SQLiteCommand SQLread = new SQLiteCommand("SELECT * FROM post_marker", SQL);
            SQLiteDataReader SQLreada = SQLread.ExecuteReader();
            while (SQLreada.Read())
                Czytany[SQLreada.GetInt64(0).ToString()] = SQLreada.GetInt64(1).ToString();
            SQLreada.Close();

            WebClient W = sender as WebClient;
            if (e.Error != null || W.ResponseHeaders == null)
            {
                MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (W.ResponseHeaders["X-Error"] != null)
            {
                MessageBox.Show(Misc.GetString("NotLoggedIn"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            InfoDown.Visible = false;
            // One post per line, fields split by "<SEP>"; a line needs at least five fields with
            // an integer in field 4. E.g. "Ann<SEP>x<SEP>Hello<SEP>t<SEP>42" gives title Hello,
            // author Ann, date t, Tag 42.
            string[] Linie = e.Result.Split('\n');
            foreach (var item in Linie)
            {
                if (item != "")
                {
                    string[] Item = item.Split(new string[]{"<SEP>"}, StringSplitOptions.None);
                    XPTable.Models.Row P = new XPTable.Models.Row();
                    // Posts without a marker of "1" get the unread icon and a bold font.
                    if (Czytany[Item[4]] == "1")
                        P.Cells.Add(new XPTable.Models.Cell("N", Image.FromFile(Application.StartupPath + "/Resource/Images/Read.png")));
                    else
                    {
                        P.Cells.Add(new XPTable.Models.Cell("P", Image.FromFile(Application.StartupPath + "/Resource/Images/Unread.png")));
                        P.Font = new Font(FMSG.Font.FontFamily, FMSG.Font.Size, FontStyle.Bold);
                    }
                    P.Cells.Add(new XPTable.Models.Cell(Item[2]));
                    P.Cells.Add(new XPTable.Models.Cell(Item[0]));
                    P.Cells.Add(new XPTable.Models.Cell(Item[3]));
                    // Starting value for the rating bar column.
                    P.Cells.Add(new XPTable.Models.Cell(0));
                    // The post id kept on the row; FMSG_CellClick casts it back to int for the
                    // marker, the cache lookup and the download URL.
                    P.Tag = Convert.ToInt32(Item[4]);
                    this.Tabela.Rows.Add(P);
                }
            }
        }

        /// <summary>
        /// Marks the clicked post read, then shows it from post_cache if present, otherwise
        /// downloads it into PostDownload.
        /// </summary>
        private void FMSG_CellClick(object sender, XPTable.Events.CellMouseEventArgs e)
        {
            if (this.SQL.State != ConnectionState.Open)
                this.SQL.Open();
            // INSERT OR IGNORE keeps an existing marker for this id, so clicking a read post again
            // does nothing here.
            SQLiteCommand SQLupdate = new SQLiteCommand("INSERT OR IGNORE INTO post_marker VALUES(" + (int)this.Tabela.Rows[e.Row].Tag + ", 1)", SQL);
            SQLupdate.ExecuteNonQuery();
            this.Tabela.Rows[e.Row].Cells[0].Image = Image.FromFile(Application.StartupPath + "/Resource/Images/Read.png");
            this.Tabela.Rows[e.Row].Font = new Font(FMSG.Font.FontFamily, FMSG.Font.Size, FontStyle.Regular);
            SQLiteCommand SQLCreate = new SQLiteCommand("CREATE TABLE IF NOT EXISTS post_cache (id INT PRIMARY KEY, autor VARCHAR(150), tytul VARCHAR(100), wiadomosc TEXT, czas INT);", SQL);
            SQLCreate.ExecuteNonQuery();
            // The count decides between the cached path and a network fetch.
            SQLiteCommand SQLiteCom = new SQLiteCommand("SELECT COUNT(*) AS liczba FROM post_cache WHERE id = " + (int)this.Tabela.Rows[e.Row].Tag, SQL);
            SQLiteDataReader SQLiteData = SQLiteCom.ExecuteReader();
            SQLiteData.Read();
            if (SQLiteData.GetInt64(0) > 0)
            {
                SQLiteData.Close();
                SQLiteCommand SQLiteCom1 = new SQLiteCommand("SELECT * FROM post_cache WHERE id = " + (int)this.Tabela.Rows[e.Row].Tag, SQL);
                SQLiteDataReader SQLiteData1 = SQLiteCom1.ExecuteReader();

                StreamReader Data = new StreamReader(Application.StartupPath + "/Resource/FMsg.dat");
                string pretty = Data.ReadToEnd();
                Data.Close();
                SQLiteData1.Read();
                    pretty = pretty.Replace("{autor}", Tekst(SQLiteData1.GetString(1)));
                    pretty = pretty.Replace("{tytul}", Tekst(SQLiteData1.GetString(2)));
                    Emot EmotWOW = new Emot();
                    // Body order: encode, turn newlines into <br />, convert BBCode, then pass
                    // through Emot.Emotize; BBCode runs after encoding, so only the tags it builds
                    // become live HTML.
                    pretty = pretty.Replace("{wiadomosc}", EmotWOW.Emotize(BBCode(Tekst(SQLiteData1.GetString(3)).Replace("\n", "<br />"))));
                    pretty = pretty.Replace("{data}", Tekst(SQLiteData1.GetString(4)));
                    // Takes the stored body from column 3 for later quoting.
                    SelPost = SQLiteData1.GetString(3);
                    SQLiteData1.Close();
                    this.ForMSG.DocumentText = pretty + "<br /><br />________________<br />Your ad here? <a href='mailto:kontakt@blogforum.example'>Contact us</a> // Twoja reklama tutaj? <a href='mailto:kontakt@blogforum.example'>Skontaktuj się z nami</a>";
            }
            else
            {
                SQLiteData.Close();
                // Pobieranie wiadomości
                WebClient WC = new WebClient();
                WC.Headers.Add("X-Love-Ya", "true");
                WC.Headers.Add("X-Hash-ID", HashId);
                WC.Encoding = Encoding.UTF8;

                WC.DownloadStringCompleted += new DownloadStringCompletedEventHandler(PostDownload);
                // The id goes in the query string; PostDownload takes the id from the response's
                // field 5, not from this request.
                WC.DownloadStringAsync(new Uri("http://blogforum.example/lannovex.php?action=getpost&id=" + (int)this.Tabela.Rows[e.Row].Tag));
            }
        }

        /// <summary>
        /// Each pass matches only content without "]", and passes run in a fixed order, so nesting
        /// converts only partly: "[b][i]x[/i][/b]" becomes "[b]&lt;em&gt;x&lt;/em&gt;[/b]", because
        /// the bold pass runs first and sees "]" inside.
        /// </summary>
        private string BBCode(string Input)
        {
            Input = Regex.Replace(Input, @"\[b\]([^\]]+)\[\/b\]", @"<strong>$1</strong>", RegexOptions.IgnoreCase);
            Input = Regex.Replace(Input, @"\[u\]([^\]]+)\[\/u\]", @"<u>$1</u>", RegexOptions.IgnoreCase);
            Input = Regex.Replace(Input, @"\[i\]([^\]]+)\[\/i\]", @"<em>$1</em>", RegexOptions.IgnoreCase);
            // A rejected image address leaves the whole tag as literal text.
            Input = Regex.Replace(Input, @"\[img\]([^\]]+)\[\/img\]", m => Adres(m.Groups[1].Value) ? "<img src='" + m.Groups[1].Value + "' />" : m.Value, RegexOptions.IgnoreCase);
            // A rejected link keeps only its text, without the tags.
            Input = Regex.Replace(Input, @"\[url\]([^\]]+)\[\/url\]", m => Adres(m.Groups[1].Value) ? "<a href='" + m.Groups[1].Value + "'>" + m.Groups[1].Value + "</a>" : m.Groups[1].Value, RegexOptions.IgnoreCase);
            Input = Regex.Replace(Input, @"\[url=([^\]]+)\]([^\]]+)\[\/url\]", m => Adres(m.Groups[1].Value) ? "<a href='" + m.Groups[1].Value + "'>" + m.Groups[2].Value + "</a>" : m.Groups[2].Value, RegexOptions.IgnoreCase);
            // Size values may use only word characters, dots, percent signs and hyphens: "12px" is
            // applied, "12px;color:red" keeps only the inner text.
            Input = Regex.Replace(Input, @"\[size=([^\]]+)\]([^\]]+)\[\/size\]", m => Regex.IsMatch(m.Groups[1].Value, @"^[\w\.%\-]+$") ? "<span style='font-size: " + m.Groups[1].Value + ";'>" + m.Groups[2].Value + "</span>" : m.Groups[2].Value, RegexOptions.IgnoreCase);
            return Input;
        }

        /// <summary>
        /// Handles one fetched post: fields are author 0, body 1, the part shown in angle brackets
        /// after the author 2, title 3, time 4 and id 5; the post is cached, then rendered as in
        /// the cached path.
        /// </summary>
        private void PostDownload(object sender, DownloadStringCompletedEventArgs e)
        {
            WebClient W = sender as WebClient;
            if (e.Error != null || W.ResponseHeaders == null)
            {
                MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (W.ResponseHeaders["X-Error"] != null)
            {
                MessageBox.Show(Misc.GetString("NotLoggedIn"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string[] Pola = e.Result.Split(new string[] {"<SEP>"}, StringSplitOptions.None);

            StreamReader Data = new StreamReader(Application.StartupPath + "/Resource/FMsg.dat");
            string pretty = Data.ReadToEnd();
            Data.Close();

            if (this.SQL.State != ConnectionState.Open)
                this.SQL.Open();
            SQLiteCommand SQLCreate = new SQLiteCommand("CREATE TABLE IF NOT EXISTS post_cache (id INT PRIMARY KEY, autor VARCHAR(150), tytul VARCHAR(100), wiadomosc TEXT, czas INT);", SQL);
            SQLCreate.ExecuteNonQuery();

            SQLiteCommand SQLiteCom = new SQLiteCommand("INSERT INTO post_cache VALUES(@id, @autor, @tytul, @wiadomosc, @czas)", SQL);
            SQLiteCom.Parameters.AddWithValue("@id", Pola[5]);
            // The angle brackets are stored already encoded, so the cached path's decode and
            // encode renders the author exactly as this fresh path does.
            SQLiteCom.Parameters.AddWithValue("@autor", EscapeFakynSQL(Pola[0]) + " &lt;" + EscapeFakynSQL(Pola[2]) + "&gt;");
            SQLiteCom.Parameters.AddWithValue("@tytul", EscapeFakynSQL(Pola[3]));
            SQLiteCom.Parameters.AddWithValue("@wiadomosc", EscapeFakynSQL(Pola[1]));
            SQLiteCom.Parameters.AddWithValue("@czas", EscapeFakynSQL(Pola[4]));
            SQLiteCom.ExecuteNonQuery();

            pretty = pretty.Replace("{autor}",Tekst(Pola[0]) + " &lt;" + Tekst(Pola[2]) + "&gt;");
            pretty = pretty.Replace("{tytul}", Tekst(Pola[3]));
            Emot EmotWOW = new Emot();
            pretty = pretty.Replace("{wiadomosc}", EmotWOW.Emotize(BBCode(Tekst(Pola[1]).Replace("\n", "<br />"))));
            pretty = pretty.Replace("{data}", Tekst(Pola[4]));
            // Unlike the cached path, the raw downloaded body is kept for quoting.
            SelPost = Pola[1];
            this.ForMSG.DocumentText = pretty + "<br /><br />________________<br />Your ad here? <a href='mailto:kontakt@blogforum.example'>Contact us</a> // Twoja reklama tutaj? <a href='mailto:kontakt@blogforum.example'>Skontaktuj się z nami</a>";
        }

        private void ZamknijLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.WriteMSG.Visible = false;
        }

        /// <summary>
        /// Needs at least one selected row and a SelPost set by an earlier display.
        /// </summary>
        private void ButOdpisz_Click(object sender, EventArgs e)
        {
            XPTable.Models.Row[] Selected = this.Tabela.Selections.SelectedItems;
            // Strips every "Odp: " from the row's own title cell, then adds one: "Odp: Odp: Hi"
            // gives the subject "Odp: Hi".
            Selected[0].Cells[1].Text = Selected[0].Cells[1].Text.Replace("Odp: ", "");
            this.Tytul.Text = "Odp: " + Selected[0].Cells[1].Text;
            // Turns encoded angle brackets back into characters before quoting, writing the result
            // back into SelPost.
            SelPost = SelPost.Replace("&lt;", "<");
            SelPost = SelPost.Replace("&gt;", ">");
            // ForQuote is formatted with the date cell as {0} and the author cell as {1}; the body
            // is wrapped at 50 characters with "> " before each line.
            this.Tresc.Text = String.Format(Misc.GetString("ForQuote"), Selected[0].Cells[3].Text, Selected[0].Cells[2].Text) + Environment.NewLine + WordWrap.WordWrap.Wrap(SelPost, 50, "> ");
            this.WriteMSG.BringToFront();
            this.WriteMSG.Visible = true;
        }

        /// <summary>
        /// Sends the compose panel's title and body to SelForum; exceptions thrown while building
        /// the request go to Exc.Sender.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                WebClient WC = new WebClient();
                WC.Headers.Add("X-Love-Ya", "true");
                WC.Headers.Add("X-Hash-ID", HashId);
                WC.Encoding = Encoding.UTF8;
                WC.UploadValuesCompleted += new UploadValuesCompletedEventHandler(WC_UploadValuesCompleted);

                NameValueCollection Post = new NameValueCollection();

                string sig = "";
                if (File.Exists(Application.LocalUserAppDataPath + "/fsig.dat"))
                {
                    StreamReader SIG = new StreamReader(Application.LocalUserAppDataPath + "/fsig.dat");
                    sig = SIG.ReadToEnd();
                    SIG.Close();
                }

                Post["tytul"] = this.Tytul.Text;
                // A non-empty signature from fsig.dat is added after a "-- " separator line.
                if(sig != "")
                    Post["tresc"] = this.Tresc.Text + "\n\n-- \n" + sig;
                else
                    Post["tresc"] = this.Tresc.Text;

                WC.UploadValuesAsync(new Uri("http://blogforum.example/lannovex.php?action=sendpost&f=" + SelForum), "POST", Post);
            }
            catch (Exception SwagShit)
            {
                Exc FBIwarning = new Exc();
                FBIwarning.Sender(SwagShit);
            }
        }

        /// <summary>
        /// This handler checks only for missing response headers and the X-Error header, not
        /// e.Error.
        /// </summary>
        private void WC_UploadValuesCompleted(object sender, UploadValuesCompletedEventArgs e)
        {
            try
            {
                WebClient WC = sender as WebClient;
                if (WC.ResponseHeaders == null)
                {
                    MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (WC.ResponseHeaders["X-Error"] != null)
                {
                    MessageBox.Show(Misc.GetString("NotLoggedIn"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    this.WriteMSG.Visible = false;
                    this.Tabela.Rows.Clear();
                }
                finally
                {
                    // Inside finally, so the list is requested again even if hiding the panel or
                    // clearing the rows throws; that exception then reaches the outer catch.
                    ForPostDown();
                }
            }
            catch (Exception SwagShit)
            {
                Exc FBIwarning = new Exc();
                FBIwarning.Sender(SwagShit);
            }
        }

        private void ButNowa_Click(object sender, EventArgs e)
        {
            this.Tytul.Text = "";
            this.Tresc.Text = "";
            this.WriteMSG.BringToFront();
            this.WriteMSG.Visible = true;
        }

        /// <summary>
        /// Index 0 selects forum 1; the table is cleared before reloading so rows from the old
        /// forum do not mix with the new ones.
        /// </summary>
        private void ForumId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ForumId.SelectedIndex != -1)
            {
                SelForum = ForumId.SelectedIndex + 1;
                this.Tabela.Rows.Clear();
                ForPostDown();
            }
            else
            {
                // With no selection the forum falls back to 1, but the list is not reloaded.
                SelForum = 1;
                MessageBox.Show(Misc.GetString("ForErrNoForum"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
