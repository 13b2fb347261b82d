using System.Media;
using System.Reflection;
using System.Windows.Forms;
using agsXMPP;
using Xunit;

namespace LanviTix.Testy
{
	public class CzatTests
	{
		/// <summary>
		/// Builds a chat control for the given user with the password every test uses, shows it and
		/// clicks Polacz; the caller must still pump messages before the room can be used.
		/// </summary>
		static Kontrolka_Czat Polacz(string hashId)
		{
			Kontrolka_Czat czat = UI.Pokaz(new Kontrolka_Czat { HashId = hashId, Haslo = "tajne" });
			UI.Pole<ToolStripButton>(czat, "Polacz").PerformClick();
			return czat;
		}

		static string Tresc(Kontrolka_Czat czat) { return UI.Pole<WebBrowser>(czat, "Czat").Document.Body.InnerHtml; }

		static void NapiszIEnter(Kontrolka_Czat czat, string tekst)
		{
			TextBox pisak = UI.Pole<TextBox>(czat, "Pisak");
			pisak.Text = tekst;
			// Calls the protected OnKeyPress directly with Enter as the key character, so the
			// control reacts as to a real Enter press.
			UI.Zdarzenie(pisak, "OnKeyPress", new KeyPressEventArgs((char)Keys.Enter));
		}

		/// <summary>Leaves the room, so that a later test's messages reach no closed window.</summary>
		static void Rozlacz(params Kontrolka_Czat[] czaty)
		{
			// Reflection finds the non-public instance method Zamknij on XmppClientConnection and
			// runs it, with no arguments, on each control's Jabber field.
			foreach (Kontrolka_Czat czat in czaty)
				typeof(XmppClientConnection).GetMethod("Zamknij", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(UI.Pole<XmppClientConnection>(czat, "Jabber"), null);
		}

		[Fact]
		public void WiadomosciPrzechodzaPrzezPokojZEmotkamiIDzwiekami()
		{
			UI.Uruchom(() =>
			{
				Kontrolka_Czat ala = UI.Pokaz(new Kontrolka_Czat { HashId = UI.Ala, Haslo = "tajne" });
				// Until Polacz is clicked the chat shows only the ChatPleaseWait text, so this
				// check must come before the click.
				Assert.Contains(UI.Misc("ChatPleaseWait"), Tresc(ala));
				UI.Pole<ToolStripButton>(ala, "Polacz").PerformClick();
				Kontrolka_Czat olek = Polacz(UI.Olek);
				// Three seconds of pumping let both users join before the first message goes out.
				UI.Pompuj(3000);

				NapiszIEnter(ala, "<b>czesc</b> :)");
				// Markup typed by a user must arrive escaped, while the smiley after it becomes an
				// image pointing at a local file.
				UI.Czekaj(() => Tresc(olek).Contains("&lt;b&gt;czesc&lt;/b&gt; <img src='file://"));
				Assert.Contains("<b>Ala</b>", Tresc(olek));

				// This menu item is expected to turn emoticons off for Olek only: his view keeps
				// the plain smiley, while Ala's view still shows an image.
				UI.Pole<ToolStripMenuItem>(olek, "wyToolStripMenuItem").PerformClick();
				UI.Pole<TextBox>(olek, "Pisak").Text = "bez emotek :)";
				UI.Klik(UI.Pole<Button>(olek, "Wyslij"));
				UI.Czekaj(() => Tresc(olek).Contains("bez emotek :)") && Tresc(ala).Contains("bez emotek <img"));

				NapiszIEnter(ala, "*buzi*");
				UI.Czekaj(() => Tresc(olek).Contains("*buzi*"));
				// A message with *buzi* is expected to point Olek's SoundPlayer at buzi.wav under
				// Data/Sound.
				Assert.EndsWith("/Data/Sound/buzi.wav", UI.Pole<SoundPlayer>(olek, "Plejer").SoundLocation);
				Rozlacz(ala, olek);
			});
		}

		[Fact]
		public void KonfliktRejestracjiKonczySieLogowaniem()
		{
			UI.Uruchom(() =>
			{
				Kontrolka_Czat pierwszy = Polacz(UI.Olek);
				UI.Pompuj(2000);
				// A second connection as the same user is expected to meet a registration conflict
				// and still end up logged in, which the message it sends afterwards proves.
				Kontrolka_Czat drugi = Polacz(UI.Olek);
				UI.Pompuj(2000);

				NapiszIEnter(drugi, "po konflikcie");
				UI.Czekaj(() => Tresc(drugi).Contains("po konflikcie"));
				Rozlacz(pierwszy, drugi);
			});
		}

		[Fact]
		public void BezSieciPolaczPokazujeBlad()
		{
			UI.Uruchom(() =>
			{
				Kontrolka_Czat czat = UI.Pokaz(new Kontrolka_Czat { HashId = UI.Ala, Haslo = "tajne" });
				// With requests going to a closed port, clicking Polacz must show exactly one box,
				// with the ChatErrConn text.
				UI.BezSieci(() => Assert.Equal(new[] { UI.Misc("ChatErrConn") }, UI.Komunikaty(() => UI.Pole<ToolStripButton>(czat, "Polacz").PerformClick())));
			});
		}
	}
}
