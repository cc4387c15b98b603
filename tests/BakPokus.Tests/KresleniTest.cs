using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BakPokus;
using Xunit;

namespace BakPokus.Tests
{
    public class KresleniTest : Zaklad
    {
        [Fact]
        public void SpatneOhodnoceniHrany_VratiFokusDoOhodnoceniHrany()
        {
            editorGrafu okno = Okno();
            Graf(okno, new[] { new Point(100, 200), new Point(300, 200) }, 0, 1);
            Vyber(okno, 200, 200);
            TextBox ohodnoceni = Pole<TextBox>(okno, "hranaOhodEdit");
            ohodnoceni.Text = "abc";

            List<string> okna = Obsluz(() => Klik(okno, "hranaUlozButton"));

            Assert.Equal(new[] { "Chyba" }, okna);
            Assert.Same(ohodnoceni, okno.ActiveControl);
        }
    }
}
