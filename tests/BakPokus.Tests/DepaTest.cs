/*
 * Checks depot placement in three ways: automatic placement for a given count, covering by the
 * reach taken from the settings, and depots the user clicks. Each test reads back which vertices
 * became depots, their attraction areas and the per-depot and total transport work. It also checks
 * that an empty or disconnected graph is refused. Dialogs are driven through Obsluz, whose
 * handlers fill the first window and close any later one, so the returned titles show whether an
 * error appeared.
 */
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
        /// <summary>
        /// Dvě trojice vrcholů po 100 spojené mostem 200; nejlepší dvě depa jsou v2 a v5, každé
        /// s prací 2 * (100 + 100).
        /// </summary>
        static editorGrafu DveSkupiny()
        {
            editorGrafu okno = Okno();
            Point[] body = { new Point(100, 100), new Point(100, 200), new Point(100, 300),
                new Point(300, 100), new Point(300, 200), new Point(300, 300) };
            // The bridge is the last pair (v3-v6), so edges h1 to h4 are the two chains.
            Graf(okno, body, 0, 1, 1, 2, 3, 4, 4, 5, 2, 5);
            return okno;
        }

        static Depo[] Depa(editorGrafu okno)
        {
            // Sorting by vertex name keeps array indices stable, so depa[0] is the depot with the
            // lower name.
            return EditorOkna(okno).UdajeODepech().OrderBy(d => d.Vrchol.Nazev).ToArray();
        }

        static List<string> UmistitDepa(editorGrafu okno, int pocet)
        {
            // Only the first window, the count dialog, gets this handler. An error message after
            // it is closed by the default handler, and its title shows up in the returned list.
            return Obsluz(() => Klik(okno, "najdiDepaToolStripMenuItem"), d =>
            {
                Pole<NumericUpDown>(d, "numericDepa").Value = pocet;
                Klik(d, "OkButton");
            });
        }

        static bool Cekani()
        {
            // Only a visible wait dialog counts, since a hidden instance may still be listed in
            // OpenForms.
            return Application.OpenForms.OfType<cekaniDialog>().Any(f => f.Visible);
        }

        /// <summary>
        /// Klikne na Pokryj depy. Najde-li depa, je čekací okno vidět, když editor po výpočtu překresluje
        /// plátno; nezůstane otevřené pod hlášením ani po kliku.
        /// </summary>
        static List<string> PokryjDepy(editorGrafu okno)
        {
            // priVypoctu keeps whatever Cekani returned at the last canvas repaint during the
            // click. The handler is detached right after, so later repaints cannot overwrite it.
            bool priVypoctu = false, podHlasenim = false;
            KresliciPlatno platno = Pole<KresliciPlatno>(okno, "platno");
            InvalidateEventHandler prekresleni = (s, e) => priVypoctu = Cekani();
            platno.Invalidated += prekresleni;
            List<string> tituly = Obsluz(() => Klik(okno, "pokryjDepyMenuItem"), d => { podHlasenim = Cekani(); Zavri(d); });
            platno.Invalidated -= prekresleni;
            // No message window means depots were found, and then the wait dialog must have been
            // visible at that repaint. When an error came instead, it must not have been.
            Assert.Equal(tituly.Count == 0, priVypoctu);
            Assert.False(podHlasenim || Cekani());
            return tituly;
        }

        [Fact]
        public void UmistitDepa_NajdeNejlepsiDepaObvodyAPraci()
        {
            editorGrafu okno = DveSkupiny();

            Assert.Equal(new[] { "Počet dep" }, UmistitDepa(okno, 2));

            Depo[] depa = Depa(okno);
            Assert.Equal(new[] { "v2", "v5" }, depa.Select(d => d.Vrchol.Nazev));
            // The attraction area includes the depot vertex itself.
            Assert.Equal(new[] { "v1", "v2", "v3" }, depa[0].AtrakcniObvod.Select(v => v.Nazev).OrderBy(n => n));
            Assert.Equal(new[] { "v4", "v5", "v6" }, depa[1].AtrakcniObvod.Select(v => v.Nazev).OrderBy(n => n));
            // Each depot serves two vertices at 100, so its work is 2 * 200 = 400 and the total is
            // 800.
            Assert.Equal(800, EditorOkna(okno).DejPraciDep());
            Assert.Equal(new[] { 400.0, 400.0 }, depa.Select(d => d.DopravniPrace));
            Assert.Equal(new[] { "v2", "v5" }, Vrcholy(okno).Where(v => v.JeDepo).Select(v => v.Nazev));
        }

        [Fact]
        public void UmistitDepaPoSmazaniVrcholu_NajdeDepaJakoBezNej()
        {
            editorGrafu okno = Okno();
            Point[] body = { new Point(100, 200), new Point(200, 200), new Point(300, 200) };
            Graf(okno, body, 0, 1, 1, 2);
            // A middle click at (200,200) deletes v2 with both of its edges. The drag then adds a
            // direct v1-v3 edge of length 200, and v1 and v3 keep their names.
            Klik(okno, MouseButtons.Middle, 200, 200);
            Mys(okno, MouseButtons.Left, body[0], body[2]);

            Assert.Equal(new[] { "Počet dep" }, UmistitDepa(okno, 1));

            Depo depo = Assert.Single(Depa(okno));
            Assert.Equal("v1", depo.Vrchol.Nazev);
            Assert.Equal(new[] { "v1", "v3" }, depo.AtrakcniObvod.Select(v => v.Nazev));
            // With one depot at v1, the only other vertex lies at 200, giving 2 * 200 = 400.
            Assert.Equal(2 * 200, EditorOkna(okno).DejPraciDep());
        }

        [Fact]
        public void PrazdnyNeboNespojityGraf_OdmitnouVsechnaDepa()
        {
            editorGrafu okno = Okno();
            // With no vertices at all, the count dialog still opens, but confirming it shows an
            // error.
            Assert.Equal(new[] { "Počet dep", "Chyba" }, UmistitDepa(okno, 1));

            // Two vertices with no edge form a disconnected graph.
            Graf(okno, new[] { new Point(100, 100), new Point(300, 100) });

            Assert.Equal(new[] { "Počet dep", "Chyba" }, UmistitDepa(okno, 1));
            Assert.Equal(new[] { "Chyba" }, PokryjDepy(okno));
            Assert.Equal(new[] { "Chyba" }, Obsluz(() => Klik(okno, "umístiVlastníDepaMenu")));
            // All three commands refuse this graph: no depot data is stored and the depot controls
            // stay disabled.
            Assert.Null(EditorOkna(okno).UdajeODepech());
            Assert.False(Pole<GroupBox>(okno, "depaGroup").Enabled);
        }

        [Fact]
        public void VicDepNezVrcholu_KazdyVrcholJeDepem()
        {
            editorGrafu okno = Okno();
            Graf(okno, new[] { new Point(100, 100), new Point(200, 100) }, 0, 1);

            // Asking for 5 depots on 2 vertices makes both vertices depots, each with zero work.
            UmistitDepa(okno, 5);

            Assert.Equal(new[] { 0.0, 0.0 }, Depa(okno).Select(d => d.DopravniPrace));
        }

        [Fact]
        public void PokryjDepy_DosahZNastaveniUrciPocetDep()
        {
            editorGrafu okno = Okno();
            Graf(okno, new[] { new Point(100, 200), new Point(200, 200), new Point(300, 200) }, 0, 1, 1, 2);

            // With default settings, covering puts a depot on every one of the three vertices.
            Assert.Empty(PokryjDepy(okno));
            Assert.Equal(3, Depa(okno).Length);

            // These settings are static and reset before each test by the base class. Changing
            // them here changes the reach used by the next cover call.
            Nastaveni.PrumernaRychlost = 120;
            Nastaveni.DojezdovyCas = 60;
            Nastaveni.AktivacniCas = 10;
            Assert.Empty(PokryjDepy(okno));

            Assert.Equal("v2", Assert.Single(Depa(okno)).Vrchol.Nazev);
        }

        [Fact]
        public void VlastniDepa_OkSpoctiObvodyAPraciZrusDepaJeZrusi()
        {
            editorGrafu okno = DveSkupiny();
            Klik(okno, "umístiVlastníDepaMenu");
            // In custom-depot mode these clicks pick v1 and v6 as depots.
            Klik(okno, MouseButtons.Left, 100, 100);
            Klik(okno, MouseButtons.Left, 300, 300);

            Klik(okno, "depaOkButton");

            Depo[] depa = Depa(okno);
            Assert.Equal(new[] { "v1", "v6" }, depa.Select(d => d.Vrchol.Nazev));
            Assert.Equal(new[] { "v1", "v2", "v3" }, depa[0].AtrakcniObvod.Select(v => v.Nazev).OrderBy(n => n));
            // v1 serves v2 at 100 and v3 at 200, so 2 * 300 = 600. v6 is symmetric, giving a total
            // of 1200.
            Assert.Equal(2 * (100 + 200), depa[0].DopravniPrace);
            Assert.Equal(new[] { "Dopravní práce dep" }, Obsluz(() => Klik(okno, "dopravniPraceMenu")));
            Assert.Equal(1200, EditorOkna(okno).DejPraciDep());
            Assert.Equal(new[] { "Informace o depech" }, Obsluz(() => Klik(okno, "udajeMenu")));

            Klik(okno, "zrusDepaMenu");

            Assert.Null(EditorOkna(okno).UdajeODepech());
            Assert.DoesNotContain(Vrcholy(okno), v => v.JeDepo);
            Assert.False(Pole<ToolStripMenuItem>(okno, "udajeMenu").Enabled);
        }

        [Fact]
        public void VlastniDepaPoPridaniHrany_PocitajiSNovouHranou()
        {
            editorGrafu okno = DveSkupiny();
            Klik(okno, "umístiVlastníDepaMenu");
            // Even in custom-depot mode, a drag still adds an edge, here v1-v4 of length 200. The
            // click that follows picks v1 as the only depot.
            Mys(okno, MouseButtons.Left, new Point(100, 100), new Point(300, 100));
            Klik(okno, MouseButtons.Left, 100, 100);

            Klik(okno, "depaOkButton");

            // From v1 the distances are v2 100, v3 200, v4 200 over the new edge, v5 300 and v6
            // 400. Their sum of 1200 is doubled.
            Assert.Equal(2 * (100 + 200 + 200 + 300 + 400), Assert.Single(Depa(okno)).DopravniPrace);
        }

        [Fact]
        public void VlastniDepaBezVyberu_Odmitne()
        {
            editorGrafu okno = DveSkupiny();
            Klik(okno, "umístiVlastníDepaMenu");

            // Confirming with no depot picked shows an error and keeps the depot group enabled, so
            // picking can continue.
            Assert.Equal(new[] { "Chyba" }, Obsluz(() => Klik(okno, "depaOkButton")));

            Assert.True(Pole<GroupBox>(okno, "depaGroup").Enabled);
        }
    }
}
