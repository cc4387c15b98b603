/*
 * Holds application-wide settings in static fields: speed and time values, the zoom state, and the
 * pens used to draw edges and vertices. The static constructor calls Init, so defaults exist
 * before first use. UlozNastaveni writes a line-ordered text file. NahrajNastaveni reads that file
 * back by position, checks ranges, and on any failure reports the error and restores every default
 * through Init.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace BakPokus
{
    public static class Nastaveni
    {
        /// <summary>
        /// PuvodniSirka and PuvodniDelka are not set by Init or by the settings file, so they stay
        /// 0 unless assigned.
        /// </summary>
        public static int PuvodniSirka;
        public static int PuvodniDelka;
        /// <summary>
        /// Of the zoom fields, only KrokZoomu is saved and loaded; Zoom, PocetKroku and RezimZoom
        /// are reset only by Init.
        /// </summary>
        public static double Zoom;
        public static double KrokZoomu;
        public static int PocetKroku;
        public static bool RezimZoom;
        public static double PrumernaRychlost;
        public static double DojezdovyCas;
        public static double AktivacniCas;
        public static int PolomerVrcholu;
        public static Pen VrcholPen;
        public static Pen VrcholMys;
        public static Pen VrcholActive;
        public static Pen VrcholMinCesta;
        public static Pen VrcholDepo;
        public static Pen VrcholObvod;
        public static Pen PeroHrana;
        public static Pen PeroMys;
        public static Pen PeroPomocna;
        public static Pen PeroActive;
        public static Pen PeroMinCesta;

        static Nastaveni()
        {
            Init();
        }

        /// <summary>
        /// Creates new Pen objects on every call instead of changing the existing ones, so a Pen
        /// reference taken before the call keeps its old color and width.
        /// </summary>
        public static void Init()
        {
            PrumernaRychlost = 70.0;
            DojezdovyCas = 20.0;
            AktivacniCas = 3.0;
            Zoom = 1.0;
            KrokZoomu = 1.5;
            PocetKroku = 0;
            RezimZoom = false;
            PolomerVrcholu = 5;
            VrcholPen = new Pen(Color.Black);
            VrcholMys = new Pen(Color.Green);
            VrcholActive = new Pen(Color.Blue);
            VrcholMinCesta = new Pen(Color.Red);
            VrcholDepo = new Pen(Color.DarkOrange);
            VrcholObvod = new Pen(Color.DeepPink);
            PeroHrana = new Pen(Color.Black);
            PeroMys = new Pen(Color.Green);
            PeroPomocna = new Pen(Color.Cyan);
            PeroActive = new Pen(Color.Blue);
            PeroMinCesta = new Pen(Color.Red);
        }

        public static void UlozNastaveni(String nazevSouboru)
        {
            try
            {
                // The format is positional: NahrajNastaveni reads these lines back in exactly this
                // order and ignores the key text. Any added, removed or reordered line here must
                // be matched there. The bracketed ranges inside the keys are plain text; the
                // loader checks its own fixed limits.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(nazevSouboru))
                {
                    sw.WriteLine("[IZS]");
                    // Numbers are written and later parsed using the current culture, so a file
                    // reads back correctly only under a culture with the same decimal separator.
                    sw.WriteLine("PrumernaRychlost[1-300]=" + PrumernaRychlost);
                    sw.WriteLine("DojezdovyCas[1-120]=" + DojezdovyCas);
                    sw.WriteLine("AktivacniCas[1-20]=" + AktivacniCas);
                    sw.WriteLine("[ZOOM]");
                    sw.WriteLine("KrokZoomu[1.1-3.0]=" + KrokZoomu);
                    sw.WriteLine("[HRANY]");
                    sw.WriteLine("HranaBarva=" + DejRGBA(PeroHrana.Color));
                    sw.WriteLine("HranaTloustka[1-10]=" + PeroHrana.Width);
                    sw.WriteLine("HranaKurzorBarva=" + DejRGBA(PeroMys.Color));
                    sw.WriteLine("HranaKurzorTloustka[1-10]=" + PeroMys.Width);
                    sw.WriteLine("HranaPomocnaBarva=" + DejRGBA(PeroPomocna.Color));
                    sw.WriteLine("HranaPomocnaTloustka[1-10]=" + PeroPomocna.Width);
                    sw.WriteLine("HranaAktivniBarva=" + DejRGBA(PeroActive.Color));
                    sw.WriteLine("HranaAktivniTlouskta[1-10]=" + PeroActive.Width);
                    sw.WriteLine("HranaCestaBarva=" + DejRGBA(PeroMinCesta.Color));
                    sw.WriteLine("HranaCestaTloustka[1-10]=" + PeroMinCesta.Width);
                    sw.WriteLine("[VRCHOLY]");
                    sw.WriteLine("VrcholBarva=" + DejRGBA(VrcholPen.Color));
                    sw.WriteLine("VrcholTloustka[1-10]=" + VrcholPen.Width);
                    sw.WriteLine("VrcholKurzorBarva=" + DejRGBA(VrcholMys.Color));
                    sw.WriteLine("VrcholKurzorTloustka[1-10]=" + VrcholMys.Width);
                    sw.WriteLine("VrcholAktivniBarva=" + DejRGBA(VrcholActive.Color));
                    sw.WriteLine("VrcholAktivniTloustka[1-10]=" + VrcholActive.Width);
                    sw.WriteLine("VrcholCestaBarva=" + DejRGBA(VrcholMinCesta.Color));
                    sw.WriteLine("VrcholCestaTloustka[1-10]=" + VrcholMinCesta.Width);
                    sw.WriteLine("VrcholDepoBarva=" + DejRGBA(VrcholDepo.Color));
                    sw.WriteLine("VrcholDepoTloustka[1-10]=" + VrcholDepo.Width);
                    sw.WriteLine("VrcholObvodBarva=" + DejRGBA(VrcholObvod.Color));
                    sw.WriteLine("VrcholObvodTloustka[1-10]=" + VrcholObvod.Width);
                }
            }
            catch (Exception ex)
            {
                // Write errors are shown to the user and swallowed; the settings in memory are
                // unchanged.
                Hlaseni.Chyba("Chyba při ukládání nastavení:\n" + ex.Message);
            }
        }

        public static void NahrajNastaveni(String nazevSouboru)
        {
            try
            {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(nazevSouboru))
                {
                    // Section header lines are read and discarded without checking their text.
                    sr.ReadLine(); // [IZS]
                    PrumernaRychlost = Double.Parse(VytezRadek(sr.ReadLine()));
                    // An out-of-range value throws so that the catch below restores the defaults.
                    if (PrumernaRychlost < 1 || PrumernaRychlost > 300) throw new ArgumentException();
                    DojezdovyCas = Double.Parse(VytezRadek(sr.ReadLine()));
                    if (DojezdovyCas < 1 || DojezdovyCas > 120) throw new ArgumentException();
                    AktivacniCas = Double.Parse(VytezRadek(sr.ReadLine()));
                    if (AktivacniCas < 1 || AktivacniCas > 20) throw new ArgumentException();
                    sr.ReadLine(); // [ZOOM]
                    KrokZoomu = Double.Parse(VytezRadek(sr.ReadLine()));
                    if (KrokZoomu < 1.1 || KrokZoomu > 3) throw new ArgumentException();
                    sr.ReadLine(); // [HRANY]
                    PeroHrana.Color = VytezBarvu(sr.ReadLine());
                    PeroHrana.Width = VytezSirku(sr.ReadLine());
                    PeroMys.Color = VytezBarvu(sr.ReadLine());
                    PeroMys.Width = VytezSirku(sr.ReadLine());
                    PeroPomocna.Color = VytezBarvu(sr.ReadLine());
                    PeroPomocna.Width = VytezSirku(sr.ReadLine());
                    PeroActive.Color = VytezBarvu(sr.ReadLine());
                    PeroActive.Width = VytezSirku(sr.ReadLine());
                    PeroMinCesta.Color = VytezBarvu(sr.ReadLine());
                    PeroMinCesta.Width = VytezSirku(sr.ReadLine());
                    sr.ReadLine(); // [VRCHOLY]
                    VrcholPen.Color = VytezBarvu(sr.ReadLine());
                    VrcholPen.Width = VytezSirku(sr.ReadLine());
                    VrcholMys.Color = VytezBarvu(sr.ReadLine());
                    VrcholMys.Width = VytezSirku(sr.ReadLine());
                    VrcholActive.Color = VytezBarvu(sr.ReadLine());
                    VrcholActive.Width = VytezSirku(sr.ReadLine());
                    VrcholMinCesta.Color = VytezBarvu(sr.ReadLine());
                    VrcholMinCesta.Width = VytezSirku(sr.ReadLine());
                    VrcholDepo.Color = VytezBarvu(sr.ReadLine());
                    VrcholDepo.Width = VytezSirku(sr.ReadLine());
                    VrcholObvod.Color = VytezBarvu(sr.ReadLine());
                    VrcholObvod.Width = VytezSirku(sr.ReadLine());
                }
            }
            catch (Exception ex)
            {
                // Every failure lands here, including a file that is too short: ReadLine returns
                // null and the helper then throws. Values assigned before the failure are also
                // replaced, because Init resets everything.
                Hlaseni.Chyba("Chyba při nahrávání nastavení - špatný formát či hodnota mimo povolený rozsah:" + "\n" + ex.Message + "\n\nNahrávám defaultní nastavení!!");
                Init();
            }
        }

        private static String VytezRadek(String radek)
        {
            // The value is everything after the first '='. If there is no '=', IndexOf gives -1
            // and the whole line is returned, which normally fails to parse.
            int index = radek.IndexOf("=");
            return radek.Substring(index + 1);
        }

        private static String DejRGBA(Color color)
        {
            // Produces text such as (255,0,0,255) for opaque red, with alpha placed last.
            return "(" + color.R + "," + color.G + "," + color.B + "," + color.A + ")";
        }

        private static Color VytezBarvu(String radek)
        {
            // Keeps the text after the first '(' and drops the final character, which should be
            // ')'. Example: HranaBarva=(0,128,0,255) splits into 0,128,0,255, and FromArgb moves
            // the last part into the alpha position, giving opaque green.
            int index = radek.IndexOf("(");
            radek = radek.Substring(index + 1);
            radek = radek.Remove(radek.Length - 1);
            string[] barva = radek.Split(new char[] { ',' });
            return Color.FromArgb(int.Parse(barva[3]), int.Parse(barva[0]), int.Parse(barva[1]), int.Parse(barva[2]));
        }

        private static float VytezSirku(String radek)
        {
            float sirka = float.Parse(VytezRadek(radek));
            // A width outside 1 to 10 throws, and NahrajNastaveni's catch treats it like any parse
            // error.
            if (sirka < 1 || sirka > 10) throw new Exception();
            return sirka;
        }
    }
}
