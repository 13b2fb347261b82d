/*
 * Hosts a group chat in an embedded browser over an XMPP connection. The constructor writes a
 * waiting page. Polacz_Click fetches a display name over HTTP, opens the connection with account
 * registration turned on, clears the page and attaches the handlers. After login the control joins
 * the room; after a registration error it reopens without registering. Incoming bodies are moved
 * to the UI thread, filled into a template file, escaped, optionally run through Emot, appended,
 * and may trigger a sound. HashId and Haslo are read by Polacz_Click, so they are expected to be
 * set before it runs.
 */
using System;
using System.Text;
using System.Windows.Forms;
using agsXMPP;
using agsXMPP.protocol.client;
using agsXMPP.protocol.x.muc;
using agsXMPP.Xml.Dom;
using Message = agsXMPP.protocol.client.Message;

using System.Net;

using System.IO;
using System.Media;
using System.Resources;

namespace LanviTix
{
    public partial class Kontrolka_Czat : UserControl
    {
        #region Variables 

        /// <summary>
        /// Switched by the two emoticon menu items; read once per incoming message in
        /// Jabber_OnMessage.
        /// </summary>
        Boolean Emotkens = true;
        /// <summary>
        /// One connection and one room Jid per control, shared by every handler below.
        /// </summary>
        XmppClientConnection Jabber = new XmppClientConnection("chat.example");
        Jid Pokoj = new Jid("polska@conference.chat.example");
        SoundPlayer Plejer = new SoundPlayer();

        /// <summary>
        /// Sent as the X-Hash-ID header. Wysw is replaced by the HTTP response and used as login
        /// name and room nickname; Haslo is the password given to Open.
        /// </summary>
        public String HashId;
        public String Wysw;
        public String Haslo;
        ResourceManager Misc = new ResourceManager("LanviTix.Resources.Misc", System.Reflection.Assembly.GetExecutingAssembly());

        #endregion

        public Kontrolka_Czat()
        {
            InitializeComponent();

            // Opens a fresh document so the Write below builds the body that Polacz_Click later
            // empties and Jabber_OnMessage appends to.
            Czat.Document.OpenNew(true);

            // The stylesheet is loaded from the Resource folder next to the executable; the notice
            // is shown only until Polacz_Click clears the body.
            this.Czat.Document.Write("<html><head><link rel='stylesheet' type='text/css' href='file://" + Application.StartupPath + "/Resource/Czat-theme.css'></head><body><div style='width: 100%; padding: 4px; border: 1px black solid; background-color: lightgreen;'>"
                + Misc.GetString("ChatPleaseWait") + "</div></body></html>");
        }

        #region Nawigacja

        private void Kontrolka_Czat_Load(object sender, EventArgs e)
        {
        }

        #endregion

