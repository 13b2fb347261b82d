/*
 * Tests the main window. Otworz builds OknoGlowne for Ala inside Komunikaty, so any box shown
 * while loading is answered. Menu clicks a top-level menu item by its text, then pumps briefly so
 * the form it opens can appear. The tests then find that form among the application's open forms.
 */
using System.Linq;
using System.Windows.Forms;
using LanviTix.Forms;
using Xunit;

namespace LanviTix.Testy
{
	public class StartTests
	{
		static OknoGlowne Otworz()
		{
			OknoGlowne okno = null;
			// With ile: 0 Komunikaty returns after about a second without requiring any box.
			UI.Komunikaty(() => { okno = new OknoGlowne(UI.Ala, "tajne"); okno.Show(); }, ile: 0);
			return okno;
		}

		static void Menu(Form okno, string pozycja)
		{
			// Single throws unless exactly one top-level item has that text.
			okno.MainMenuStrip.Items.Cast<ToolStripItem>().Single(p => p.Text == pozycja).PerformClick();
			UI.Pompuj(200);
		}

		[Fact]
		public void OknoGlowneDajeKazdejKontrolceZakladkeIHashId()
		{
			UI.Uruchom(() =>
			{
				TabControl zakladki = Otworz().Controls.OfType<TabControl>().Single();

				Assert.Equal(new[] { "Spy", "Czat", "Forum", "Szablon", "Szabkatalog", "Statystyki", "Konfiguracja" },
					zakladki.TabPages.Cast<TabPage>().Select(p => p.Text));
				// Each tab's first control must hold Ala's HashId in its HashId field.
				foreach (TabPage strona in zakladki.TabPages)
					Assert.Equal(UI.Ala, UI.Pole<string>(strona.Controls[0], "HashId"));
				// The second tab's chat control must also receive the password.
				Assert.Equal("tajne", ((Kontrolka_Czat)zakladki.TabPages[1].Controls[0]).Haslo);
			});
		}

		[Fact]
		public void OknoProPokazujeOferteAJegoOdnosnikZapowiedz()
		{
			UI.Uruchom(() =>
			{
				Menu(Otworz(), "LannoVex Pro");
				Pro pro = Application.OpenForms.OfType<Pro>().Single();
				LinkLabel odnosnik = UI.Pole<LinkLabel>(pro, "linkLabel1");

				Assert.True(pro.Visible);
				// The link must show one box saying LannoVex Extra is not yet available.
				Assert.Contains("LannoVex Extra is not yet available", UI.Komunikaty(() =>
					UI.Zdarzenie(odnosnik, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(odnosnik.Links[0]))).Single());
			});
		}

		[Fact]
		public void PomocPokazujeStronePomocy()
		{
			UI.Uruchom(() =>
			{
				Menu(Otworz(), "Pomoc");
				HelpBrowser pomoc = Application.OpenForms.OfType<HelpBrowser>().Single();

				Assert.Contains("Pomoc LannoVex", pomoc.Przegladarka.DocumentText);
			});
		}
	}
}
