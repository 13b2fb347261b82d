using System;
using System.Linq;
using System.Windows.Forms;
using XPTable.Models;
using Xunit;

namespace LanviTix.Testy
{
	public class ForumTests
	{
		/// <summary>
		/// Eight hex characters of a new Guid, e.g. "Temat 3f2a9c1b".
		/// </summary>
		internal static string NowyTytul() { return "Temat " + Guid.NewGuid().ToString("N").Substring(0, 8); }

		/// <summary>Shows forum 1, writes a new post with the form and waits until the list shows it first.</summary>
		internal static Kontrolka_Forum Napisz(string tytul, string tresc)
		{
			Kontrolka_Forum forum = UI.Pokaz(new Kontrolka_Forum { HashId = UI.Ala });
			// Waits until the InfoDown panel hides before touching the form, taking that as the
			// end of the first load.
			UI.Czekaj(() => !UI.Pole<Panel>(forum, "InfoDown").Visible);
			UI.Klik(UI.Pole<Button>(forum, "ButNowa"));
			UI.Pole<TextBox>(forum, "Tytul").Text = tytul;
			UI.Pole<RichTextBox>(forum, "Tresc").Text = tresc;
			UI.Klik(UI.Pole<Button>(forum, "SendIt"));
			// The null-conditional covers an empty list during reload; cell 1 holds the title, the
			// column headed by ForTitle.
			UI.Czekaj(() => Pierwszy(forum)?.Cells[1].Text == tytul);
			return forum;
		}

		/// <summary>
		/// Null when the table has no rows.
		/// </summary>
		internal static Row Pierwszy(Kontrolka_Forum forum) { return UI.Pole<TableModel>(forum, "Tabela").Rows.FirstOrDefault(); }

		/// <summary>Clicks the first post and returns the page that shows it.</summary>
		internal static string Otworz(Kontrolka_Forum forum)
		{
			WebBrowser widok = UI.Pole<WebBrowser>(forum, "ForMSG");
			// Emptying the page first lets the wait below tell the new page from whatever was
			// shown before.
			widok.DocumentText = "";
			UI.KliknijWiersz(UI.Pole<Table>(forum, "FMSG"), 0);
			UI.Czekaj(() => widok.DocumentText != "");
			return widok.DocumentText;
		}

		/// <summary>Chooses a forum in ForumId, which reloads the list.</summary>
		internal static void Wybierz(Kontrolka_Forum forum, int indeks)
		{
			UI.Pole<ComboBox>(forum, "ForumId").SelectedIndex = indeks;
			// No condition marks the end of the reload, so a fixed second of pumping has to do.
			UI.Pompuj(1000);
		}

		[Fact]
		public void WysylaPokazujeIOdpisujeNaPost()
		{
			UI.Uruchom(() =>
			{
				string tytul = NowyTytul();
				Kontrolka_Forum forum = Napisz(tytul, "Ala ma kota :)\n[b]gruby[/b]");
				Assert.Equal(new[] { "Status", UI.Misc("ForTitle"), UI.Misc("ForAutor"), UI.Misc("Date"), UI.Misc("Rating") },
					UI.Pole<ColumnModel>(forum, "Kolumny").Columns.Select(k => k.Text));
				// A post not yet opened is shown in bold, and opening it below must clear the
				// bold.
				Assert.True(Pierwszy(forum).Font.Bold);

				string post = Otworz(forum);
				// The page must show the title in bold, turn [b] into strong and the :) smiley
				// into the face-smile image.
				Assert.Contains("<b>" + tytul + "</b>", post);
				Assert.Contains("<strong>gruby</strong>", post);
				Assert.Contains("face-smile.png", post);
				Assert.False(Pierwszy(forum).Font.Bold);

				UI.Klik(UI.Pole<Button>(forum, "ButOdpisz"));
				// Replying is expected to prefix the title with "Odp: " and quote the body with ">
				// " marks.
				Assert.Equal("Odp: " + tytul, UI.Pole<TextBox>(forum, "Tytul").Text);
				Assert.Contains("> Ala ma kota :)", UI.Pole<RichTextBox>(forum, "Tresc").Text);

				// The forum at index 1 must not list the new post; back at index 0 it is first
				// again, with N in the status column.
				Wybierz(forum, 1);
				Assert.DoesNotContain(UI.Pole<TableModel>(forum, "Tabela").Rows, w => w.Cells[1].Text == tytul);
				Wybierz(forum, 0);
				Assert.Equal(tytul, Pierwszy(forum).Cells[1].Text);
				Assert.Equal("N", Pierwszy(forum).Cells[0].Text);
			});
		}

		[Fact]
		public void PonownieOtwartyPostPochodziZPamieciPodrecznej()
		{
			UI.Uruchom(() =>
			{
				string tytul = NowyTytul();
				Kontrolka_Forum forum = Napisz(tytul, "treść");
				Otworz(forum);
				WebBrowser widok = UI.Pole<WebBrowser>(forum, "ForMSG");
				widok.DocumentText = "";

				// The second click on the same post must fill the page at once, from what the
				// first opening cached.
				UI.KliknijWiersz(UI.Pole<Table>(forum, "FMSG"), 0);

				// No message loop ran since the click, so no download can have answered.
				Assert.Contains(tytul, widok.DocumentText);
			});
		}

		[Fact]
		public void BBCodeZostawiaObrazkiIOdnosnikiTylkoDlaBezpiecznychAdresow()
		{
			UI.Uruchom(() =>
			{
				// Each tag pairs with an address scheme: http and mailto links and an ftp image
				// must come through as HTML, while javascript and data addresses must never end up
				// inside an attribute.
				string post = Otworz(Napisz(NowyTytul(), "[url]http://a.example/x[/url] [url=mailto:ala@blogs.example]poczta[/url] "
					+ "[img]ftp://b.example/c.png[/img] [url]javascript:alert(1)[/url] [img]javascript:zle()[/img] [url=data:text/html,x]dane[/url]"));

				Assert.Contains("<a href='http://a.example/x'>http://a.example/x</a>", post);
				Assert.Contains("<a href='mailto:ala@blogs.example'>poczta</a>", post);
				Assert.Contains("<img src='ftp://b.example/c.png' />", post);
				// An img tag with a refused address is expected to stay as plain BBCode text.
				Assert.Contains("[img]javascript:zle()[/img]", post);
				Assert.DoesNotContain("='javascript:", post);
				Assert.DoesNotContain("='data:", post);
			});
		}

		[Fact]
		public void BezSieciListaIPostPokazujaBladPolaczenia()
		{
			UI.Uruchom(() =>
			{
				// The post is written while the network works, so a row exists to click once
				// requests fail.
				Kontrolka_Forum forum = Napisz(NowyTytul(), "treść");
				UI.BezSieci(() =>
				{
					// Opening a post and switching forum must each show one ConnErr box.
					Assert.Equal(new[] { UI.Misc("ConnErr") }, UI.Komunikaty(() => UI.KliknijWiersz(UI.Pole<Table>(forum, "FMSG"), 0)));
					Assert.Equal(new[] { UI.Misc("ConnErr") }, UI.Komunikaty(() => Wybierz(forum, 1)));
				});
			});
		}
	}
}
