using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.Serialization;

namespace BakPokus
{
    /// <summary>
    /// 
    /// Třída <c>Editor</c> je jedinou zprostředkující třídou mezi uživatelským rozhraním a pro něj netransparentním grafem.
    /// </summary>
    [Serializable()]
    public class Editor
    {
        /// <summary>
        /// Graf udržovaný editorem. Celý graf je pouze s pomocí třídy <c>Editor</c>
        /// Tato instance grafu je vytvářena editorem v jeho konstruktoru.
        /// Dále je vždy pouze jedna a to ta, která je určená v konstruktoru.
        /// </summary>
        private Graf graf;

        /// <summary>
        /// Plátno opatřené událostmi kurzoru, které je plně závislé na kliknutí uživatele.
        /// </summary>
        [NonSerialized()] private KresliciPlatno platno;

        /// <summary>
        /// Stlacená pozice je potřebná pro vytvoření hrany mezy libovolnými dvěma body.
        /// </summary>
        [NonSerialized()] private Point stlaceniPolohaKurzoru;

        /// <summary>
        /// Jestliže se uživatel s kurzorem pohybuje po plátně s stisknutým levý tlačítkem myši.
        /// </summary>
        [NonSerialized()] private bool tahMysi;

        /// <summary>
        /// Poloha kurzoru, která je zaznamenávaná kdykoliv se uživatel hýbe kurzorem nad plátnem.
        /// </summary>
        [NonSerialized()] private Point polohaKurzoru;

        /// <summary>
        /// Veřejný accessor stlačené polohy kurzoru nad plátnem, zpřístupňuje poslední zaznamenaný
        /// stisk levého tlačítka myši.
        /// </summary>
        /// <returns>Polohu zatím posledního stlačení myši.</returns>
        public Point StlaceniPolohaKurzoru
        {
            // The press point is not serialized, so after deserialization it is Point.Empty until
            // the next mouse press.
            get { return stlaceniPolohaKurzoru; }
            set { stlaceniPolohaKurzoru = value; }
        }
        /// <summary>
        /// Veřejný accessor zda se uživatel hýbe myší nad plátnem, zpřístupňuje informace o tahu myši se stisknutým levým
        /// tlačítkem myši.
        /// </summary>
        /// <returns>Informaci zda pohybuje uživatel kurzorem nad plátnem, zatímco je stisknuté levé tlačítko.</returns>
        public bool TahMysi
        {
            // Not serialized, so after deserialization it reads false.
            get { return tahMysi; }
            set { tahMysi = value; }
        }
        /// <summary>
        /// Veřejný accessor posledního zaznamenaného pohybu kurzoru nad plátnem.
        /// </summary>
        /// <returns>Poslední polohu kurzoru nad plátnem.</returns>
        public Point PolohaKurzoru
        {
            // Only NastavPolohuKurzoru writes this, and it repaints each time. All click, hover
            // and edge actions use this stored point rather than a point passed in.
            get { return polohaKurzoru; }
            private set { polohaKurzoru = value; }
        }
        /// <summary>
        /// Veřejný accessor pro archívní referenci na pozadí plátna.
        /// </summary>
        /// <returns>Hodnotu využivanou pro 
        ///  uložení stavu plátna v době serializace.</returns>
        public Image ArchivPlatna
        {
            get;
            private set;
        }

        /// <summary>
        /// Veřejný accessor pro archívní referenci na velikost plátna.
        /// </summary>
        /// <returns>Hodnotu využivanou pro uložení polohy serializace.</returns>
        public Size ArchivVelikostiPlatna
        {
            get;
            private set;
        }

        /// <summary>
        /// Konstruktor pro plně funkční editor.
        /// </summary>
        /// <param name="platno">Desktopové plátno podporující události myši, jejichž hodnoty jsou zpracovávány
        /// uvnitř této třídy.</param>
        public Editor(KresliciPlatno platno)
        {
            // The editor always starts with a new empty graph. The canvas is not serialized, so a
            // deserialized editor needs VlozPlatno before any method that repaints.
            this.platno = platno;
            graf = new Graf();
        }

        /// <summary>
        /// Metoda informující editor o přesunu kurzoru.
        /// </summary>
        /// <param name="poloha">Poslední poloha kurzoru.</param>
        public void NastavPolohuKurzoru(Point poloha)
        {
            // Repainting on every move keeps the hover highlight and the helper edge in step with
            // the cursor.
            PolohaKurzoru = poloha;
            platno.Picture.Invalidate();
        }

