using System.Drawing;
using System;
using System.Collections.Generic;

namespace BakPokus
{
    /// <summary>
    /// Třída reprezentující podkladový element grafu, vrchol. Vrchol je charakterizován svou pozicí, vykreslovací pozicí,
    /// ohodnocením a dalšími parametry. Reprezentuje vřcholy ve všech variantách v tomto
    /// programu užitých.
    /// </summary>
    [Serializable()]
    public class GrafVrchol: GrafPrvek
    {
       // Konstanta udávající zdroj velikosti prvku.
       static int polomer = Nastaveni.PolomerVrcholu;
       
       // Konstanta specifikující velikost prvku.
       static Size VrcholSize = new Size(polomer * 2, polomer * 2);

       // Atribut ukládající svůj vykreslovací poloha, tato poloha je použita pouze v případě kdy není nastaveno
       // přiblížení.
       private Point vykreslovaciPoloha;

       // Atribut ukládající svójí vykreslovací poloha v případě kdy je přiblížení nastaveno
       private Point zoomVykreslovaciPoloha;

       // Atribut ukládající matematickou polohu.
       private Point poloha;
       
       /// <summary>
       /// Automatický accessor na atribut specifikující všechny hrany instidující tomuto vrcholu.
       /// </summary>
       /// <returns>Předá graf hran které instidují tomuto vrcholu.</returns>
        public List<GrafHrana> PrilehleHrany
       {
           get;
           private set;
       }

       public int GrafoveId
       {
           get;
           set;
       }

       /// <summary>
       /// Accessor atributu, jenž specifikuje vrchol. Pole je závislé na objektech <see cref="Nastaveni"/>
       /// je si to vždy pamatuje a jednoduše při deserializaci přepočítá souřadnice.
       /// </summary>
       /// <returns>Poskytne matematické souřadnice</returns>
       public Point Poloha
       {
           // When zoomed, this returns the screen centre. At zoom 1 it returns the stored
           // mathematical position. The setter only writes the mathematical position.
           get
           {
               if (Nastaveni.Zoom != 1.0)
               {
                   return zoomVykreslovaciPoloha;
               }
               return poloha;
           }
           private set { poloha = value; }
       }

       /// <summary>
       /// Accesor na stupeň vrcho, tzn. množství incidujících hran.
       /// </summary>
       /// <returns>Stupeň vrcholu.</returns>
       public int StupenVrcholu
       {
           // Counts list entries, so an edge added twice counts twice.
           get { return PrilehleHrany.Count; }
       }

       /// <summary>
       /// Accessor atributu
       /// </summary>
       /// <returns>Může se odvolávat na současnou vzdálenost a tou může být upravována.</returns>
       public double Vzdalenost
       {
           get;
           set;
       }

        /// <summary>
        /// Accesor atributu informujícího o zda-li se prvek projel či nikoliv.
        /// </summary>
       public bool Projit
       {
           get;
           set;
       }
       /// <summary>
       /// Accesor atributů které zaznamenávájí o tom jestli jsou potomky na vítězné cestě či nikoliv.
       /// </summary>
       public bool VMinCeste
       {
           get;
           set;
       }

       /// <summary>
       /// Accesor atributu které zaznamenají že jsou depy.
       /// </summary>
       public bool JeDepo
       {
           get;
           set;
       }

       /// <summary>
       /// Accesor atributů které zaznamenají že jsou na obvodu.
       /// </summary>
       public bool JeVObvodu
       {
           get;
           set;
       }
       
