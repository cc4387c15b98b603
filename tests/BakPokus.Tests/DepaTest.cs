using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BakPokus;
using Xunit;

namespace BakPokus.Tests
{
    public class DepaTest : Zaklad
    {
        [Fact]
        public void UmistitDepaPoSmazaniVrcholu_NajdeDepaJakoBezNej()
        {
            editorGrafu okno = Okno();
            Point[] body = { new Point(100, 200), new Point(200, 200), new Point(300, 200) };
            Graf(okno, body, 0, 1, 1, 2);
            Klik(okno, MouseButtons.Middle, 200, 200);
            Mys(okno, MouseButtons.Left, body[0], body[2]);

            List<string> okna = Obsluz(() => Klik(okno, "najdiDepaToolStripMenuItem"), d => Klik(d, "OkButton"));

            Assert.Equal(new[] { "Počet dep" }, okna);
            Depo depo = Assert.Single(EditorOkna(okno).UdajeODepech());
            Assert.Equal("v1", depo.Vrchol.Nazev);
            Assert.Equal(new[] { "v1", "v3" }, depo.AtrakcniObvod.Select(v => v.Nazev));
            Assert.Equal(2 * 200, depo.DopravniPrace);
        }
    }
}
