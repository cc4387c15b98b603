/*
 * Main editor window: it creates or loads an Editor, connects it to the drawing canvas, and turns
 * menu commands and mouse actions into Editor calls. Mouse events on the canvas set the Editor's
 * drag and cursor state, and a click without movement selects, creates or removes an element, or
 * picks path ends and depots, depending on the mode fields below. Shortest path and depot tasks
 * clear each other's results first, and changing an element's weight clears both. The Editor is
 * saved and loaded with BinaryFormatter, and loading only accepts types from an allowed list.
 * Settings come from a file when the form loads and are written back when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace BakPokus
{
    public partial class editorGrafu : Form
    {
        /// <summary>
        /// Both the open and save dialogs use this filter, so they list only .grf files.
        /// </summary>
        private const string filterGrf = "Binární soubory grafu (*.grf)|*.grf";

        /// <summary>
        /// Stays null until the first project is created or opened, and both of those handlers test
        /// for null to decide whether this is the first project. Most other handlers use it without
        /// a null check and only become reachable through menus that are enabled after a project
        /// exists.
        /// </summary>
        private Editor editor;
        /// <summary>
        /// True while the user is placing depots by hand. Every canvas click passes it to
        /// KlikNaPlatno, and only the depot panel buttons clear it.
        /// </summary>
        private bool depa;
        /// <summary>
        /// NactiVlastnosti sets this and the vertex cancel button clears it. The vertex save button
        /// refuses to run while it is null.
        /// </summary>
        private GrafVrchol aktivniVrchol;
        private GrafHrana aktivniHrana;
        /// <summary>
        /// Three states for entering a shortest path: null means no path is being entered, true
        /// means the start vertex is expected, and false means the end vertex is expected.
        /// </summary>
        private Boolean? min = null;
        /// <summary>
        /// An empty string means the graph has not been saved to or loaded from a file yet, so Save
        /// falls back to Save As.
        /// </summary>
        private string cestaKProjektu = "";

        /// <summary>
        /// Sets up the controls only. The canvas events are attached later, once a project exists.
        /// </summary>
        public editorGrafu()
        {
            InitializeComponent();
        }

        #region Inicializační metody

        /// <summary>
        /// Inicializace událostí plátna.
        /// </summary>
        private void InitializeHandlers()
        {
            // The mouse and paint events go to platno.Picture, not to the canvas itself. This
            // method must run only once, because running it again would attach every handler a
            // second time and each event would be handled twice.
            platno.Picture.Paint += new PaintEventHandler(platnoKreslici_Paint);
            platno.Picture.MouseDown += new MouseEventHandler(platnoKreslici_MouseDown);
            platno.Picture.MouseMove += new MouseEventHandler(platnoKreslici_MouseMove);
            platno.Picture.MouseUp += new MouseEventHandler(platnoKreslici_MouseUp);
            platno.Picture.MouseEnter += new EventHandler(platno_MouseEnter);
            // The wheel event is attached to the scrolling canvas, not to the picture. It only
            // reaches the canvas while the canvas has focus, which is why the handlers below give
            // it focus.
            platno.MouseWheel += new MouseEventHandler(platnoKreslici_MouseWheel);
        }

        private void platno_MouseEnter(object sender, EventArgs e)
        {
            // Gives the canvas focus when the pointer enters, so wheel zoom works without clicking
            // first.
            platno.Focus();
        }

        private void platnoKreslici_Paint(object sender, PaintEventArgs e)
        {
            // Anti-aliasing is set on each Graphics object before the Editor draws the whole graph
            // on it.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.editor.VykreslitGraf(e.Graphics);
        }

        private void platnoKreslici_MouseMove(object sender, MouseEventArgs e)
        {
            // The cursor position is updated on every move, dragging or not. MouseUp compares this
            // position with the press position to tell a click from a drag.
            editor.NastavPolohuKurzoru(e.Location);

            if (editor.TahMysi)
            {
                editor.KlikAPohyb(e);
            }
        }

        private void platnoKreslici_MouseDown(object sender, MouseEventArgs e)
        {
            // Remembers where the button went down. A release at exactly this point counts as a
            // click.
            editor.TahMysi = true;
            editor.StlaceniPolohaKurzoru = e.Location;
        }

        private void platnoKreslici_MouseUp(object sender, MouseEventArgs e)
        {
            editor.TahMysi = false;

            // Equal points mean the mouse did not move between press and release. Even a one-pixel
            // move is treated as a drag.
            if (editor.StlaceniPolohaKurzoru == editor.PolohaKurzoru)
            {
                if (e.Button == MouseButtons.Right)
                {
                    // A right click makes the element under the cursor the active one, then fills
                    // the vertex or edge panel with its values.
                    editor.AktivujPrvek();
                    NactiVlastnosti();
                }
                else
                {
                    // For a middle click (delete, according to the help text), both selections and
                    // panels are cleared first. This stops a panel from holding an element that
                    // the click may remove.
                    if (e.Button == MouseButtons.Middle)
                    {
                        vrcholZrusButton_Click(this, e);
                        hranaZrusButton_Click(this, e);
                    }
                    // KlikNaPlatno also gets the path state and the depot flag and reports whether
                    // it used the click. The false case is checked before the true case, so the
                    // first accepted click only changes the prompt. Example: with min true, a
                    // click sets min to false and asks for the end vertex, and the next accepted
                    // click shows "Hotovo".
                    bool kliknuto = editor.KlikNaPlatno(e, min, depa);
                    if (min == false && kliknuto)
                    {
                        vyzvaLabel.Text = "Hotovo";
                    }
                    if (min == true && kliknuto)
                    {
                        vyzvaLabel.Text = "Zadejte prosím koncový vrchol cesty.";
                        min = false;
                    }
                }
            }
            else
            {
                // When the mouse moved while pressed, the release finishes the drag, for example
                // creating an edge or moving a vertex.
                editor.KlikAPohyb(e);
            }
            platno.Focus();
        }

        private void platnoKreslici_MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel zooms only in zoom mode. Outside zoom mode the canvas scrolls itself.
            if (Nastaveni.RezimZoom)
            {
                if (e.Delta > 0)
                {
                    // PocetKroku counts steps from the original size and stays between -4 and 2.
                    // Starting from 0, this allows four steps in this direction and two in the
                    // other.
                    if (Nastaveni.PocetKroku > -4)
                    {
                        Nastaveni.Zoom /= Nastaveni.KrokZoomu;
                        // The new size is always the original size times the total zoom, so
                        // rounding errors do not build up. Example: an original width of 800 at a
                        // zoom of 0.5 gives 400.
                        Size velikostPlatna = new Size((int)(Nastaveni.PuvodniSirka * Nastaveni.Zoom), (int)(Nastaveni.PuvodniDelka * Nastaveni.Zoom));
                        Nastaveni.PocetKroku--;
                        platno.ZmenVelikost(velikostPlatna);
                        // Drawing positions are recalculated after the resize, because they depend
                        // on the current zoom.
                        editor.PrepocistVykreslovaciPolohu();
                        // The cursor position is scaled by the same factor as the zoom, then half
                        // the visible size is subtracted. This scrolls so that the point under the
                        // cursor lands near the centre of the view.
                        Point point = new Point((int)(e.X / Nastaveni.KrokZoomu - (platno.Width / 2)), (int)(e.Y / Nastaveni.KrokZoomu - (platno.Height / 2)));
                        platno.AutoScrollPosition = point;
                    }
                }
                else
                {
                    // The opposite direction multiplies the zoom. It is limited to two steps from
                    // the original size.
                    if (Nastaveni.PocetKroku < 2)
                    {
                        Nastaveni.Zoom *= Nastaveni.KrokZoomu;
                        Size velikostPlatna = new Size((int)(Nastaveni.PuvodniSirka * Nastaveni.Zoom), (int)(Nastaveni.PuvodniDelka * Nastaveni.Zoom));
                        Nastaveni.PocetKroku++;
                        platno.ZmenVelikost(velikostPlatna);
                        editor.PrepocistVykreslovaciPolohu();
                        Point point = new Point((int)(e.X * Nastaveni.KrokZoomu - (platno.Width / 2)), (int)(e.Y*Nastaveni.KrokZoomu - (platno.Height / 2)));
                        platno.AutoScrollPosition = point;
                    }
                }
            }
        }

        #endregion

        #region Metody

        /// <summary>
        /// Copies the name and weight of the active element into its panel and disables the other
        /// panel, so only one element can be edited at a time. If nothing is active, nothing
        /// changes.
        /// </summary>
        private void NactiVlastnosti()
        {
            GrafPrvek aktivniPrvek = this.editor.DejAktivniho();

            if (aktivniPrvek != null)
            {
                // Only the exact type GrafVrchol goes to the vertex branch. Every other element
                // type is handled as an edge.
                if (aktivniPrvek.GetType() == typeof(GrafVrchol))
                {
                    this.vrcholGroup.Enabled = true;
                    this.aktivniVrchol = aktivniPrvek as GrafVrchol;
                    this.vrcholNazevEdit.Text = this.aktivniVrchol.Nazev;
                    this.vrcholOhodEdit.Text = this.aktivniVrchol.Ohodnoceni.ToString();

                    VycistiEditHrany();
                    this.hranaGroup.Enabled = false;
                    vrcholUlozButton.Focus();
                }
                else
                {
                    this.hranaGroup.Enabled = true;
                    this.aktivniHrana = aktivniPrvek as GrafHrana;
                    this.hranaNazevEdit.Text = this.aktivniHrana.Nazev;
                    this.hranaOhodEdit.Text = this.aktivniHrana.Ohodnoceni.ToString();

                    VycistiEditVrcholu();
                    this.vrcholGroup.Enabled = false;
                    hranaUlozButton.Focus();
                }
            }
        }

        /// <summary>
        /// Checks the edge weight entered, then writes the name and weight back to the active edge.
        /// </summary>
        private void hranaUlozButton_Click(object sender, EventArgs e)
        {
            if (this.aktivniHrana != null)
            {
                double ohod;
                // TryParse uses the current culture, so the decimal separator has to match the
                // system setting.
                if (!double.TryParse(hranaOhodEdit.Text, out ohod))
                {
                    Hlaseni.Chyba("Špatně zadané ohodnocení!", hranaOhodEdit);
                    return;
                }
                else
                {
                    ohod = Double.Parse(hranaOhodEdit.Text);
                    // Any value below 1 is rejected, including 0.5, not only zero and negative
                    // values.
                    if (ohod < 1)
                    {
                        Hlaseni.Chyba("Ohodnocení nemůže být záporné nebo nulové!", hranaOhodEdit);
                        return;
                    }
                }

                this.aktivniHrana.Nazev = this.hranaNazevEdit.Text;
                // This runs before the assignment. A different weight clears the computed shortest
                // path and the depots, because both depend on weights, while renaming alone keeps
                // them.
                if (this.aktivniHrana.Ohodnoceni != ohod)
                {
                    this.zrusCestuMenuItem_Click(sender, e);
                    this.zrusDepaMenu_Click(sender, e);
                }
                this.aktivniHrana.Ohodnoceni = ohod;
            }
            else
            {
                Hlaseni.Chyba("Není vybraná žádná hrana!", null);
            }
        }

        /// <summary>
        /// Same checks and order as the edge save, applied to the active vertex.
        /// </summary>
        private void vrcholUlozButton_Click(object sender, EventArgs e)
        {
            if (this.aktivniVrchol != null)
            {
                double ohod;
                if (!double.TryParse(vrcholOhodEdit.Text, out ohod))
                {
                    Hlaseni.Chyba("Špatně zadané ohodnocení!", vrcholOhodEdit);
                    return;
                }
                else
                {
                    ohod = Double.Parse(vrcholOhodEdit.Text);
                    if (ohod < 1)
                    {
                        Hlaseni.Chyba("Ohodnocení nemůže být záporné nebo nulové!", vrcholOhodEdit);
                        return;
                    }
                }

                this.aktivniVrchol.Nazev = this.vrcholNazevEdit.Text;
                if (this.aktivniVrchol.Ohodnoceni != ohod)
                {
                    this.zrusCestuMenuItem_Click(sender, e);
                    this.zrusDepaMenu_Click(sender, e);
                }
                this.aktivniVrchol.Ohodnoceni = ohod;
            }
            else
            {
                Hlaseni.Chyba("Není vybraný žádný vrchol!", null);
            }
        }

        private void VycistiEditVrcholu()
        {
            this.vrcholNazevEdit.Clear();
            this.vrcholOhodEdit.Clear();
        }

        private void VycistiEditHrany()
        {
            this.hranaNazevEdit.Clear();
            this.hranaOhodEdit.Clear();
        }

        /// <summary>
        /// The canvas gets either a blank area of the chosen size or the chosen background image.
        /// </summary>
        private void novýToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (NovyProjektDialog dialogNovy = new NovyProjektDialog())
            {
                if (dialogNovy.ShowDialog() == DialogResult.OK)
                {
                    cestaKProjektu = "";
                    if (dialogNovy.BitMapPozadi == null)
                    {
                        platno.InicializujRozmer(dialogNovy.RozmerPlatna);
                    }
                    else
                    {
                        platno.PridejObrazek(dialogNovy.BitMapPozadi);
                    }
                    // The first project attaches the canvas handlers once and creates the Editor.
                    // Later projects reuse the Editor, empty its graph and record the new canvas
                    // size as the base size for zoom.
                    if (editor == null)
                    {
                        InitializeHandlers();
                        editor = new Editor(platno);
                        InicializaceProjektu();
                    }
                    else
                    {
                        editor.NovyGraf();
                        Nastaveni.PuvodniSirka = platno.Picture.Width;
                        Nastaveni.PuvodniDelka = platno.Picture.Height;
                    }
                }
            }
        }
        
        /// <summary>
        /// Shows a fixed help text describing the menu, mouse and zoom controls.
        /// </summary>
        private void ovládáníMenuItem_Click(object sender, EventArgs e)
        {
            string ovladaniString = "K obecnému ovládání programu slouží standartní systémové menu v horní části obrazovky." + "\r\n" +
            "K ovládání kreslícího plátna používáme funkce standartní PC myši." + "\r\n\r\n" +
            "Nový vrchol: levý klik na plátno" + "\r\n" +
            "Nová hrana: levý klik na vrchol a táhnutí myší do dalšího vrcholu" + "\r\n" +
            "Přesunutí vrcholu: levý klik na vrchol a táhnutí myší na jiné místo plátna" + "\r\n" +
            "Nastavení prvku grafu/Zobrazení atrakčního obvodu depa: pravý klik na prvek" + "\r\n" +
            "Vymazání prvku grafu: klik kolečkem myši na prvek" + "\r\n" +
            "Posouvání plátna: kolečko myši" + "\r\n" + 
            "Přibližování/oddalování plátna: kolečko myši v režimu zoom (CTRL+Z)";
            Hlaseni.Informace(ovladaniString, "Ovládání");
        }

        /// <summary>
        /// Shows a fixed "about" text in an information box.
        /// </summary>
        private void oProgramuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string onamString = "Program slouží jako základní editor obyčejného neorientovaného grafu s funkcemi pro hledání minimální cesty a lokace dep." + "\r\n" +
            "Byl napsán během letního semestru 2012/2013 jako bakalářská prace oboru Aplikovaná informatika v dopravě na Vzorové vysoké škole." + "\r\n\r\n" +
            "Autor: Petr Ukázka" + "\r\n" + 
            "Kontakt: autor@mail.example";
            Hlaseni.Informace(onamString, "O programu");
        }

        private void ukončitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// If the view is zoomed, the zoom is reset first, so the Editor is always saved at zoom 1.
        /// </summary>
        private void uložitJakoMenuItem_Click(object sender, EventArgs e)
        {
            if (Nastaveni.Zoom != 1)
            {
                resetujZoomToolStripMenuItem_Click(sender, e);
            }
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                BinaryFormatter bf = new BinaryFormatter();

                saveDialog.Filter = filterGrf;
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create overwrites an existing file of the same name.
                    using (FileStream fs = new FileStream(saveDialog.FileName, FileMode.Create))
                    {
                        bf.Serialize(fs, this.editor);
                    }
                    // The path is remembered only after a successful save, so later Save commands
                    // write to the same file.
                    this.cestaKProjektu = saveDialog.FileName;
                }
            }

        }
        /// <summary>
        /// Writes to the remembered path, or opens Save As if there is none. Because Save As is
        /// called inside this try block, its exceptions are also reported here.
        /// </summary>
        private void uložitMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (cestaKProjektu != "")
                {
                    if (Nastaveni.Zoom != 1)
                    {
                        resetujZoomToolStripMenuItem_Click(sender, e);
                    }
                    BinaryFormatter bf = new BinaryFormatter();

                    using (FileStream fs = new FileStream(cestaKProjektu, FileMode.Create))
                    {
                        bf.Serialize(fs, this.editor);
                    }
                }
                else
                {
                    this.uložitJakoMenuItem_Click(this, e);
                }

            }
            catch (Exception er)
            {
                Hlaseni.Chyba("Chyba při ukládání grafu:\n" + er.Message, null);
            }
        }
        /// <summary>
        /// Replaces the current Editor with one read from a .grf file, then rebuilds the canvas
        /// from the data stored in it.
        /// </summary>
        private void otevřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog openDialog = new OpenFileDialog())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // The binder restricts which types the stream may create. A type outside the
                    // list stops the load with an exception, which the catch below reports.
                    bf.Binder = new TypyProjektu();

                    openDialog.Filter = filterGrf;
                    if (openDialog.ShowDialog() == DialogResult.OK)
                    {
                        // This has to be checked before the Editor field is replaced, otherwise
                        // every load would look like the first one.
                        Boolean prvniProjekt = false;

                        if(editor == null)
                        {
                            prvniProjekt = true;
                        }

                        //deserializace
                        using (FileStream fs = new FileStream(openDialog.FileName, FileMode.Open))
                        {
                            this.editor = (Editor)bf.Deserialize(fs);
                        }

                        //nastaveni editoru
                        if (editor.ArchivPlatna == null)
                        {
                            // With no stored background image, a blank canvas is created at the
                            // stored size. Otherwise the stored image becomes the canvas.
                            platno.InicializujRozmer(editor.ArchivVelikostiPlatna);
                        }
                        else
                        {
                            platno.PridejObrazek(editor.ArchivPlatna);
                        }

                        // Handlers and menus are set up only on the first project, for the same
                        // reason as in the New command.
                        if(prvniProjekt)
                        {
                            InitializeHandlers();
                            InicializaceProjektu();
                        }

                        // The base size is taken from the rebuilt canvas before the zoom reset,
                        // because the reset resizes the canvas to exactly this size.
                        Nastaveni.PuvodniSirka = platno.Picture.Width;
                        Nastaveni.PuvodniDelka = platno.Picture.Height;
                        resetujZoomToolStripMenuItem_Click(sender, e);

                        // Connects the live canvas to the loaded Editor, whose drawing calls go
                        // through it.
                        editor.VlozPlatno(this.platno);

                        this.cestaKProjektu = openDialog.FileName;

                        // Depot menus are enabled only when the file contains depots. The path
                        // menus stay as they were.
                        if (this.editor.UdajeODepech() != null)
                        {
                            zrusDepaMenu.Enabled = true;
                            dopravniPraceMenu.Enabled = true;
                            udajeMenu.Enabled = true;
                        }

                    }
                }
            }
            catch (Exception er)
            {
                Hlaseni.Chyba("Chyba při nahrávání grafu:\n" + er.Message, null);
            }
        }

        /// <summary>
        /// Při otevírání projektu povolí jen typy, ze kterých se ukládaný editor skládá: třídy
        /// programu, jejich seznamy, bod, velikost a obrázek pozadí.
        /// </summary>
        private class TypyProjektu : SerializationBinder
        {
            /// <summary>
            /// GetType is called with throwOnError set to true, so a type that cannot be resolved
            /// throws instead of returning null. A type that resolves but is not allowed throws
            /// SerializationException.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type typ = Type.GetType(typeName + ", " + assemblyName, true);
                if (!Povoleny(typ))
                    throw new SerializationException("Soubor obsahuje nepovolený typ " + typeName);
                return typ;
            }

            private static bool Povoleny(Type typ)
            {
                // A List<T> is allowed only when T is allowed, checked recursively. For example,
                // List<List<Point>> passes, and a list of a type not on the list fails.
                if (typ.IsGenericType && typ.GetGenericTypeDefinition() == typeof(List<>))
                    return Povoleny(typ.GetGenericArguments()[0]);
                // Besides the listed framework types, any type from the assembly that contains
                // Editor is accepted.
                return typ.Assembly == typeof(Editor).Assembly || typ == typeof(Point) || typ == typeof(Size) || typ == typeof(Bitmap);
            }
        }

        /// <summary>
        /// Run once, for the first project. It records the base canvas size, shows the editing
        /// panel, enables the menus that need a graph, and ends any path entry.
        /// </summary>
        private void InicializaceProjektu()
        {
            Nastaveni.PuvodniSirka = platno.Picture.Width;
            Nastaveni.PuvodniDelka = platno.Picture.Height;
            ovladaniPanel.Visible = true;
            uložitJakoMenuItem.Enabled = true;
            uložitMenuItem.Enabled = true;
            rezimZoomMenuItem.Enabled = true;
            hledejCestuMenuItem.Enabled = true;
            najdiDepaToolStripMenuItem.Enabled = true;
            pokryjDepyMenuItem.Enabled = true;
            resetujZoomMenuItem.Enabled = true;
            umístiVlastníDepaMenu.Enabled = true;
            min = null;
        }

        #endregion

        /// <summary>
        /// Clears depots and any old path, then waits for the start vertex. The canvas clicks
        /// handled in MouseUp carry the entry forward from here.
        /// </summary>
        private void hledejCestuMenuItem_Click(object sender, EventArgs e)
        {
            this.zrusDepaMenu_Click(sender, e);
            this.zrusCestuMenuItem_Click(sender, e);
            this.minCestaGroup.Enabled = true;
            this.vyzvaLabel.Text = "Zadejte prosím počáteční vrchol cesty";

            min = true;
        }

        private void pokryjDepyMenuItem_Click(object sender, EventArgs e)
        {
            // Distance = speed × (response time − activation time) / 60. Example: 60, 10 and 2
            // give 60 × 8 / 60 = 8.
            double atraktivniVzdalenost = Nastaveni.PrumernaRychlost * ((Nastaveni.DojezdovyCas - Nastaveni.AktivacniCas) / 60);
            using (cekaniDialog cekDialog = new cekaniDialog())
            {
                zrusCestuMenuItem_Click(sender, e);
                editor.ZrusDepa();
                // The waiting dialog is shown without blocking and repainted right away, so it is
                // visible during the long call below, which runs on the UI thread.
                cekDialog.Show(this);
                cekDialog.Refresh();
                // A null result means the graph has no vertices or is not connected. The error
                // text assumes exactly these two causes.
                if (editor.PokryjDepy(atraktivniVzdalenost) == null)
                {
                    cekDialog.Close();
                    Hlaseni.Chyba("V grafu nejsou žádné vrcholy nebo nejsou všechny vrcholy propojeny hranami - graf není celistvý!", null);
                }
                else
                {
                    cekDialog.Close();
                    dopravniPraceMenu.Enabled = true;
                    zrusDepaMenu.Enabled = true;
                    udajeMenu.Enabled = true;
                    platno.Picture.Invalidate();
                }
            }
        }

        /// <summary>
        /// Switches zoom mode on or off and keeps the menu check mark in step with the setting.
        /// </summary>
        private void režimZoomMenuItem_Click(object sender, EventArgs e)
        {
            if (Nastaveni.RezimZoom == false)
            {
                Nastaveni.RezimZoom = true;
                this.rezimZoomMenuItem.Checked = true;
            }
            else
            {
                this.rezimZoomMenuItem.Checked = false;
                Nastaveni.RezimZoom = false;
            }
        }

        /// <summary>
        /// Asks for a number of depots, clears old depots and the path, and places that many
        /// depots.
        /// </summary>
        private void najdiDepaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (PocetDepDialog pdDialog = new PocetDepDialog())
            {
                if (pdDialog.ShowDialog() == DialogResult.OK)
                {
                    editor.ZrusDepa();
                    zrusCestuMenuItem_Click(sender, e);
                    if (editor.NajdiDepa(pdDialog.PocetDep) == null)
                    {
                        Hlaseni.Chyba("V grafu nejsou žádné vrcholy nebo nejsou všechny vrcholy propojeny hranami - graf není celistvý!", null);
                    }
                    else
                    {
                        dopravniPraceMenu.Enabled = true;
                        zrusDepaMenu.Enabled = true;
                        udajeMenu.Enabled = true;
                        platno.Picture.Invalidate();
                    }
                }

            }
        }

        /// <summary>
        /// Deselects the vertex in the form and in the Editor, then repaints so the highlight
        /// disappears. MouseUp calls this on middle click, so it must work when nothing is
        /// selected.
        /// </summary>
        private void vrcholZrusButton_Click(object sender, EventArgs e)
        {
            this.aktivniVrchol = null;
            editor.ZrusAktivniPrvek();
            this.VycistiEditVrcholu();
            this.vrcholGroup.Enabled = false;
            this.platno.Picture.Invalidate();
        }

        /// <summary>
        /// Same as the vertex cancel button, but for the edge panel.
        /// </summary>
        private void hranaZrusButton_Click(object sender, EventArgs e)
        {
            this.aktivniHrana = null;
            editor.ZrusAktivniPrvek();
            this.VycistiEditHrany();
            this.hranaGroup.Enabled = false;
            this.platno.Picture.Invalidate();
        }
        /// <summary>
        /// Returns to zoom 1 and the base size and turns zoom mode off. Setting PocetKroku to 0
        /// lets the wheel limits count from the base size again.
        /// </summary>
        private void resetujZoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.rezimZoomMenuItem.Checked = false;
            Nastaveni.RezimZoom = false;
            Nastaveni.Zoom = 1;
            Size velikostPlatna = new Size(Nastaveni.PuvodniSirka, Nastaveni.PuvodniDelka);
            platno.ZmenVelikost(velikostPlatna);
            editor.PrepocistVykreslovaciPolohu();
            Nastaveni.PocetKroku = 0;
        }

        /// <summary>
        /// DejPraciDep returns -1 when there are no depots, and in that case the depot state and
        /// menus are cleared as well.
        /// </summary>
        private void dopravníPráceDepToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double prace = editor.DejPraciDep();
            if (prace == -1)
            {
                Hlaseni.Chyba("V grafu nejsou žádná depa!", null);
                this.zrusDepaMenu_Click(sender, e);
            }
            else
            {
                // "N2" formats with two decimal places and group separators in the current
                // culture.
                Hlaseni.Informace("Celková dopravní práce dep v grafu je: " + prace.ToString("N2") + " jednotek.", "Dopravní práce dep");
            }
        }

        private void nastaveníToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            using (NastaveniDialog naDialog = new NastaveniDialog())
            {
                if (naDialog.ShowDialog() == DialogResult.OK)
                {
                    // Picture is checked because this menu works before any project exists.
                    if (platno.Picture != null)
                    {
                        platno.Picture.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Puts the settings back to their defaults and repaints. The settings file is written only
        /// when the form closes.
        /// </summary>
        private void obnovitNastaveníMenuItem_Click(object sender, EventArgs e)
        {
            Nastaveni.Init();
            platno.Picture.Invalidate();
        }

        private void editorGrafu_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The file name is relative, so it resolves against the current working directory.
            Nastaveni.UlozNastaveni("nastaveni.ini");
        }

        private void editorGrafu_Load(object sender, EventArgs e)
        {
            Nastaveni.NahrajNastaveni("nastaveni.ini");
        }

        /// <summary>
        /// Removes all depots and disables the menus that need depots. Several other handlers call
        /// this as a shared reset step.
        /// </summary>
        private void zrusDepaMenu_Click(object sender, EventArgs e)
        {
            editor.ZrusDepa();
            this.dopravniPraceMenu.Enabled = false;
            this.zrusDepaMenu.Enabled = false;
            this.udajeMenu.Enabled = false;
            platno.Picture.Invalidate();
        }

        /// <summary>
        /// Removes the shortest path, disables its menus and locks the path panel. It does not
        /// reset min.
        /// </summary>
        private void zrusCestuMenuItem_Click(object sender, EventArgs e)
        {
            editor.ZrusMinCestu();
            this.zrusCestuMenuItem.Enabled = false;
            this.delkaMinCestyMenu.Enabled = false;
            this.minCestaGroup.Enabled = false;
            platno.Picture.Invalidate();
        }

        private void delkaMinCestyMenu_Click(object sender, EventArgs e)
        {
            // The value -1 marks a missing path. The other menus are enabled only after a path has
            // been found.
            double delka = editor.DejDelkuMinCesty();
            if (delka == -1)
            {
                Hlaseni.Chyba("Minimální cesta neexistuje!", null);
                this.zrusCestuMenuItem_Click(sender, e);
            }
            else
            {
                Hlaseni.Informace("Délka minimální cesty je: " + delka.ToString("N2") + " jednotek.", "Délka minimální cesty");
            }
        }

        private void cestaOkButton_Click(object sender, EventArgs e)
        {
            // The result has three states: null means a start or end vertex is missing, false
            // means no path was found, and true means a path was found.
            Boolean? navrat = editor.NajdiMinCestu();
            if (navrat == null)
            {
                Hlaseni.Chyba("Není určen výchozí nebo koncový vrchol!", null);
                return;
            }
            else if (navrat == false)
            {
                Hlaseni.Chyba("Nepodařilo se najít minimální cestu!", null);
                // When no path is found, the entry starts over from the start vertex while the
                // panel stays open.
                cestaResetButton_Click(sender, e);
                return;
            }
            else
            {
                zrusCestuMenuItem.Enabled = true;
                delkaMinCestyMenu.Enabled = true;
                min = null;
                minCestaGroup.Enabled = false;
                platno.Picture.Invalidate();
            }
        }

        /// <summary>
        /// Ends path entry: clears the path, locks the panel and sets min to null, so canvas clicks
        /// no longer choose path ends.
        /// </summary>
        private void cestaZrusButton_Click(object sender, EventArgs e)
        {
            editor.ZrusMinCestu();
            minCestaGroup.Enabled = false;
            min = null;
            platno.Picture.Invalidate();
        }

        /// <summary>
        /// Keeps the panel open and asks for the start vertex again.
        /// </summary>
        private void cestaResetButton_Click(object sender, EventArgs e)
        {
            editor.ZrusMinCestu();
            min = true;
            vyzvaLabel.Text = "Zadejte prosím počáteční vrchol cesty";
            platno.Picture.Invalidate();
        }

        /// <summary>
        /// Checks that the graph is connected before allowing manual placement, then clears the
        /// path and the depots and turns on depot mode for canvas clicks.
        /// </summary>
        private void umístiVlastníDepaMenu_Click(object sender, EventArgs e)
        {
            if (!editor.KontrolaIntegrityGrafu())
            {
                Hlaseni.Chyba("V grafu nejsou žádné vrcholy nebo nejsou všechny vrcholy propojeny hranami - graf není celistvý!", null);
                return;
            }
            zrusCestuMenuItem_Click(sender, e);
            zrusDepaMenu_Click(sender, e);
            this.depaGroup.Enabled = true;
            depa = true;
        }

        private void depaResetButton_Click(object sender, EventArgs e)
        {
            // Only clears the depots placed so far. Depot mode and the panel stay active.
            zrusDepaMenu_Click(sender, e);
        }

        private void depaZrusitButton_Click(object sender, EventArgs e)
        {
            depa = false;
            zrusDepaMenu_Click(sender, e);
            this.depaGroup.Enabled = false;
        }

        private void depaOkButton_Click(object sender, EventArgs e)
        {
            // UlozNovaDepa returns false when no depot was placed. In that case the form stays in
            // depot mode so the user can add some.
            if (!editor.UlozNovaDepa())
            {
                Hlaseni.Chyba("Nebyla zadána žádná depa!", depaGroup);
                return;
            }

            this.depaGroup.Enabled = false;
            depa = false;
            zrusDepaMenu.Enabled = true;
            dopravniPraceMenu.Enabled = true;
            udajeMenu.Enabled = true;
        }

        private void údajeODepechToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A null result is treated as zero depots.
            List<Depo> udaje = editor.UdajeODepech();
            if(udaje==null)
            {
                Hlaseni.Informace("Pocet dep - 0", "Informace o depech");
                return;
            }
            StringBuilder sb = new StringBuilder();
                
            // Shows the depot count, followed by the name of each depot's vertex on its own line.
            sb.Append("Pocet dep - " + udaje.Count.ToString() + "\n\n");
            foreach (Depo dep in udaje)
            {
                sb.Append(dep.Vrchol.Nazev + "\n");
            }
            Hlaseni.Informace(sb.ToString(), "Informace o depech");
        }



    }
}
