/*
 * Tests the template editor. Zapisz opens a section by double-clicking its node, writes HTML into
 * the Fireball editor and saves with Ctrl+S. Wczytaj first sets the editor to "?" and waits until
 * a reload replaces it with the expected text. Names for sections, pages and templates come from
 * Litery, so each run uses its own.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Fireball.Windows.Forms;
using Xunit;

namespace LanviTix.Testy
{
	public class SzablonTests
	{
		/// <summary>
		/// Keeps only the letters a to f among a new Guid's hex digits, so the length varies from
		/// call to call.
		/// </summary>
		internal static string Litery() { return new string(Guid.NewGuid().ToString("N").Where(char.IsLetter).ToArray()); }

		/// <summary>
		/// Calls the protected OnKeyDown with Ctrl plus the given key.
		/// </summary>
		static void Klawisz(Control edytor, Keys klawisz) { UI.Zdarzenie(edytor, "OnKeyDown", new KeyEventArgs(Keys.Control | klawisz)); }

		/// <summary>Double-clicks the section and waits until the editor shows what the service holds.</summary>
		internal static CodeEditorControl Wczytaj(Kontrolka_Szablon szablon, string sekcja, string oczekiwany)
		{
			TreeView sekcje = UI.Pole<TreeView>(szablon, "SzablonSekcja");
			CodeEditorControl edytor = UI.Pole<CodeEditorControl>(szablon, "HTMLEdytor");
			// With "?" in place, the wait passes only once a load has written the editor, not
			// because old text already matched.
			edytor.Document.Text = "?";
			UI.DwuklikWezla(sekcje, sekcje.Nodes.Find(sekcja, true).Single());
			UI.Czekaj(() => edytor.Document.Text == oczekiwany);
			return edytor;
		}

		/// <summary>Writes the section in the editor and saves it with Ctrl+S.</summary>
		internal static void Zapisz(Kontrolka_Szablon szablon, string sekcja, string html)
		{
			TreeView sekcje = UI.Pole<TreeView>(szablon, "SzablonSekcja");
			UI.DwuklikWezla(sekcje, sekcje.Nodes.Find(sekcja, true).Single());
			// Pumping lets the section finish loading, so the load cannot overwrite the text set
			// next.
			UI.Pompuj(500);
			CodeEditorControl edytor = UI.Pole<CodeEditorControl>(szablon, "HTMLEdytor");
			edytor.Document.Text = html;
			Assert.Equal(new[] { UI.Misc("SzabAkt") }, UI.Komunikaty(() => Klawisz(edytor, Keys.S)));
		}

		[Fact]
		public void WczytujeFormatujeIZapisujeSekcje()
		{
			UI.Uruchom(() =>
			{
				string slowo = Litery();
				Kontrolka_Szablon szablon = UI.Pokaz(new Kontrolka_Szablon { HashId = UI.Olek });
				Zapisz(szablon, "Notka", "<p>" + slowo + "</p>");
				CodeEditorControl edytor = Wczytaj(szablon, "Notka", "<p>" + slowo + "</p>");

				((TextBox)edytor.Controls[0]).Select(3, slowo.Length);
				// Ctrl+B must wrap the selection in strong.
				Klawisz(edytor, Keys.B);
				Assert.Equal("<p><strong>" + slowo + "</strong></p>", edytor.Document.Text);
				// The toolbar Zapisz button must save like Ctrl+S.
				Assert.Equal(new[] { UI.Misc("SzabAkt") }, UI.Komunikaty(() => UI.Pole<ToolStripButton>(szablon, "Zapisz").PerformClick()));
				Wczytaj(szablon, "Notka", "<p><strong>" + slowo + "</strong></p>");
			});
		}

		[Fact]
		public void DodajeStroneWlasnaOdmawiajacPustejNazwyIInnychZnakowNizLitery()
		{
			UI.Uruchom(() =>
			{
				string strona = "Galeria" + Litery();
				Kontrolka_Szablon szablon = UI.Pokaz(new Kontrolka_Szablon { HashId = UI.Ala });
				UI.Pole<ToolStripButton>(szablon, "DodajStrone").PerformClick();
				Panel panel = UI.Pole<Panel>(szablon, "panDodaj");
				TextBox nazwa = UI.Pole<TextBox>(szablon, "boxTag");
				Button dodaj = UI.Pole<Button>(szablon, "butDodaj");
				Assert.True(panel.Visible);

				nazwa.Text = "";
				// An empty name gives CustNameNone, a name with a space gives CustOnlyAlpha, and
				// letters only give CustDone and hide the panel.
				Assert.Equal(new[] { UI.Misc("CustNameNone") }, UI.Komunikaty(() => UI.Klik(dodaj)));
				nazwa.Text = "Moja strona";
				Assert.Equal(new[] { UI.Misc("CustOnlyAlpha") }, UI.Komunikaty(() => UI.Klik(dodaj)));
				nazwa.Text = strona;
				Assert.Equal(new[] { UI.Misc("CustDone") }, UI.Komunikaty(() => UI.Klik(dodaj)));
				Assert.False(panel.Visible);

				// A freshly shown control must list the new page under Custom, so the page
				// outlives the control that added it.
				TreeView sekcje = UI.Pole<TreeView>(UI.Pokaz(new Kontrolka_Szablon { HashId = UI.Ala }), "SzablonSekcja");
				Assert.Contains(strona, sekcje.Nodes["Custom"].Nodes.Cast<TreeNode>().Select(w => w.Text));
			});
		}

		[Fact]
		public void BezSieciIZPlikiemBezPieciuSekcjiPokazujeBlad()
		{
			UI.Uruchom(() =>
			{
				UI.BezSieci(() => Assert.Equal(new[] { UI.Misc("ConnErr") }, UI.Komunikaty(() => UI.Pokaz(new Kontrolka_Szablon { HashId = UI.Ala }))));

				string plik = Path.Combine(Path.GetTempPath(), Litery() + ".nootpl");
				// The file holds only a heading, not the five sections the test name requires, so
				// import must show CustError.
				File.WriteAllText(plik, "<h1>Tylko nagłówek</h1>");
				Kontrolka_Szablon szablon = UI.Pokaz(new Kontrolka_Szablon { HashId = UI.Ala });
				// Passing plik makes Komunikaty type the path into the open-file dialog and
				// confirm it.
				Assert.Equal(new[] { UI.Misc("CustError") }, UI.Komunikaty(() => UI.Pole<ToolStripButton>(szablon, "ImportHTML").PerformClick(), plik: plik));
			});
		}
	}
}
