using System.Windows.Forms;
using Xunit;

namespace LanviTix.Testy
{
	public class LogowanieTests
	{
		[Fact]
		public void NieznanyHashIdDajeNotLoggedIn()
		{
			UI.Uruchom(() =>
			{
				// UI.Obcy is a hash the service does not know, so the first call from each control
				// reports NotLoggedIn.
				Assert.Equal(new[] { UI.Misc("NotLoggedIn") }, UI.Komunikaty(() => UI.Pokaz(new Kontrolka_Forum { HashId = UI.Obcy })));

				Kontrolka_Szablon szablon = UI.Pokaz(new Kontrolka_Szablon { HashId = UI.Obcy });
				TreeView sekcje = UI.Pole<TreeView>(szablon, "SzablonSekcja");
				Assert.Equal(new[] { UI.Misc("NotLoggedIn") }, UI.Komunikaty(() => UI.DwuklikWezla(sekcje, sekcje.Nodes["Szablon"].Nodes["Header"])));

				Kontrolka_Konfiguracja konfiguracja = UI.Pokaz(new Kontrolka_Konfiguracja { HashId = UI.Obcy });
				Assert.Equal(new[] { UI.Misc("NotLoggedIn") }, UI.Komunikaty(() => UI.Klik(UI.Pole<PictureBox>(konfiguracja, "picZapisz"))));
			});
		}
	}
}
