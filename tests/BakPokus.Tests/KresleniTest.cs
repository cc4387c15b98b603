/*
 * Checks drawing on the canvas through mouse events sent straight to the window handlers. A left
 * click adds a vertex, a left drag between two vertices adds an edge weighted by its length, and a
 * drag to free space moves a vertex. A middle click deletes, and a right click loads the item into
 * edit fields whose save button checks the input.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BakPokus;
using Xunit;

namespace BakPokus.Tests
{
    public class KresleniTest : Zaklad
    {
        [Fact]
        public void LevyKlikATah_PridajiVrcholyAHranuSOhodnocenimDelky()
        {
            editorGrafu okno = Okno();

            Klik(okno, MouseButtons.Left, 100, 100);
            // A click 8 px from v1 adds no vertex, so only the clicks at (100,100) and (200,150)
            // yield v1 and v2.
            Klik(okno, MouseButtons.Left, 108, 100);
            Klik(okno, MouseButtons.Left, 200, 150);
            Mys(okno, MouseButtons.Left, new Point(100, 100), new Point(200, 150));

            Assert.Equal(new[] { "v1", "v2" }, Vrcholy(okno).Select(v => v.Nazev));
            GrafHrana hrana = Assert.Single(Hrany(okno));
            Assert.Equal("h1", hrana.Nazev);
            // The length is sqrt(100² + 50²) = 111.803…, stored as 111.8.
            Assert.Equal(111.8, hrana.Ohodnoceni);
        }

        [Fact]
        public void TahNaVolneMisto_PresuneVrchol()
        {
            editorGrafu okno = Okno();
            Klik(okno, MouseButtons.Left, 100, 100);

            // A drag that ends on free space moves the vertex and adds no edge.
            Mys(okno, MouseButtons.Left, new Point(100, 100), new Point(250, 300));

            Assert.Equal(new Point(250, 300), Assert.Single(Vrcholy(okno)).Poloha);
            Assert.Empty(Hrany(okno));
        }

        [Fact]
        public void ProstredniTlacitko_SmazeVrcholSHranamiNeboHranu()
        {
            editorGrafu okno = Okno();
            Graf(okno, new[] { new Point(100, 100), new Point(300, 100), new Point(300, 300) }, 0, 1, 1, 2, 2, 0);

            // (300,200) lies on h2 between v2 (300,100) and v3 (300,300), so only that edge is
            // removed.
            Klik(okno, MouseButtons.Middle, 300, 200);
            Assert.Equal(new[] { "h1", "h3" }, Hrany(okno).Select(h => h.Nazev));

            // Deleting v1 also removes h1 and h3, the two edges it still had.
            Klik(okno, MouseButtons.Middle, 100, 100);
            Assert.Equal(new[] { "v2", "v3" }, Vrcholy(okno).Select(v => v.Nazev));
            Assert.Empty(Hrany(okno));

            // A new vertex after the deletion is named v1 again, not v4.
            Klik(okno, MouseButtons.Left, 100, 100);
            Assert.Equal("v1", Vrcholy(okno).Last().Nazev);
        }

        [Fact]
        public void PravyKlikNaVrchol_UlozNazevAOhodnoceniAOdmitneSpatne()
        {
            editorGrafu okno = Okno();
            Klik(okno, MouseButtons.Left, 100, 100);
            // A new vertex gets weight 1 by default.
            Assert.Equal("v1 1", Vyber(okno, 100, 100));
            TextBox ohodnoceni = Pole<TextBox>(okno, "vrcholOhodEdit");

            // Both a non-number and zero are refused with an error message.
            foreach (string spatne in new[] { "abc", "0" })
            {
                ohodnoceni.Text = spatne;
                Assert.Equal(new[] { "Chyba" }, Obsluz(() => Klik(okno, "vrcholUlozButton")));
            }
            Pole<TextBox>(okno, "vrcholNazevEdit").Text = "Praha";
            ohodnoceni.Text = "5";
            Klik(okno, "vrcholUlozButton");

            Assert.Equal("Praha 5", Vyber(okno, 100, 100));
        }

        [Fact]
        public void PravyKlikNaHranu_SpatneOhodnoceniVratiFokusDoOhodnoceniHrany()
        {
            editorGrafu okno = Okno();
            Graf(okno, new[] { new Point(100, 200), new Point(300, 200) }, 0, 1);
            // An edge's default weight is its length, here 200.
            Assert.Equal("h1 200", Vyber(okno, 200, 200));
            TextBox ohodnoceni = Pole<TextBox>(okno, "hranaOhodEdit");

            foreach (string spatne in new[] { "abc", "0" })
            {
                ohodnoceni.Text = spatne;
                // Focus is moved to the canvas first, so the check proves that the failed save
                // itself puts focus back in the weight box.
                Pole<KresliciPlatno>(okno, "platno").Focus();
                Assert.Equal(new[] { "Chyba" }, Obsluz(() => Klik(okno, "hranaUlozButton")));
                Assert.Same(ohodnoceni, okno.ActiveControl);
            }
            ohodnoceni.Text = "250";
            Klik(okno, "hranaUlozButton");

            Assert.Equal("h1 250", Vyber(okno, 200, 200));
        }
    }
}
