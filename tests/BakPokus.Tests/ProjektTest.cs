/*
 * Checks project handling: a new blank project of a given size or one with a background image, and
 * refusal of bad new-project input. It also covers saving and reopening a graph with depots and a
 * background, and that Save after a new project leaves the earlier file alone. A last test checks
 * the canvas size when a file is opened into a window that already has a project.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BakPokus;
using Xunit;

namespace BakPokus.Tests
{
    public class ProjektTest : Zaklad
    {
        static Action<Form> SObrazkem(string soubor)
        {
            return d =>
            {
                Pole<RadioButton>(d, "FromFileRadio").Checked = true;
                Pole<TextBox>(d, "FilePathTextBox").Text = soubor;
                Klik(d, "OkButton");
            };
        }

        [Fact]
        public void NovyBezPozadi_DaPlatnoZadaneVelikosti()
        {
            // A width of 4000 is accepted, and the canvas takes the entered size exactly.
            editorGrafu okno = Okno(4000, 400);

            Assert.Equal(new Size(4000, 400), Platno(okno));
            Assert.True(Pole<Panel>(okno, "ovladaniPanel").Visible);
        }

        [Fact]
        public void NovySeSpatnymZadanim_OdmitneADialogZustaneOtevreny()
        {
            string text = Docasny("neobrazek.png");
            File.WriteAllText(text, "neni obrazek");
            editorGrafu okno = Prazdne();

            // Each bad entry brings an error that Zavri closes, and the dialog stays open for the
            // next handler. Widths 399 and 4001 and the letter-O "4OO" are refused, as are a
            // missing file and a text file posing as a PNG. Cancel then closes the dialog without
            // creating an editor.
            var okna = Obsluz(() => Klik(okno, "novýMenuItem"),
                BezPozadi("399", "500"), Zavri, BezPozadi("400", "4001"), Zavri, BezPozadi("4OO", "400"), Zavri,
                SObrazkem(Docasny("chybi.png")), Zavri, SObrazkem(text), Zavri, d => Klik(d, "ZrusButton"));

            // Expected titles are five dialog-and-error pairs followed by the final dialog.
            Assert.Equal(Enumerable.Repeat(new[] { "Nový projekt", "Chyba" }, 5).SelectMany(x => x).Concat(new[] { "Nový projekt" }), okna);
            Assert.Null(EditorOkna(okno));
        }

        [Fact]
        public void UlozitAOtevrit_VratiGrafDepaAPozadi()
        {
            string obrazek = Docasny("pozadi.png"), soubor = Docasny("projekt.grf");
            // A blank 500×450 PNG serves as the background.
            using (Bitmap bmp = new Bitmap(500, 450))
                bmp.Save(obrazek, ImageFormat.Png);
            editorGrafu okno = Prazdne();
            Obsluz(() => Klik(okno, "novýMenuItem"), SObrazkem(obrazek));
            Graf(okno, new[] { new Point(100, 100), new Point(200, 100) }, 0, 1);
            Vyber(okno, 100, 100);
            Pole<TextBox>(okno, "vrcholOhodEdit").Text = "3";
            Klik(okno, "vrcholUlozButton");
            Obsluz(() => Klik(okno, "najdiDepaToolStripMenuItem"), d => Klik(d, "OkButton"));
            // The first save goes through Save As. After v2 is renamed to Brno, a plain Save must
            // write to the same path and include the rename.
            Obsluz(() => Klik(okno, "uložitJakoMenuItem"), Soubor(soubor));
            Vyber(okno, 200, 100);
            Pole<TextBox>(okno, "vrcholNazevEdit").Text = "Brno";
            Klik(okno, "vrcholUlozButton");
            Klik(okno, "uložitMenuItem");

            editorGrafu otevrene = Prazdne();
            Obsluz(() => Klik(otevrene, "otevřítToolStripMenuItem"), Soubor(soubor));

            // v1 keeps the weight 3 set before saving, and Brno keeps the default weight 1.
            Assert.Equal(new[] { "v1 3", "Brno 1" }, Vrcholy(otevrene).Select(v => v.Nazev + " " + v.Ohodnoceni));
            Assert.Equal(100, Assert.Single(Hrany(otevrene)).Ohodnoceni);
            Assert.Equal("v1", Assert.Single(EditorOkna(otevrene).UdajeODepech()).Vrchol.Nazev);
            Assert.True(Pole<ToolStripMenuItem>(otevrene, "zrusDepaMenu").Enabled);
            Assert.Equal(new Size(500, 450), Pole<KresliciPlatno>(otevrene, "platno").Picture.BackgroundImage.Size);
            // The canvas takes the background image's size, 500×450.
            Assert.Equal(new Size(500, 450), Platno(otevrene));
        }

        [Fact]
        public void UlozitPoNovemProjektu_NeprepiseSouborPredchozihoProjektu()
        {
            string soubor = Docasny("predchozi.grf");
            editorGrafu okno = Okno();
            Obsluz(() => Klik(okno, "uložitJakoMenuItem"), Soubor(soubor));
            byte[] ulozeno = File.ReadAllBytes(soubor);
            // Starting a new project after Save As is what must stop the next plain Save from
            // reusing the earlier path.
            Obsluz(() => Klik(okno, "novýMenuItem"), BezPozadi("400", "400"));
            Graf(okno, new[] { new Point(100, 100) });

            // Save now opens one window, which the default handler closes, and the earlier file
            // keeps its bytes.
            Assert.Single(Obsluz(() => Klik(okno, "uložitMenuItem")));
            Assert.Equal(ulozeno, File.ReadAllBytes(soubor));
        }

        [Fact]
        public void OtevritPriOtevrenemProjektu_DaVelikostOtevrenehoProjektu()
        {
            string soubor = Docasny("maly400.grf");
            editorGrafu maly = Okno(400, 400);
            Obsluz(() => Klik(maly, "uložitJakoMenuItem"), Soubor(soubor));

            // Opening the 400×400 file into an 800×600 project must resize the canvas to the
            // opened project.
            editorGrafu okno = Okno(800, 600);
            Obsluz(() => Klik(okno, "otevřítToolStripMenuItem"), Soubor(soubor));

            Assert.Equal(new Size(400, 400), Platno(okno));
        }
    }
}