        private void Pisak_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            // Handled stops the Enter character from reaching the text box. The text is sent as it
            // is, empty included, the same way Wyslij_Click sends it.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                Jabber.Send(new Message(Pokoj, MessageType.groupchat, this.Pisak.Text));
                Pisak.Text = "";
            }
        }

        #region Chat functions

        /// <summary>
        /// A new Emot is created on every call.
        /// </summary>
        private String Emotit(String Org)
        {
            return new Emot().Emotize(Org);
        }

        #endregion

        private void WyborKoloru_Click(object sender, EventArgs e)
        {
            this.Kolorek.ShowDialog();
           
        }

        private void włączToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Emotkens = true;
        }

        private void wyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Emotkens = false;
        }

        private void Polacz_Click(object sender, EventArgs e)
        {
            // Pobranie ksywki
            WebClient Req = new WebClient();

            // Nagłówki zabezpieczające
            Req.Encoding = Encoding.UTF8;
            Req.Headers.Add("X-Love-Ya", "true");
            Req.Headers.Add("X-Hash-ID", this.HashId);

            // Request
            try
            {
                this.Wysw = Req.DownloadString("http://studio.example/blog.php?action=mywyswietlana");
            }
            catch (WebException)
            {
                // Only WebException is caught here; in that case the connection is never opened
                // and no handlers are attached.
                MessageBox.Show(Misc.GetString("ChatErrConn"), Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Podczanie 
            Jabber.RegisterAccount = true;
            // With SSL off and StartTLS on, the stream starts in plain text and TLS is negotiated
            // on it. Because RegisterAccount is true, Open first tries to create the account with
            // these credentials.
            Jabber.UseSSL = false;
            Jabber.UseStartTLS = true;
            Jabber.Open(this.Wysw.Trim(), Haslo);

            // Czyścimy okno
            Czat.Document.Body.InnerHtml = "";

            // Callbacki, once only even when Polacz is clicked again
            Jabber.OnRegisterError -= new OnXmppErrorHandler(Jabber_OnRegisterError);
            Jabber.OnLogin -= new ObjectHandler(Jabber_OnLogin);
            Jabber.OnMessage -= new XmppClientConnection.MessageHandler(Jabber_OnMessage);
            // The -= lines do nothing on the first click. Delegates for the same method and target
            // compare equal, so on later clicks they remove the earlier subscriptions before these
            // add them again.
            Jabber.OnRegisterError += new OnXmppErrorHandler(Jabber_OnRegisterError);
            Jabber.OnLogin += new ObjectHandler(Jabber_OnLogin);
            Jabber.OnMessage += new XmppClientConnection.MessageHandler(Jabber_OnMessage);
        }

        void Jabber_OnLogin(object sender)
        {
            MucManager muc = new MucManager(Jabber);
            // In XMPP group chat, accepting the default configuration is what unlocks a room that
            // this join creates.
            muc.AcceptDefaultConfiguration(Pokoj);
            muc.JoinRoom(Pokoj, Wysw);
        }

        void Jabber_OnRegisterError(object sender, Element e)
        {
            // Registration is turned off before reopening, so the retry is a plain login with the
            // same name and password.
            Jabber.RegisterAccount = false;
            Jabber.Open(Wysw.Trim(), Haslo);
        
        }

        void Jabber_OnMessage(object sender, Message msg)
        {
            // Connection events arrive off the UI thread. BeginInvoke queues this same method with
            // the same arguments on the UI thread, and the return stops the first run from
            // touching the browser.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new OnMessageDelegate(Jabber_OnMessage), new object[] { sender, msg });
                return;
            }

            // Messages without a body are ignored: nothing is appended and no sound plays.
            if (msg.Body != null)
            {
                // Gotowa wiadomość
                StreamReader Pliczek = new StreamReader(Application.StartupPath + "/Resource/JMsg.dat");
                // The template is read from disk for every message and must contain the {data},
                // {odkogo} and {wiadomosc} placeholders.
                String Wiadomosc = Pliczek.ReadToEnd();
                Pliczek.Close();

                Wiadomosc = Wiadomosc.Replace("{data}", DateTime.Now.ToLongTimeString());
                // In a room, the resource of the sender's Jid is the sender's nickname; a missing
                // one becomes an empty name.
                Wiadomosc = Wiadomosc.Replace("{odkogo}", this.Secit(msg.From.Resource ?? ""));
                // The body is escaped before Emot runs, so the markup that Emot adds is not
                // escaped. For example, "<3 :)" becomes "&lt;3 :)" and is then passed to Emot.
                Wiadomosc = Wiadomosc.Replace("{wiadomosc}", Emotkens ? Emotit(this.Secit(msg.Body)) : this.Secit(msg.Body));
                // Appending reassigns the whole InnerHtml, so the browser parses the full history
                // again for each message.
                Czat.Document.Body.InnerHtml = Czat.Document.Body.InnerHtml + Wiadomosc + "<br />";

                // Keywords are tested in this order and only the first match plays. For example,
                // "*ziew* *kiss*" plays buzi.wav, because *kiss* is tested before *ziew*.
                if (msg.Body.Contains("*buzi*"))
                {
                    Plejer.SoundLocation = Application.StartupPath + "/Data/Sound/buzi.wav";
                    Plejer.Play();
                }
                else if(msg.Body.Contains("*kiss*"))
                {
                    Plejer.SoundLocation = Application.StartupPath + "/Data/Sound/buzi.wav";
                    Plejer.Play();
                }
                else if(msg.Body.Contains("*ziew*"))
                {
                    Plejer.SoundLocation = Application.StartupPath + "/Data/Sound/ziew.wav";
                    Plejer.Play();
                }
                else if (msg.Body.Contains("*bored*"))
                {
                    Plejer.SoundLocation = Application.StartupPath + "/Data/Sound/ziew.wav";
                    Plejer.Play();
                }
                else if (msg.Body.Contains("*spie*"))
                {
                    Plejer.SoundLocation = Application.StartupPath + "/Data/Sound/chrap.wav";
                    Plejer.Play();
                }
                else if (msg.Body.Contains("*sleeping*"))
                {
                    Plejer.SoundLocation = Application.StartupPath + "/Data/Sound/chrap.wav";
                    Plejer.Play();
                }
                else if (msg.Body.Contains("*krzyk*"))
                {
                    Plejer.SoundLocation = Application.StartupPath + "/Data/Sound/krzyk.wav";
                    Plejer.Play();
                }
                else if (msg.Body.Contains("*scream*"))
                {
                    Plejer.SoundLocation = Application.StartupPath + "/Data/Sound/krzyk.wav";
                    Plejer.Play();
                }
                else if (msg.Body.Contains("*hihi*"))
                {
                    Plejer.SoundLocation = Application.StartupPath + "/Data/Sound/bobo.wav";
                    Plejer.Play();
                }
                else if (msg.Body.Contains("*pierd*"))
                {
                    Plejer.SoundLocation = Application.StartupPath + "/Data/Sound/pierd.wav";
                    Plejer.Play();
                }
                else if (msg.Body.Contains("*fart*"))
                {
                    Plejer.SoundLocation = Application.StartupPath + "/Data/Sound/pierd.wav";
                    Plejer.Play();
                }
                else if (msg.Body.Contains("*bek*"))
                {
                    Plejer.SoundLocation = Application.StartupPath + "/Data/Sound/hep.wav";
                    Plejer.Play();
                }
                else if (msg.Body.Contains("*burp*"))
                {
                    Plejer.SoundLocation = Application.StartupPath + "/Data/Sound/hep.wav";
                    Plejer.Play();
                }
            }
        }

        private String Secit(String p)
        {
            // Replaces only angle brackets with entities, so "<b>" is shown as "&lt;b&gt;" instead
            // of being parsed as a tag.
            p = p.Replace("<", "&lt;");
            p = p.Replace(">", "&gt;");
            return p;
        }

        private void Wyslij_Click(object sender, EventArgs e)
        {
            Jabber.Send(new Message(Pokoj, MessageType.groupchat, this.Pisak.Text));
            Pisak.Text = "";
        }

        /// <summary>
        /// Matches the signature of Jabber_OnMessage so that BeginInvoke can call it again.
        /// </summary>
        private delegate void OnMessageDelegate(object sender, Message msg);

        private void Dol_Tick(object sender, EventArgs e)
        {
            // Runs on every Dol tick at the timer's default interval. The browser caps ScrollTop
            // at its maximum, so setting it to the full height always lands at the bottom.
            Czat.Document.Body.ScrollTop = Czat.Document.Body.ScrollRectangle.Height;
        }


    }
}
