using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BakPokus;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BakPokus.Tests
{
    /// <summary>
    /// Společný základ testů: každý test začíná ve výstupní složce s výchozím nastavením a
    /// okna, která otevřel, na konci zavře.
    /// </summary>
    public abstract class Zaklad : IDisposable
    {
        protected static readonly string Slozka = AppDomain.CurrentDomain.BaseDirectory;

        protected Zaklad()
        {
            Environment.CurrentDirectory = Slozka;
            Nastaveni.Init();
        }

        public void Dispose()
        {
            // Výchozí hodnoty dřív, než zavírané okno zapíše nastaveni.ini.
            Environment.CurrentDirectory = Slozka;
            Nastaveni.Init();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        /// <summary>
        /// Provede akci; každé okno, které se mezitím otevře nad ostatními (hlášení či dialog),
        /// předá časovač další obsluze v pořadí, okno nad jejich počet zavře. Vrací titulky oken.
        /// </summary>
        protected static List<string> Obsluz(Action akce, params Action<Form>[] obsluhy)
        {
            List<Form> znama = Application.OpenForms.Cast<Form>().ToList();
            List<string> tituly = new List<string>();
            int dalsi = 0;
            bool ceka = false;
            using (Timer casovac = new Timer { Interval = 50 })
            {
                casovac.Tick += (s, e) =>
                {
                    Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !znama.Contains(x));
                    if (ceka || okno == null)
                        return;
                    tituly.Add(okno.Text);
                    Action<Form> obsluha = dalsi < obsluhy.Length ? obsluhy[dalsi++] : Zavri;
                    ceka = true;
                    okno.BeginInvoke((Action)(() => { ceka = false; obsluha(okno); }));
                };
                casovac.Start();
                akce();
            }
            return tituly;
        }

        protected static T Pole<T>(object o, string nazev)
        {
            return (T)o.GetType().GetField(nazev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        protected static void Volej(object o, string metoda, params object[] argumenty)
        {
            o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argumenty);
        }

        /// <summary>Klikne na položku menu či tlačítko formuláře podle názvu jeho pole.</summary>
        protected static void Klik(object o, string nazev)
        {
            object prvek = Pole<object>(o, nazev);
            if (prvek is ToolStripItem)
                ((ToolStripItem)prvek).PerformClick();
            else
                ((Button)prvek).PerformClick();
        }

        /// <summary>Vyplní dialog nového projektu bez pozadí a potvrdí ho.</summary>
        protected static Action<Form> BezPozadi(string sirka, string delka)
        {
            return d =>
            {
                Pole<RadioButton>(d, "NoBackgroundRadio").Checked = true;
                Pole<TextBox>(d, "WidthTextBox").Text = sirka;
                Pole<TextBox>(d, "HeightTextBox").Text = delka;
                Klik(d, "OkButton");
            };
        }

        /// <summary>Zadá v souborovém dialogu cestu a potvrdí ji.</summary>
        protected static Action<Form> Soubor(string cesta)
        {
            return d =>
            {
                d.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = cesta;
                d.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        /// <summary>Otevře hlavní okno bez projektu.</summary>
        protected static editorGrafu Prazdne()
        {
            editorGrafu okno = new editorGrafu();
            okno.Show();
            return okno;
        }

        /// <summary>Otevře hlavní okno a založí v něm nový projekt bez pozadí.</summary>
        protected static editorGrafu Okno(int sirka = 400, int delka = 400)
        {
            editorGrafu okno = Prazdne();
            Obsluz(() => Klik(okno, "novýMenuItem"), BezPozadi(sirka.ToString(), delka.ToString()));
            return okno;
        }

        protected static Editor EditorOkna(editorGrafu okno)
        {
            return Pole<Editor>(okno, "editor");
        }

        /// <summary>Vrcholy grafu v editoru okna.</summary>
        protected static List<GrafVrchol> Vrcholy(editorGrafu okno)
        {
            return Pole<List<GrafVrchol>>(Pole<object>(EditorOkna(okno), "graf"), "vrcholy");
        }

        protected static List<GrafHrana> Hrany(editorGrafu okno)
        {
            return Pole<List<GrafHrana>>(Pole<object>(EditorOkna(okno), "graf"), "hrany");
        }

        protected static Size Platno(editorGrafu okno)
        {
            return Pole<KresliciPlatno>(okno, "platno").Picture.Size;
        }

        /// <summary>Cesta k souboru v dočasné složce; případný starý soubor smaže.</summary>
        protected static string Docasny(string nazev)
        {
            string cesta = Path.Combine(Path.GetTempPath(), nazev);
            File.Delete(cesta);
            return cesta;
        }

        protected static readonly Action<Form> Zavri = x => x.Close();

        /// <summary>Myš na plátně, jak ji předávají události: najetí, stisk, případný tah a puštění.</summary>
        protected static void Mys(editorGrafu okno, MouseButtons tlacitko, Point od, Point kam)
        {
            Volej(okno, "platnoKreslici_MouseMove", okno, new MouseEventArgs(MouseButtons.None, 0, od.X, od.Y, 0));
            Volej(okno, "platnoKreslici_MouseDown", okno, new MouseEventArgs(tlacitko, 1, od.X, od.Y, 0));
            if (kam != od)
                Volej(okno, "platnoKreslici_MouseMove", okno, new MouseEventArgs(tlacitko, 0, kam.X, kam.Y, 0));
            Volej(okno, "platnoKreslici_MouseUp", okno, new MouseEventArgs(tlacitko, 1, kam.X, kam.Y, 0));
        }

        protected static void Klik(editorGrafu okno, MouseButtons tlacitko, int x, int y)
        {
            Mys(okno, tlacitko, new Point(x, y), new Point(x, y));
        }

        /// <summary>Pravý klik na prvek; vrací název a ohodnocení, jak je ukáže skupina Vrchol či Hrana.</summary>
        protected static string Vyber(editorGrafu okno, int x, int y)
        {
            Klik(okno, MouseButtons.Right, x, y);
            string skupina = Pole<GroupBox>(okno, "vrcholGroup").Enabled ? "vrchol" : "hrana";
            return Pole<TextBox>(okno, skupina + "NazevEdit").Text + " " + Pole<TextBox>(okno, skupina + "OhodEdit").Text;
        }

        /// <summary>Nakreslí vrcholy levými kliky a hrany tahy mezi nimi (dvojice indexů).</summary>
        protected static void Graf(editorGrafu okno, Point[] vrcholy, params int[] hrany)
        {
            foreach (Point p in vrcholy)
                Klik(okno, MouseButtons.Left, p.X, p.Y);
            for (int i = 0; i < hrany.Length; i += 2)
                Mys(okno, MouseButtons.Left, vrcholy[hrany[i]], vrcholy[hrany[i + 1]]);
        }
    }
}
