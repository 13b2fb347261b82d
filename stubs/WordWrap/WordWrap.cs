// Stand-in for the WordWrap library, which no package registry serves: breaks text into lines of
// at most the given width (a longer word keeps a line of its own) and puts the prefix before each.
using System;
using System.Text;

namespace WordWrap
{
	public static class WordWrap
	{
		public static string Wrap(string text, int width, string prefix)
		{
			StringBuilder wynik = new StringBuilder();
			foreach (string akapit in text.Replace("\r\n", "\n").Split('\n'))
			{
				string linia = "";
				foreach (string slowo in akapit.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
				{
					if (linia.Length > 0 && linia.Length + 1 + slowo.Length > width)
					{
						wynik.Append(prefix).Append(linia).Append(Environment.NewLine);
						linia = "";
					}
					linia = linia.Length == 0 ? slowo : linia + " " + slowo;
				}
				wynik.Append(prefix).Append(linia).Append(Environment.NewLine);
			}
			return wynik.ToString().TrimEnd('\r', '\n');
		}
	}
}