       /// <summary>
       /// Konstruktor vybraného verzí vrcholu, jeho polohy a nazvu.
       /// </summary>
       /// <param name="poloha">Hodnota zajišťující polohu prvku.</param>
       /// <param name="nazev">Hodnota značící typ vrcholu (verzi).</param>
       public GrafVrchol(Point poloha, string nazev, int id=-1)
       {
           this.poloha = poloha;
           // Top-left corner of the bounding box. With a radius of 5, the point (100,100) gives
           // (95,95).
           vykreslovaciPoloha = new Point(this.poloha.X - polomer, this.poloha.Y - polomer);
           // Under zoom, the given point is a screen point. It is kept as the zoomed centre, and
           // the stored position is scaled back by NormalizujPolohu.
           zoomVykreslovaciPoloha = poloha;
           if (Nastaveni.Zoom != 1.0)
           {
               NormalizujPolohu();
           }
           Nazev = nazev;
           // A new vertex has weight 1.0 and id -1 unless one is passed in.
           Ohodnoceni = 1.0;
           GrafoveId = id;
           PrilehleHrany = new List<GrafHrana>();
           VMinCeste = false;
           JeDepo = false;
           JeVObvodu = false;

       }
       /// <summary>
       /// Metoda definující chování vykreslujícího se vrcholu, kde je nadefinováno nezvýraznění,
       /// myš okolo, se myší, se zvoleným nebo minimální cesta.
       /// </summary>
       /// <param name="g">Grafické plátno, na kterém se vrchol vykresluje.</param>
       /// <param name="polohaKurzoru">Polohou kurzoru myši, od které se vedou výše uvedené zvýraznění.</param>
       /// <param name="aktivni">Zda je prvek aktivní (klasický přístup)</param>
       public void Vykresli(Graphics g, Point polohaKurzoru, bool aktivni = false)
       {
           Rectangle kruh = new Rectangle(vykreslovaciPoloha, VrcholSize);
           // Only one style is drawn, in this priority: depot, perimeter, shortest path, then
           // normal or hover. The active style shows only when none of the three flags is set.
           if (JeDepo)
           {
               g.DrawEllipse(Nastaveni.VrcholDepo, kruh);
           }
           else if(JeVObvodu)
           {
               g.DrawEllipse(Nastaveni.VrcholObvod,kruh);
           }
           else if (VMinCeste)
           {
               g.DrawEllipse(Nastaveni.VrcholMinCesta, kruh);
           }
           else if (!aktivni)
           {
               g.DrawEllipse(JeOkolo(polohaKurzoru) ? Nastaveni.VrcholMys : Nastaveni.VrcholPen, kruh);
           }
           else
           {
              g.DrawEllipse(Nastaveni.VrcholActive, kruh);
           }
       }
       /// <summary>
       /// Metoda poskytující informaci o tom zda je kódem uvolní poloha v okolí vrcholu, na které
       /// jsou se pře uživatelem definovaná hranice (kurzory myši) nachází bod.
       /// </summary>
       /// <param name="poloha">Poloha kolem, které se hypoteticky kurzory nachází.</param>
       /// <param name="prunik">Zda je hledání založeno na prunikují (menší šíře klika)</param>
       /// <returns>Vrací informaci zda bod leží v tomto prostoru nebo nikoliv.</returns>
       public bool JeOkolo(Point poloha, bool prunik = false)
       {
           // The intersection test doubles the reach. A radius of 5 hits within 10 px. The
           // boundary counts as inside.
           int polomerOkolo = prunik ? polomer * 2 : polomer;
           return Math.Sqrt(Math.Pow(Poloha.X - poloha.X, 2) + Math.Pow(Poloha.Y - poloha.Y, 2)) <= polomerOkolo;
       }
       /// <summary>
       /// Metoda zajišťující přidání incidující hrany tomuto vrcholu.
       /// </summary>
       /// <param name="hrana">Hrana v tomto bodě incidující.</param>
       public void PridejIncidujiciHranu(GrafHrana hrana)
       {
           // No duplicate check is made.
           PrilehleHrany.Add(hrana);
       }
       /// <summary>
       /// Metoda pro zrušení hrany na tomto vrcholu incidující.
       /// </summary>
       /// <param name="hrana">Hrana určená k zrušení.</param>
       public void OdeberIncidujiciHranu(GrafHrana hrana)
       {
           // Removes only the first occurrence. An edge not in the list is ignored.
           PrilehleHrany.Remove(hrana);
       }
       /// <summary>
       /// Metoda zajišťující posunutí vrcholu na zadanou pozici.
       /// </summary>
       /// <param name="cilovaPoloha">Cílová poloha, nemusí být okamžitá.</param>
       public void ZmenPolohu(Point cilovaPoloha)
       {
           // Under zoom, the setter first stores the screen point. The draw corner is taken from
           // that screen point before NormalizujPolohu converts the position back. At zoom 1 the
           // zoomed centre is not updated, but Poloha does not read it then.
           Poloha = cilovaPoloha;
           vykreslovaciPoloha = new Point(poloha.X - polomer, poloha.Y - polomer);
           if (Nastaveni.Zoom != 1.0)
           {
               zoomVykreslovaciPoloha = cilovaPoloha;
               NormalizujPolohu();
           }
       }
       /// <summary>
       /// Metoda zajišťující přepočet existujícího vrcholu. K tomu je předáno vykreslovací poloha.
       /// </summary>
       public void PrepoctiExistujici()
       {
           // The radius is subtracted before scaling, and int casts truncate. With position
           // (100,100), radius 5 and zoom 2, the corner is (190,190) and the centre is (195,195).
           vykreslovaciPoloha = new Point((int)((poloha.X - polomer) * Nastaveni.Zoom),
               (int)((poloha.Y - polomer) * Nastaveni.Zoom));
           zoomVykreslovaciPoloha = new Point(vykreslovaciPoloha.X + polomer,
               vykreslovaciPoloha.Y + polomer);
       }
       /// <summary>
       /// Metoda zajišťující normalizaci polohy. Využívá atributů v tomto programu definovaných a celá
       /// metoda je určena pro deserializaci.
       /// </summary>
       private void NormalizujPolohu()
       {
           // Undoes the zoom steps. Negative steps multiply by KrokZoomu and positive steps
           // divide. Each step truncates, so with KrokZoomu 2 and two steps, 101 becomes 50 and
           // then 25. Zero steps leaves the position unchanged.
           for (int i = 0; i < Math.Abs(Nastaveni.PocetKroku); i++)
           {
               if (Nastaveni.PocetKroku < 0)
               {
                   poloha = new Point((int)(poloha.X * Nastaveni.KrokZoomu),
                       (int)(poloha.Y * Nastaveni.KrokZoomu));
               }
               else
               {
                   poloha = new Point((int)(poloha.X / Nastaveni.KrokZoomu),
                       (int)(poloha.Y / Nastaveni.KrokZoomu));
               }
           }
       }

       public Point DejNormalizovanouPolohu()
       {
           // Always the stored mathematical position, ignoring zoom, unlike Poloha.
           return poloha;
       }
    }
}
