using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LanviTix.Forms
{
	/// <summary>
	/// The main window: one tab per control, and a menu that opens the Pro and help windows.
	/// </summary>
	public class OknoGlowne : Form
	{
		private TabControl Zakladki = new TabControl();

		/// <summary>
		/// Each control gets the hash id, and the chat its password, before it is shown and loads.
		/// </summary>
		public OknoGlowne(string HashId, string Haslo)
		{
			Text = "LannoVex";
			ClientSize = new Size(800, 560);
			Zakladki.Dock = DockStyle.Fill;
			Dodaj("Spy", new Kontrolka_Spy { HashId = HashId });
			Dodaj("Czat", new Kontrolka_Czat { HashId = HashId, Haslo = Haslo });
			Dodaj("Forum", new Kontrolka_Forum { HashId = HashId });
			Dodaj("Szablon", new Kontrolka_Szablon { HashId = HashId });
			Dodaj("Szabkatalog", new Kontrolka_Szabkatalog { HashId = HashId });
			Dodaj("Statystyki", new Kontrolka_Statystyki { HashId = HashId });
			Dodaj("Konfiguracja", new Kontrolka_Konfiguracja { HashId = HashId });

			MenuStrip Menu = new MenuStrip();
			Menu.Items.Add("LannoVex Pro", null, delegate { new Pro().Show(); });
			Menu.Items.Add("Pomoc", null, delegate
			{
				HelpBrowser Pomoc = new HelpBrowser();
				Pomoc.Przegladarka.Navigate(new Uri(Path.Combine(Application.StartupPath, "Resource/Pomoc.html")));
				Pomoc.Show();
			});
			Controls.Add(Zakladki);
			Controls.Add(Menu);
			MainMenuStrip = Menu;
		}

		private void Dodaj(string Tytul, Control Kontrolka)
		{
			Kontrolka.Dock = DockStyle.Fill;
			TabPage Strona = new TabPage(Tytul);
			Strona.Controls.Add(Kontrolka);
			Zakladki.TabPages.Add(Strona);
		}
	}
}
