/*
 * Tests the settings control together with the forum. Saving the signature, the profile and the
 * blog options each end in their own confirmation, or in ConnErr when requests fail. A post
 * written afterwards must carry the signature. Clearing the caches is checked through the forum's
 * post view and status column, so these tests depend on ForumTests' helpers.
 */
using System.Windows.Forms;
using Xunit;

namespace LanviTix.Testy
{
	public class KonfiguracjaTests
	{
		[Fact]
		public void ZapisujePodpisProfilIOpcjeBloga()
		{
			UI.Uruchom(() =>
			{
				Kontrolka_Konfiguracja konfiguracja = UI.Pokaz(new Kontrolka_Konfiguracja { HashId = UI.Ala });
				UI.Pole<TextBox>(konfiguracja, "Sygnatura").Text = "Pozdrawiam, Ala";
				Assert.Equal(new[] { UI.Misc("KonfDone") }, UI.Komunikaty(() => UI.Klik(UI.Pole<Button>(konfiguracja, "butAktualizuj"))));
				// A fresh control with no HashId must show the saved signature, so the signature
				// outlives the control that saved it.
				Assert.Equal("Pozdrawiam, Ala", UI.Pole<TextBox>(UI.Pokaz(new Kontrolka_Konfiguracja()), "Sygnatura").Text);

				UI.Pole<TextBox>(konfiguracja, "boxImie").Text = "Ala";
				// With ile: 0 Komunikaty waits only about a second, and saving the profile must
				// show no box at all.
				Assert.Empty(UI.Komunikaty(() => UI.Klik(UI.Pole<Button>(konfiguracja, "butZapisz")), ile: 0));
				UI.Pole<CheckBox>(konfiguracja, "boxCaptcha").Checked = true;
				// Blog options are saved through the picZapisz picture and confirmed with Saved.
				Assert.Equal(new[] { UI.Misc("Saved") }, UI.Komunikaty(() => UI.Klik(UI.Pole<PictureBox>(konfiguracja, "picZapisz"))));

				string post = ForumTests.Otworz(ForumTests.Napisz(ForumTests.NowyTytul(), "z podpisem"));
				// The signature is appended below a "-- " separator line.
				Assert.Contains("z podpisem<br /><br />-- <br />Pozdrawiam, Ala", post);
			});
		}

		[Fact]
		public void CzyszczeniePamieciUsuwaPostyAPotemZnacznikiPrzeczytania()
		{
			UI.Uruchom(() =>
			{
				Kontrolka_Forum forum = ForumTests.Napisz(ForumTests.NowyTytul(), "treść");
				ForumTests.Otworz(forum);
				Kontrolka_Konfiguracja konfiguracja = UI.Pokaz(new Kontrolka_Konfiguracja());
				WebBrowser widok = UI.Pole<WebBrowser>(forum, "ForMSG");

				// After clearing cached posts the next click must not fill the page at once, only
				// after a download, and the post keeps its N status.
				UI.Klik(UI.Pole<Button>(konfiguracja, "ButWyczyscPost"));
				widok.DocumentText = "";
				UI.KliknijWiersz(UI.Pole<XPTable.Models.Table>(forum, "FMSG"), 0);
				Assert.Equal("", widok.DocumentText);
				UI.Czekaj(() => widok.DocumentText != "");
				ForumTests.Wybierz(forum, 0);
				Assert.Equal("N", ForumTests.Pierwszy(forum).Cells[0].Text);

				// After ButForumAll and a reload, forced by switching to index 1 and back, the
				// post's status must read P instead of N.
				UI.Klik(UI.Pole<Button>(konfiguracja, "ButForumAll"));
				ForumTests.Wybierz(forum, 1);
				ForumTests.Wybierz(forum, 0);
				Assert.Equal("P", ForumTests.Pierwszy(forum).Cells[0].Text);
			});
		}

		[Fact]
		public void BezSieciProfilIOpcjePokazujaBladPolaczenia()
		{
			UI.Uruchom(() =>
			{
				Kontrolka_Konfiguracja konfiguracja = UI.Pokaz(new Kontrolka_Konfiguracja { HashId = UI.Ala });
				UI.BezSieci(() =>
				{
					// Profile and options saves must each show one ConnErr box when requests fail.
					Assert.Equal(new[] { UI.Misc("ConnErr") }, UI.Komunikaty(() => UI.Klik(UI.Pole<Button>(konfiguracja, "butZapisz"))));
					Assert.Equal(new[] { UI.Misc("ConnErr") }, UI.Komunikaty(() => UI.Klik(UI.Pole<PictureBox>(konfiguracja, "picZapisz"))));
				});
			});
		}
	}
}
