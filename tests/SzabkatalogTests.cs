/*
 * Tests the template catalogue. A section is saved with SzablonTests' helpers, the add form is
 * filled and sent, and another user installs the entry by double-clicking its row. Installing asks
 * a question first, so those calls wait for two boxes and answer Yes. Failures are checked for an
 * empty name, for no network and for an unknown user.
 */
using System.Linq;
using System.Windows.Forms;
using NCI.Windows.Controls;
using XPTable.Models;
using Xunit;

namespace LanviTix.Testy
{
	public class SzabkatalogTests
	{
		static string Dodaj(Kontrolka_Szabkatalog katalog, string nazwa)
		{
			UI.Pole<PromptedTextBox>(katalog, "addNazwa").Text = nazwa;
			UI.Pole<PromptedTextBox>(katalog, "addOpis").Text = "Jasny szablon";
			UI.Pole<PromptedTextBox>(katalog, "addAutor").Text = "Ala";
			UI.Pole<PromptedTextBox>(katalog, "addWWW").Text = "http://ala.blogs.example";
			// Single throws if the add shows no box or more than one.
			return UI.Komunikaty(() => UI.Klik(UI.Pole<PictureBox>(katalog, "pictureBox1"))).Single();
		}

		[Fact]
		public void DodajeWyszukujeIInstalujeSzablon()
		{
			UI.Uruchom(() =>
			{
				// A name from Guid letters is unique to this run, so the search below finds only
				// this entry.
				string nazwa = "Szablon" + SzablonTests.Litery(), naglowek = "<h1>" + nazwa + "</h1>";
				SzablonTests.Zapisz(UI.Pokaz(new Kontrolka_Szablon { HashId = UI.Ala }), "Header", naglowek);
				Kontrolka_Szabkatalog katalog = UI.Pokaz(new Kontrolka_Szabkatalog { HashId = UI.Ala });
				Assert.Equal(UI.Misc("SzabAdded"), Dodaj(katalog, nazwa));

				UI.Pole<PromptedTextBox>(katalog, "sirczKey").Text = nazwa;
				UI.Klik(UI.Pole<PictureBox>(katalog, "sirczGo"));
				Assert.Equal(new[] { nazwa }, UI.Pole<TableModel>(katalog, "SzabDane").Rows.Select(w => w.Cells[0].Text));

				Kontrolka_Szabkatalog olka = UI.Pokaz(new Kontrolka_Szabkatalog { HashId = UI.Olek });
				TableModel lista = UI.Pole<TableModel>(olka, "SzabDane");
				// The row is found by name because Olek's list also holds templates earlier runs
				// added.
				int wiersz = lista.Rows.IndexOf(lista.Rows.Single(w => w.Cells[0].Text == nazwa));
				// Double-clicking asks SzabInst with the name and a question mark, and after Yes
				// shows SzabInstalled.
				Assert.Equal(new[] { UI.Misc("SzabInst") + " " + nazwa + "?", UI.Misc("SzabInstalled") },
					UI.Komunikaty(() => UI.KliknijWiersz(UI.Pole<Table>(olka, "Spis"), wiersz, true), 2, DialogResult.Yes));
				// Olek's Header section must now hold the heading Ala saved.
				SzablonTests.Wczytaj(UI.Pokaz(new Kontrolka_Szablon { HashId = UI.Olek }), "Header", naglowek);
			});
		}

		[Fact]
		public void OdpowiedzInnaNizOKPokazujeBladSerwera()
		{
			UI.Uruchom(() =>
			{
				Kontrolka_Szabkatalog katalog = UI.Pokaz(new Kontrolka_Szabkatalog { HashId = UI.Ala });

				// An empty name is expected to get a reply other than OK, shown as a box starting
				// with ServErr.
				Assert.StartsWith(UI.Misc("ServErr"), Dodaj(katalog, ""));
			});
		}

		[Fact]
		public void BezSieciINieznanemuUzytkownikowiNieInstalujeSzablonu()
		{
			UI.Uruchom(() =>
			{
				UI.BezSieci(() => Assert.Equal(new[] { UI.Misc("ConnErr") }, UI.Komunikaty(() => UI.Pokaz(new Kontrolka_Szabkatalog { HashId = UI.Ala }))));

				// Adding first makes sure the unknown user's list has a row 0 to double-click.
				Dodaj(UI.Pokaz(new Kontrolka_Szabkatalog { HashId = UI.Ala }), "Szablon" + SzablonTests.Litery());
				Kontrolka_Szabkatalog obcy = UI.Pokaz(new Kontrolka_Szabkatalog { HashId = UI.Obcy });
				// Only the last of the two boxes is checked: the install question comes first,
				// NotLoggedIn after Yes.
				Assert.Equal(UI.Misc("NotLoggedIn"), UI.Komunikaty(() => UI.KliknijWiersz(UI.Pole<Table>(obcy, "Spis"), 0, true), 2, DialogResult.Yes).Last());
			});
		}
	}
}
