/*
 * Tests the statistics control. On load the ZedGraph pane holds a single visits curve. Choosing a
 * node in the Statyp tree redraws it: OSes and WWW as pie slices, TypOdw as a curve again. When
 * requests fail, each fetch shows its own ConnErr box.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace LanviTix.Testy
{
	public class StatystykiTests
	{
		[Fact]
		public void RysujeOdwiedzinySystemyIPrzegladarki()
		{
			UI.Uruchom(() =>
			{
				Kontrolka_Statystyki statystyki = UI.Pokaz(new Kontrolka_Statystyki { HashId = UI.Ala });
				ZedGraphControl wykres = UI.Pole<ZedGraphControl>(statystyki, "Wykres");
				TreeView rodzaje = UI.Pole<TreeView>(statystyki, "Statyp");
				// Turns each pie slice into label=value, e.g. "Windows=4", in curve order.
				System.Func<string[]> wycinki = () => wykres.GraphPane.CurveList.OfType<PieItem>().Select(p => p.Label.Text + "=" + p.Value).ToArray();

				// The visits per day of the seed's visit log; the empty piece after the last line is skipped.
				CurveItem odwiedziny = wykres.GraphPane.CurveList.Single();
				// Each point becomes X;Y, day against visits, so "1;2" means two visits on day 1.
				Assert.Equal(new[] { "1;2", "2;1", "3;3" }, Enumerable.Range(0, odwiedziny.Points.Count).Select(i => odwiedziny.Points[i].X + ";" + odwiedziny.Points[i].Y));

				rodzaje.SelectedNode = rodzaje.Nodes.Find("OSes", true).Single();
				Assert.Equal(new[] { "Linux=1", "Mac OS=1", "Windows=4" }, wycinki());
				rodzaje.SelectedNode = rodzaje.Nodes.Find("WWW", true).Single();
				Assert.Equal(new[] { "Firefox=3", "Internet Explorer=1", "Opera=1", "Safari=1" }, wycinki());
				rodzaje.SelectedNode = rodzaje.Nodes.Find("TypOdw", true).Single();
				// TypOdw must draw one curve of three points.
				Assert.Equal(3, wykres.GraphPane.CurveList.Single().Points.Count);
			});
		}

		[Fact]
		public void BezSieciPokazujeBladPolaczenia()
		{
			UI.Uruchom(() => UI.BezSieci(() =>
			{
				Kontrolka_Statystyki statystyki = null;
				// Load and the first node's selection each fetch the visits.
				Assert.Equal(new[] { UI.Misc("ConnErr"), UI.Misc("ConnErr") }, UI.Komunikaty(() => statystyki = UI.Pokaz(new Kontrolka_Statystyki { HashId = UI.Ala }), 2));
				TreeView rodzaje = UI.Pole<TreeView>(statystyki, "Statyp");
				// Selecting another node fetches again and must add exactly one ConnErr.
				Assert.Equal(new[] { UI.Misc("ConnErr") }, UI.Komunikaty(() => rodzaje.SelectedNode = rodzaje.Nodes.Find("OSes", true).Single()));
			}));
		}
	}
}
