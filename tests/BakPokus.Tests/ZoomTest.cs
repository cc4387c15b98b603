using System.Drawing;
using BakPokus;
using Xunit;

namespace BakPokus.Tests
{
    public class ZoomTest : Zaklad
    {
        [Fact]
        public void NovyProjektPriOtevrenem_ResetZoomuDaJehoVelikost()
        {
            editorGrafu okno = Okno(400, 400);
            Obsluz(() => Klik(okno, "novýMenuItem"), BezPozadi("800", "600"));

            Klik(okno, "resetujZoomMenuItem");

            Assert.Equal(new Size(800, 600), Pole<KresliciPlatno>(okno, "platno").Picture.Size);
        }
    }
}
