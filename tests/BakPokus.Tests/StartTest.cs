/*
 * Checks program start through the assembly entry point, and that the two help commands each open
 * one window with the expected title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BakPokus;
using Xunit;

namespace BakPokus.Tests
{
    public class StartTest : Zaklad
    {
        [Fact]
        public void Start_NacteDodaneNastaveniBezHlaseni()
        {
            Nastaveni.PrumernaRychlost = 5;
            Nastaveni.PeroHrana.Width = 7;
            Nastaveni.VrcholObvod.Color = System.Drawing.Color.White;
            string titulek = null;

            // Only the main window opens, and the handler closes it. Settings changed before start
            // are replaced by the shipped file without any message window.
            List<string> okna = Obsluz(() => typeof(editorGrafu).Assembly.EntryPoint.Invoke(null, null),
                okno => { titulek = okno.Text; okno.Close(); });

            Assert.Equal(new[] { "Editor úloh teorie grafů" }, okna);
            // These are the shipped values, not the 5, 7 and white set above.
            Assert.Equal(70, Nastaveni.PrumernaRychlost);
            Assert.Equal(1, Nastaveni.PeroHrana.Width);
            Assert.Equal(System.Drawing.Color.FromArgb(255, 20, 147), Nastaveni.VrcholObvod.Color);
        }

        [Fact]
        public void Napoveda_UkazeOvladaniAOProgramu()
        {
            editorGrafu okno = Prazdne();

            Assert.Equal(new[] { "Ovládání" }, Obsluz(() => Klik(okno, "ovládáníMenuItem")));
            Assert.Equal(new[] { "O programu" }, Obsluz(() => Klik(okno, "oProgramuToolStripMenuItem")));
        }
    }
}
