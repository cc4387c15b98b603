/*
 * Checks the settings kept in the static Nastaveni: a save-and-load round trip against the shipped
 * nastaveni.ini, and refusal of out-of-range or truncated files with a fallback to defaults. It
 * also covers the restore-defaults menu, the settings dialog's OK and cancel buttons, and writing
 * the file when the editor quits. Because the state is static, the base class resets it before and
 * after every test.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BakPokus;
using Xunit;

namespace BakPokus.Tests
{
    public class NastaveniTest : Zaklad
    {
        [Fact]
        public void UlozitANahrat_VratiStejneHodnoty()
        {
            string ini = Docasny("nastaveni-test.ini");
            Nastaveni.UlozNastaveni(ini);
            // Right after Init, saving produces exactly the shipped file, so that file holds the
            // defaults.
            Assert.Equal(File.ReadAllText(Path.Combine(Slozka, "nastaveni.ini")), File.ReadAllText(ini));

            Nastaveni.PrumernaRychlost = 120.5;
            Nastaveni.KrokZoomu = 2.5;
            Nastaveni.PeroMinCesta.Color = Color.FromArgb(10, 20, 30, 40);
            Nastaveni.VrcholObvod.Width = 9;
            Nastaveni.UlozNastaveni(ini);
            // Init runs before loading, so the checks below can only pass if the values came from
            // the file.
            Nastaveni.Init();
            Nastaveni.NahrajNastaveni(ini);

            Assert.Equal(120.5, Nastaveni.PrumernaRychlost);
            Assert.Equal(2.5, Nastaveni.KrokZoomu);
            Assert.Equal(Color.FromArgb(10, 20, 30, 40), Nastaveni.PeroMinCesta.Color);
            Assert.Equal(9, Nastaveni.VrcholObvod.Width);
        }

        [Fact]
        public void HodnotaMimoRozsahNeboChybejiciRadek_VraciVychoziNastaveni()
        {
            string ini = Docasny("nastaveni-test.ini");
            string[] radky = File.ReadAllLines(Path.Combine(Slozka, "nastaveni.ini"));
            // Three broken files: AktivacniCas above its 1-20 range, VrcholTloustka below its 1-10
            // range, and a file missing its last line.
            string[][] spatne = {
                radky.Select(r => r.Replace("AktivacniCas[1-20]=3", "AktivacniCas[1-20]=21")).ToArray(),
                radky.Select(r => r.Replace("VrcholTloustka[1-10]=1", "VrcholTloustka[1-10]=0")).ToArray(),
                radky.Take(radky.Length - 1).ToArray() };
            foreach (string[] soubor in spatne)
            {
                File.WriteAllLines(ini, soubor);
                // Non-default values are set before each load, so reading 70 and 1 afterwards
                // proves the failed load reset everything to defaults.
                Nastaveni.PrumernaRychlost = 99;
                Nastaveni.PeroHrana.Width = 5;

                Assert.Equal(new[] { "Chyba" }, Obsluz(() => Nastaveni.NahrajNastaveni(ini)));

                Assert.Equal(70, Nastaveni.PrumernaRychlost);
                Assert.Equal(1, Nastaveni.PeroHrana.Width);
            }
        }

        [Fact]
        public void ObnovitNastaveni_VratiVychozi()
        {
            editorGrafu okno = Okno();
            Nastaveni.KrokZoomu = 2;

            Klik(okno, "obnovitNastaveníMenuItem");

            Assert.Equal(1.5, Nastaveni.KrokZoomu);
        }

        [Fact]
        public void DialogNastaveni_OkPouzijeCancelZahodi()
        {
            editorGrafu okno = Okno();
            // In the first pass OK keeps +10 speed and +1 edge width. In the second pass cancel
            // discards the same edits, so the result is 70 + 10 = 80 and width 2.
            foreach (string tlacitko in new[] { "OkButton", "ZrusButton" })
            {
                Obsluz(() => Klik(okno, "nastaveníToolStripMenuItem1"), d =>
                {
                    Pole<NumericUpDown>(d, "lokaceRychlostNumeric").Value += 10;
                    Pole<NumericUpDown>(d, "hranaTloustkaNumeric").Value += 1;
                    Klik(d, tlacitko);
                });
            }

            Assert.Equal(80, Nastaveni.PrumernaRychlost);
            Assert.Equal(2, Nastaveni.PeroHrana.Width);
            // The active pen's width follows the edge width set in the dialog.
            Assert.Equal(2, Nastaveni.PeroActive.Width);
        }

        [Fact]
        public void UkonceniEditoru_ZapiseNastaveni()
        {
            // A separate temp folder becomes the current directory, so quitting writes
            // nastaveni.ini there and the check reads that copy.
            string slozka = Path.Combine(Path.GetTempPath(), "bakpokus-ukonceni");
            Directory.CreateDirectory(slozka);
            File.Copy(Path.Combine(Slozka, "nastaveni.ini"), Path.Combine(slozka, "nastaveni.ini"), true);
            Directory.SetCurrentDirectory(slozka);
            editorGrafu okno = Prazdne();
            Nastaveni.AktivacniCas = 7;

            Klik(okno, "ukončitMenuItem");

            Assert.Contains("AktivacniCas[1-20]=7", File.ReadAllLines(Path.Combine(slozka, "nastaveni.ini")));
        }
    }
}
