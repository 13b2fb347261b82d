/*
 * Backs a tabbed settings panel. It empties local SQLite cache tables, loads and saves a forum
 * signature text file in the per-user application data folder, and posts profile and blog options
 * as form fields to a remote service. HashId goes out as a header on both posts, so the caller
 * sets it before those buttons are used. User messages come from the Misc resource set. The SQLite
 * connection is opened on the first cache-clearing click and reused after that.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.IO;
using System.Data.SQLite;
using System.Collections.Specialized;
using System.Net;

namespace LanviTix
{
    public partial class Kontrolka_Konfiguracja : UserControl
    {
        public string HashId;
        ResourceManager Misc = new ResourceManager("LanviTix.Resources.Misc", Assembly.GetExecutingAssembly());
        /// <summary>
        /// The database file sits in the per-user application data folder; creating the connection
        /// object does not open it.
        /// </summary>
        public SQLiteConnection SQL = new SQLiteConnection("Data Source=" + Application.LocalUserAppDataPath + "/forum.db");

        public Kontrolka_Konfiguracja()
        {
            InitializeComponent();
        }

        private void ButWyczyscPost_Click(object sender, EventArgs e)
        {
            // Opening only when the connection is not already open lets repeated clicks reuse the
            // same connection.
            if (SQL.State != System.Data.ConnectionState.Open)
                SQL.Open();
            SQLiteCommand SQLiteCom = new SQLiteCommand("DELETE FROM post_cache", SQL);
            SQLiteCom.ExecuteNonQuery();
        }

        private void ButForumAll_Click(object sender, EventArgs e)
        {
            if (SQL.State != System.Data.ConnectionState.Open)
                SQL.Open();
            // Clears cached posts as the other button does, then the marker table too, so both
            // tables end up empty.
            SQLiteCommand SQLiteCom = new SQLiteCommand("DELETE FROM post_cache", SQL);
            SQLiteCom.ExecuteNonQuery();
            SQLiteCom = new SQLiteCommand("DELETE FROM post_marker", SQL);
            SQLiteCom.ExecuteNonQuery();
        }

        private void Kontrolka_Konfiguracja_Load(object sender, EventArgs e)
        {
            // When no signature file exists yet, the text box keeps its designer default.
            if (File.Exists(Application.LocalUserAppDataPath + "/fsig.dat"))
            {
                StreamReader Read = new StreamReader(Application.LocalUserAppDataPath + "/fsig.dat");
                Sygnatura.Text = Read.ReadToEnd();
                Read.Close();
            }
        }

        private void butAktualizuj_Click(object sender, EventArgs e)
        {
            // Creates or overwrites the file with the box contents, which the Load handler reads
            // back.
            StreamWriter Write = new StreamWriter(Application.LocalUserAppDataPath + "/fsig.dat");
            Write.Write(Sygnatura.Text); Write.Close();
            MessageBox.Show(Misc.GetString("KonfDone"));
        }

        private void butZapisz_Click(object sender, EventArgs e)
        {
            System.Collections.Specialized.NameValueCollection Args = new System.Collections.Specialized.NameValueCollection();
            Args["Imie"] = boxImie.Text;
            Args["Nazwisko"] = boxNazwisko.Text;
            // The year control's designer range limits this to whole numbers from 1900 to 2007,
            // e.g. "1990".
            Args["Rok"] = rokUr.Value.ToString();
            Args["Miejscowosc"] = boxMiejscowosc.Text;
            Args["Pseudo"] = boxPseudonim.Text;

            WebClient Client = new WebClient();
            Client.Headers.Add("X-Love-Ya", "true");
            Client.Headers.Add("X-Hash-ID", HashId);
            Client.Encoding = System.Text.Encoding.UTF8;
            // A network failure shows the connection error and returns before the response headers
            // are read.
            try
            {
                Client.UploadValues("http://blog-service.example/lannovex.php?action=katalog", Args);
            }
            catch (WebException)
            {
                MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Any X-Error header in the reply is taken as a not-logged-in answer; success shows
            // nothing here, unlike the options save.
            if (Client.ResponseHeaders["X-Error"] != null)
                MessageBox.Show(Misc.GetString("NotLoggedIn"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        private void picZapisz_Click(object sender, EventArgs e)
        {
            NameValueCollection Args = new NameValueCollection();
            // Checkbox states are sent as bool.ToString text, "True" or "False".
            Args["Captcha"] = boxCaptcha.Checked.ToString();
            Args["NoFollow"] = boxNoFoll.Checked.ToString();
            Args["Haslo"] = boxHaslo.Text;
            Args["Brute"] = boxBrute.Checked.ToString();
            Args["Komentarz"] = boxKomEmail.Checked.ToString();

            WebClient Client = new WebClient();
            Client.Headers.Add("X-Love-Ya", "true");
            Client.Headers.Add("X-Hash-ID", HashId);
            Client.Encoding = System.Text.Encoding.UTF8;
            try
            {
                Client.UploadValues("http://blog-service.example/lannovex.php?action=opcje", Args);
            }
            catch (WebException)
            {
                MessageBox.Show(Misc.GetString("ConnErr"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Client.ResponseHeaders["X-Error"] != null)
                MessageBox.Show(Misc.GetString("NotLoggedIn"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            else MessageBox.Show(Misc.GetString("Saved"));
        }
    }
}
