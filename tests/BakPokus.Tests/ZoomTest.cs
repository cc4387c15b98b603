/*
 * Checks zooming with the mouse wheel. The wheel acts only in zoom mode, the step count stays
 * within limits, the canvas scales with the zoom, and reset restores the drawing at its unzoomed
 * size.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BakPokus;
using Xunit;

namespace BakPokus.Tests
{
    public class ZoomTest : Zaklad
    {
        static void Kolecko(editorGrafu okno, int krat, int delta)
        {
            // Each call sends one wheel event straight to the canvas handler at (100,100).
            for (int i = 0; i < krat; i++)
                Volej(okno, "platnoKreslici_MouseWheel", okno, new MouseEventArgs(MouseButtons.None, 0, 100, 100, delta));
        }

        [Fact]
        public void KoleckoVRezimuZoom_MeniZoomVMezichKroku()
        {
            editorGrafu okno = Okno();
            // Outside zoom mode the wheel leaves the zoom at 1.
            Kolecko(okno, 1, -120);
            Assert.Equal(1, Nastaveni.Zoom);

            Klik(okno, "rezimZoomMenuItem");
            // Three steps down stop at 2, so the zoom is 1.5² = 2.25 and the canvas is 400 * 2.25
            // = 900.
            Kolecko(okno, 3, -120);
            Assert.Equal(2, Nastaveni.PocetKroku);
            Assert.Equal(1.5 * 1.5, Nastaveni.Zoom, 9);
            Assert.Equal(new Size(900, 900), Platno(okno));

            // Seven steps up from 2 stop at -4, giving 1.5⁻⁴.
            Kolecko(okno, 7, 120);
            Assert.Equal(-4, Nastaveni.PocetKroku);
            Assert.Equal(Math.Pow(1.5, -4), Nastaveni.Zoom, 9);
        }

        [Fact]
        public void VrcholPriZoomu_MaNezoomovanouPolohuAResetVratiKresbu()
        {
            editorGrafu okno = Okno();
            Klik(okno, MouseButtons.Left, 100, 100);
            Klik(okno, "rezimZoomMenuItem");
            Kolecko(okno, 1, -120);
            // At zoom 1.5, a click at (300,150) is stored so that after reset it sits at
            // (200,100), i.e. divided by 1.5.
            Klik(okno, MouseButtons.Left, 300, 150);
            Assert.Equal(new Point(147, 147), Vrcholy(okno)[0].Poloha);

            Klik(okno, "resetujZoomMenuItem");

            Assert.Equal(new[] { new Point(100, 100), new Point(200, 100) }, Vrcholy(okno).Select(v => v.Poloha));
            Assert.Equal(new Size(400, 400), Platno(okno));
            Assert.Equal(1, Nastaveni.Zoom);
            Assert.False(Nastaveni.RezimZoom);
        }

        [Fact]
        public void NovyProjektPriOtevrenem_ResetZoomuDaJehoVelikost()
        {
            editorGrafu okno = Okno(400, 400);
            // Replacing the 400×400 project with an 800×600 one must make reset use the new size.
            Obsluz(() => Klik(okno, "novýMenuItem"), BezPozadi("800", "600"));

            Klik(okno, "resetujZoomMenuItem");

            Assert.Equal(new Size(800, 600), Platno(okno));
        }
    }
}
