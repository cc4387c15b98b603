/*
 * Checks the shortest-path search in the graph editor. Each test draws a graph with simulated
 * clicks and drags, starts the search from the menu and picks a start and an end vertex. It then
 * reads which edges and vertices are flagged, the reported length, and what clearing the path
 * leaves behind.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BakPokus;
using Xunit;

namespace BakPokus.Tests
{
    public class CestaTest : Zaklad
    {
        /// <summary>
        /// Order matters here: the menu item comes first, then the first left click picks the start
        /// and the second picks the end.
        /// </summary>
        static void Hledej(editorGrafu okno, Point zacatek, Point konec)
        {
            Klik(okno, "hledejCestuMenuItem");
            Klik(okno, MouseButtons.Left, zacatek.X, zacatek.Y);
            Klik(okno, MouseButtons.Left, konec.X, konec.Y);
        }

        [Fact]
        public void MinimalniCesta_OznaciKratsiZDvouADaJejiDelku()
        {
            editorGrafu okno = Okno();
            Point[] body = { new Point(100, 100), new Point(200, 100), new Point(300, 100), new Point(200, 300) };
            // Edges in creation order are h1 v1-v4, h2 v4-v3, h3 v1-v2 and h4 v2-v3. Through v2
            // the path is 100 + 100 = 200. Through v4 it is two legs of sqrt(100² + 200²) ≈ 223.6
            // each, about 447. So h3 and h4 must win.
            Graf(okno, body, 0, 3, 3, 2, 0, 1, 1, 2);
            Hledej(okno, body[0], body[2]);
            Assert.Equal("Hotovo", Pole<Label>(okno, "vyzvaLabel").Text);

            // Confirming the chosen path must not open any message window.
            Assert.Empty(Obsluz(() => Klik(okno, "cestaOkButton")));

            Assert.Equal(new[] { "h3", "h4" }, Hrany(okno).Where(h => h.VMinCeste).Select(h => h.Nazev));
            // Only the endpoints v1 and v3 are expected among flagged vertices; v2 between them is
            // not listed.
            Assert.Equal(new[] { "v1", "v3" }, Vrcholy(okno).Where(v => v.VMinCeste).Select(v => v.Nazev));
            Assert.Equal(new[] { "Délka minimální cesty" }, Obsluz(() => Klik(okno, "delkaMinCestyMenu")));
            Assert.Equal(200, EditorOkna(okno).DejDelkuMinCesty());

            // Clearing the path must drop every flag and set the stored length back to -1.
            Klik(okno, "zrusCestuMenuItem");

            Assert.DoesNotContain(Hrany(okno), h => h.VMinCeste);
            Assert.DoesNotContain(Vrcholy(okno), v => v.VMinCeste);
            Assert.Equal(-1, EditorOkna(okno).DejDelkuMinCesty());
        }

        [Fact]
        public void BezZacatkuNeboBezSpojeni_NullNeboFalse()
        {
            editorGrafu okno = Okno();
            Point[] body = { new Point(100, 100), new Point(200, 100), new Point(100, 300), new Point(200, 300) };
            // Two separate edges, v1-v2 and v3-v4, so v1 and v4 are not connected.
            Graf(okno, body, 0, 1, 2, 3);
            // Before any start and end are chosen, the search reports null rather than true or
            // false.
            Assert.Null(EditorOkna(okno).NajdiMinCestu());

            Hledej(okno, body[0], body[3]);

            // With endpoints in different components, the search returns false and flags no edge.
            Assert.False(EditorOkna(okno).NajdiMinCestu());
            Assert.DoesNotContain(Hrany(okno), h => h.VMinCeste);
        }
    }
}
