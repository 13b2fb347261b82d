using System;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using XPTable.Models;
using Xunit;

namespace LanviTix.Testy
{
	public class SpyTests
	{
		/// <summary>The favourite blogs, which the program only reads.</summary>
		static void Ulubione(params string[] nicki)
		{
			using (SQLiteConnection db = new SQLiteConnection("Data Source=" + Application.LocalUserAppDataPath + "/favorki.db"))
			{
				db.Open();
				// Creates the table if the file is new, then empties it, so each call leaves
				// exactly the given nicks.
				new SQLiteCommand("CREATE TABLE IF NOT EXISTS favorki (id INT AUTO_INCREMENT PRIMARY KEY, nick VARCHAR(100))", db).ExecuteNonQuery();
				new SQLiteCommand("DELETE FROM favorki", db).ExecuteNonQuery();
				foreach (string nick in nicki)
				{
					// The nick goes in as a parameter, not as part of the SQL text.
					SQLiteCommand dodaj = new SQLiteCommand("INSERT INTO favorki (nick) VALUES (@nick)", db);
					dodaj.Parameters.AddWithValue("@nick", nick);
					dodaj.ExecuteNonQuery();
				}
			}
		}

		[Fact]
		public void PokazujeNoweNotkiUlubionychBlogow()
		{
			UI.Uruchom(() =>
			{
				Ulubione("ala");
				TableModel notki = UI.Pole<TableModel>(UI.Pokaz(new Kontrolka_Spy()), "SpyTabela");

				Assert.Equal(new[] { "Wakacje nad morzem", "Nowy szablon" }, notki.Rows.Select(w => w.Cells[2].Text));
				Assert.All(notki.Rows, w => Assert.Equal("ala", w.Cells[1].Text));
				Assert.Equal("http://ala.blogs.example/notka,101.html", notki.Rows[0].Tag);
			});
		}

		[Fact]
		public void BezUlubionychPokazujeSpyNoBlogs()
		{
			UI.Uruchom(() =>
			{
				// No favourites at all must give one SpyNoBlogs box.
				Ulubione();

				Assert.Equal(new[] { UI.Misc("SpyNoBlogs") }, UI.Komunikaty(() => UI.Pokaz(new Kontrolka_Spy())));
			});
		}

		[Fact]
		public void BezSieciPokazujeBladPolaczenia()
		{
			UI.Uruchom(() =>
			{
				Ulubione("ala");
				UI.BezSieci(() => Assert.Equal(new[] { UI.Misc("ConnErr") }, UI.Komunikaty(() => UI.Pokaz(new Kontrolka_Spy()))));
			});
		}
	}
}