        /// <summary>
        /// Metoda informující editor o kliku uživatele.
        /// </summary>
        /// <param name="e">MouseEventArgs event umožňující zjistit druh kliku a tím mu třeba adekvátní
        /// reagovat na onen klik.
        /// </param>
        /// <param name="min">zda hledáme mezi vrcholy začátky, konce nebo nic</param>
        /// <param name="depo">Příznak udávající stav nastavení programu na vkládání depo</param>
        public bool KlikNaPlatno(MouseEventArgs e, Nullable<bool> min, bool depo)
        {
            bool jestli;
            // Order decides priority. The middle button always removes, whatever the mode. min
            // true marks the start and min false marks the end. The depot flag is read only when
            // min is null. Any other click adds a vertex named "default".
            if (e.Button == MouseButtons.Middle)
            {
                jestli = graf.Odeber(PolohaKurzoru);
            }
            else if(min == true)
            {
                jestli = graf.OznacZacatek(PolohaKurzoru);
            }
            else if (min == false)
            {
                jestli = graf.OznacKonec(PolohaKurzoru);
            }
            else if (depo == true)
            {
                jestli = graf.PridejDepo(PolohaKurzoru);
            }
            else
            {
                jestli = graf.PridejVrchol(PolohaKurzoru, "default");
            }

            // The canvas is repainted even when the graph did not change.
            platno.Picture.Invalidate();
            return jestli;
        }
        /// <summary>
        /// Metoda označí prvek jako aktuálně vybraný a to tam, kde ukazaovatel myši je.
        /// </summary>
        public void AktivujPrvek()
        {
            // Selection uses the last recorded cursor position, so NastavPolohuKurzoru must have
            // run first.
            graf.AktivujPrvek(PolohaKurzoru);
        }
        /// <summary>
        /// Metoda zruší vybraný prvek.
        /// </summary>
        public void ZrusAktivniPrvek()
        {
            graf.ZrusAktivni();
        }
        /// <summary>
        /// Metoda vykreslující vrcholy, hrany a pomocnou hranu. Všechny tyto prvky jsou vhodně
        /// obarveny. Volá se kdykoliv jsou data nad plátnem Picture Boxu platná. Atributem je
        /// grafické plátno na kterém se vrcholy a hrany vykreslují.
        /// </summary>
        /// <param name="g"></param>
        public void VykreslitGraf(Graphics g)
        {
            // Later calls paint over earlier ones, so edges and the helper edge show on top of
            // vertices.
            graf.VykresliVrcholy(g, PolohaKurzoru);
            graf.VykresliHrany(g, PolohaKurzoru);
            graf.VykresliPomocnouHranu(g, PolohaKurzoru);
        }
        /// <summary>
        /// Jednou metodou vyřešávající přidání hrany, nebo aktivní posun hrany a
        /// taky vykreslení pomocné hrany editovaného grafu. Metoda je volána vždy
        /// při vykreslování plátna.
        /// </summary>
        /// <param name="e">MouseEventArgs argument definující o jaký klik šlo.</param>
        public void KlikAPohyb(MouseEventArgs e)
        {
            // The helper edge from the press point to the cursor is refreshed on every call. It is
            // removed only once dragging has stopped.
            graf.PridejPomocnouHranu(StlaceniPolohaKurzoru, PolohaKurzoru);
            if (!TahMysi)
            {
                // When PridejHranu returns a vertex, that vertex is moved to the release point
                // instead of an edge being kept.
                GrafVrchol vrchol = graf.PridejHranu(StlaceniPolohaKurzoru, PolohaKurzoru, "default");
                    if (vrchol != null)
                    {
                        graf.PresunVrchol(vrchol, PolohaKurzoru);
                    }
                graf.OdeberPomocnouHranu();
                platno.Picture.Invalidate();
            }
        }
        /// <summary>
        /// Metoda preventivně zjišťuje zda v editoru je aktivní vrchol či nemá.
        /// </summary>
        /// <returns>Aktivní prvek editoru, vrchol nebo hrana, jinak nulový ukazatel na prvek.</returns>
        public GrafPrvek DejAktivniho()
        {
            // Returns null when neither a vertex nor an edge is active.
            return graf.DejAktivni();
        }
        /// <summary>
        /// Metoda, která spouští algoritmus hledání minimální cesty.
        /// </summary>
        /// <returns>Informaci, zda-li je možno vůbec cestu nalézt, zda-li
        /// nenastala chyba v bodu, kde se má nalézt minimální cesta nebo zda
        /// nastala chyba ohledně nenastavení bodu pro počátek a konec nebo
        /// zda nenastala chyba v nenastavení dopravního prostředku.
        /// </returns>
        public Nullable<bool> NajdiMinCestu()
        {
            // Three outcomes: true, false, or null. The caller must handle all three.
            Nullable<bool> vysledek = graf.HledejMinCestu();
            platno.Invalidate();
            return vysledek;
        }
        /// <summary>
        /// Metoda, která spouští algoritmus hledání depa.
        /// </summary>
        /// <param name="pocetDep">Počet hledaných dep.</param>
        /// <returns>Informaci, zda bylo možné hledání provést</returns>
        public List<Depo> NajdiDepa(int pocetDep)
        {
            List<Depo> depa = graf.NajdiDepa(pocetDep, null);
            // Null means the search could not run. Depot marks already on the graph are then left
            // as they were.
            if (depa == null)
            {
                return null;
            }
            // Old depot marks are cleared before the new ones are set, so only the latest result
            // is shown.
            graf.OdznacDepa();
            graf.VyznacDepa(depa);
            platno.Invalidate();
            return depa;
        }
        /// <summary>
        /// Metoda, která spouští algoritmus hledání depa.
        /// </summary>
        /// <param name="dostup">Dostup do depa.</param>
        /// <returns>Informaci, zda bylo možné hledání provést</returns>
        public List<Depo> PokryjDepy(double dostup)
        {
            // Same flow as NajdiDepa, but the number of depots comes from the reach instead of a
            // count.
            List<Depo> depa = graf.PokryjVseDepy(dostup);
            if (depa == null)
            {
                return null;
            }
            graf.OdznacDepa();
            graf.VyznacDepa(depa);
            platno.Invalidate();
            return depa;
        }

