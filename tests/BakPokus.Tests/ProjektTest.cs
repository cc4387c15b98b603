using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BakPokus;
using Xunit;

namespace BakPokus.Tests
{
    public class ProjektTest : Zaklad
    {
        static Size Platno(editorGrafu okno)
        {
            return Pole<KresliciPlatno>(okno, "platno").Picture.Size;
        }

        [Fact]
        public void OtevritPriOtevrenemProjektu_DaVelikostOtevrenehoProjektu()
        {
            string soubor = Path.Combine(Path.GetTempPath(), "maly400.grf");
            File.Delete(soubor);
            editorGrafu maly = Okno(400, 400);
            Obsluz(() => Klik(maly, "uložitJakoMenuItem"), Soubor(soubor));

            editorGrafu okno = Okno(800, 600);
            Obsluz(() => Klik(okno, "otevřítToolStripMenuItem"), Soubor(soubor));

            Assert.Equal(new Size(400, 400), Platno(okno));
        }
    }
}