        public void PrepocistVykreslovaciPolohu()
        {
            graf.PrepoctiVykreslovaciPolohy();
        }
        /// <summary>
        /// Makro metoda pro serializaci, jenž zajišťuje archivaci statu plátna před serializací. Jedině
        /// tak je zaručeno obecné uložení image z plátna, což je pro symetrickou serializaci v celé aplikaci
        /// nutností.
        /// </summary>
        /// <param name="context">Kontext poskytující informace o enkapsulaci volání.</param>
        [OnSerializing]
        public void ArchivujPlatno(StreamingContext context)
        {
            // Without a background image, only the picture size is archived. With one, only the
            // image is archived, and the archived size keeps its earlier value.
            if (platno.Picture.BackgroundImage == null)
            {
                ArchivVelikostiPlatna = platno.Picture.Size;
                return;
            }
            ArchivPlatna = platno.Picture.BackgroundImage;
        }
        /// <summary>
        /// Metoda po deserializaci přiřazuje editoru referenci na hlavní plátno, se kterým
        /// celá aplikace pracuje.
        /// </summary>
        /// <param name="platno">Reference na hlavní plátno.</param>
        public void VlozPlatno(KresliciPlatno platno)
        {
            // Needed after deserialization because the canvas field is not serialized.
            this.platno = platno;
        }

        public double DejPraciDep()
        {
            return graf.DejPraciDep();
        }

        public void ZrusMinCestu()
        {
            graf.ZrusMinCestu();
        }
        public void ZrusDepa()
        {
            graf.ZrusDepa();
        }
        public double DejDelkuMinCesty()
        {
            return graf.DejDelkuMinCesty();
        }

        public void NovyGraf()
        {
            // Only the graph is replaced. The canvas is not repainted here.
            graf = new Graf();
        }

        public bool UlozNovaDepa()
        {
          return  graf.UlozNovaDepa();
        }

        public bool KontrolaIntegrityGrafu()
        {
           return graf.KontrolaIntegrity(null);
        }

        public List<Depo> UdajeODepech()
        {
            return graf.UdajeODepech();
        }
    }
}
