/*
 * Edits the drawing and location settings held in Nastaveni through a tabbed form. OnLoad copies
 * each setting into a control: pen colours go into button BackColor and widths and numbers go into
 * NumericUpDown values. While the dialog is open, the button colours and numeric values are the
 * only working copy. Colour buttons and width numerics invalidate their matching preview group
 * box, and its Paint handler redraws a sample line or circle from the current control values.
 * OnFormClosed copies everything back into the same Nastaveni pens and fields unless the dialog
 * was cancelled, so changes reach the rest of the program only at close.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BakPokus
{
    public partial class NastaveniDialog : Form
    {
        /// <summary>
        /// Shared by every Paint handler and every instance of the dialog. Each handler creates the
        /// pen, draws with it and disposes it in the same call, so between paints the field holds a
        /// disposed pen and must not be reused.
        /// </summary>
        static private Pen pero;
        /// <summary>
        /// Overwritten by each vertex preview handler just before it draws; nothing reads it
        /// outside that call.
        /// </summary>
        static private Rectangle rec;

        /// <summary>
        /// Only builds the controls and wires their handlers; the setting values are loaded in
        /// OnLoad.
        /// </summary>
        public NastaveniDialog()
        {
            InitializeComponent();
        }

        #region Načtení okna

        /// <summary>
        /// Every Value assignment must lie inside the designer ranges or NumericUpDown throws
        /// ArgumentOutOfRangeException. Widths allow 1 to 10, travel time 1 to 120, speed 1 to 300,
        /// activation time 1 to 20 and zoom step 1.1 to 3. Order matters because both linking check
        /// boxes start checked and assigning a changed value raises ValueChanged.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //barvy hran
            hranaBarvaButton.BackColor = Nastaveni.PeroHrana.Color;
            // With linking on, this assignment also copies the general edge width into the four
            // other edge numerics. The following lines then load their own widths over it; moving
            // this line below them would replace the loaded per-kind widths with the general one.
            hranaTloustkaNumeric.Value = (decimal)Nastaveni.PeroHrana.Width;
            hranaKurzorButton.BackColor = Nastaveni.PeroMys.Color;
            hranaKurzorNumeric.Value = (decimal)Nastaveni.PeroMys.Width;
            hranaPomocnaButton.BackColor = Nastaveni.PeroPomocna.Color;
            hranaPomocnaNumeric.Value = (decimal)Nastaveni.PeroPomocna.Width;
            hranaAktivniButton.BackColor = Nastaveni.PeroActive.Color;
            hranaAktivniNumeric.Value = (decimal)Nastaveni.PeroActive.Width;
            hranaCestaButton.BackColor = Nastaveni.PeroMinCesta.Color;
            hranaCestaNumeric.Value = (decimal)Nastaveni.PeroMinCesta.Width;

            //lokační úloha
            lokaceDojezdNumeric.Value = (decimal)Nastaveni.DojezdovyCas;
            lokaceRychlostNumeric.Value = (decimal)Nastaveni.PrumernaRychlost;
            aktivacniCasNumeric.Value = (decimal)Nastaveni.AktivacniCas;
            // The zoom numeric shows one decimal place and steps by 0.1, so a stored step such as
            // 1.5 displays as-is.
            zoomNumeric.Value = (decimal)Nastaveni.KrokZoomu;

            //barvy vrcholů    
            barvaVrcholuButton.BackColor = Nastaveni.VrcholPen.Color;
            // Like the edge width above, this runs before the per-kind vertex widths are loaded.
            // With linking on it overwrites all five of them, including depot and circuit on the
            // other tab, and the lines below restore them.
            vrcholTloustkaNumeric.Value = (decimal)Nastaveni.VrcholPen.Width;

            vrcholKurzorButton.BackColor = Nastaveni.VrcholMys.Color;
            vrcholKurzorTloustkaNumeric.Value = (decimal)Nastaveni.VrcholMys.Width;
            vrcholAktivniButton.BackColor = Nastaveni.VrcholActive.Color;
            vrcholAktivniTloustkaNumeric.Value = (decimal)Nastaveni.VrcholActive.Width;
            vrcholCestaButton.BackColor = Nastaveni.VrcholMinCesta.Color;
            vrcholCestaTloustkaNumeric.Value = (decimal)Nastaveni.VrcholMinCesta.Width;
            vrcholDepoButton.BackColor = Nastaveni.VrcholDepo.Color;
            vrcholDepoTloustkaNumeric.Value = (decimal)Nastaveni.VrcholDepo.Width;
            vrcholObvodButton.BackColor = Nastaveni.VrcholObvod.Color;
            vrcholObvodTloustkaNumeric.Value = (decimal)Nastaveni.VrcholObvod.Width;
        }

        #endregion

        #region Vypnutí okna

        /// <summary>
        /// base.OnFormClosed runs first, so FormClosed subscribers see the settings as they were
        /// before this dialog.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);

            // OK sets DialogResult.OK, while ZrusButton, Escape (CancelButton) and the close box
            // of a modal dialog give Cancel. Any other result, including None when shown
            // modelessly, commits the edits.
            if (this.DialogResult == DialogResult.Cancel)
                return;

            //barvy hran
            Nastaveni.PeroHrana.Color = hranaBarvaButton.BackColor;
            // Pen widths are float and the numeric values decimal, so each width is converted
            // here; the colour comes straight from the button that stored it.
            Nastaveni.PeroHrana.Width = (float)hranaTloustkaNumeric.Value;
            Nastaveni.PeroMys.Color = hranaKurzorButton.BackColor;
            Nastaveni.PeroMys.Width = (float)hranaKurzorNumeric.Value;
            Nastaveni.PeroPomocna.Color = hranaPomocnaButton.BackColor;
            Nastaveni.PeroPomocna.Width = (float)hranaPomocnaNumeric.Value;
            Nastaveni.PeroActive.Color = hranaAktivniButton.BackColor;
            Nastaveni.PeroActive.Width = (float)hranaAktivniNumeric.Value;
            Nastaveni.PeroMinCesta.Color = hranaCestaButton.BackColor;
            Nastaveni.PeroMinCesta.Width = (float)hranaCestaNumeric.Value;

            //lokační úloha
            Nastaveni.PrumernaRychlost = (double)lokaceRychlostNumeric.Value;
            // Travel time, speed, activation time and zoom step are stored as double and converted
            // from the numeric decimals.
            Nastaveni.DojezdovyCas = (double)lokaceDojezdNumeric.Value;
            Nastaveni.AktivacniCas = (double)aktivacniCasNumeric.Value;
            Nastaveni.KrokZoomu = (double)zoomNumeric.Value;

            //barvy vrcholů            
            Nastaveni.VrcholPen.Color = barvaVrcholuButton.BackColor;
            // Writing into the existing pen objects, not replacing them, means any code holding
            // these Nastaveni pens sees the new colour and width.
            Nastaveni.VrcholPen.Width = (float)vrcholTloustkaNumeric.Value;

            Nastaveni.VrcholMys.Color = vrcholKurzorButton.BackColor;
            Nastaveni.VrcholMys.Width = (float)vrcholKurzorTloustkaNumeric.Value;
            Nastaveni.VrcholActive.Color = vrcholAktivniButton.BackColor;
            Nastaveni.VrcholActive.Width = (float)vrcholAktivniTloustkaNumeric.Value;
            Nastaveni.VrcholMinCesta.Color = vrcholCestaButton.BackColor;
            Nastaveni.VrcholMinCesta.Width = (float)vrcholCestaTloustkaNumeric.Value;
            Nastaveni.VrcholDepo.Color = vrcholDepoButton.BackColor;
            Nastaveni.VrcholDepo.Width = (float)vrcholDepoTloustkaNumeric.Value;
            Nastaveni.VrcholObvod.Color = vrcholObvodButton.BackColor;
            Nastaveni.VrcholObvod.Width = (float)vrcholObvodTloustkaNumeric.Value;
        }

        #endregion

        #region Barvy

        #region Buttony pro výběr barev

        /// <summary>
        /// The chosen colour is kept only in the button's BackColor until close. If the dialog is
        /// cancelled, the button keeps its colour. The ColorDialog is not preset from the button,
        /// so it opens on whatever colour was picked last.
        /// </summary>
        private void NabarvitButton(Button button)
        {
            if (barvaDialog.ShowDialog() == DialogResult.OK)
                button.BackColor = barvaDialog.Color;
        }

        /// <summary>
        /// Each colour handler follows this pattern: pick the colour, then invalidate the matching
        /// preview so its Paint handler redraws it from the new BackColor.
        /// </summary>
        private void hranaBarvaButton_Click(object sender, EventArgs e)
        {
            NabarvitButton(hranaBarvaButton);
            hranaNahled.Invalidate();
        }

        private void hranaKurzorButton_Click(object sender, EventArgs e)
        {
            NabarvitButton(hranaKurzorButton);
            hranaKurzorNahled.Invalidate();
        }

        private void hranaPomocnaButton_Click(object sender, EventArgs e)
        {
            NabarvitButton(hranaPomocnaButton);
            hranaPomocNahled.Invalidate();
        }

        private void hranaAktivniButton_Click(object sender, EventArgs e)
        {
            NabarvitButton(hranaAktivniButton);
            hranaAktivNahled.Invalidate();
        }

        private void hranaCestaButton_Click(object sender, EventArgs e)
        {
            NabarvitButton(hranaCestaButton);
            hranaCestaNahled.Invalidate();
        }

        private void barvaVrcholuButton_Click(object sender, EventArgs e)
        {
            NabarvitButton(barvaVrcholuButton);
            vrcholNahled.Invalidate();
        }

        private void vrcholKurzorButton_Click(object sender, EventArgs e)
        {
            NabarvitButton(vrcholKurzorButton);
            vrcholKurzorNahled.Invalidate();
        }

        private void vrcholAktivniButton_Click(object sender, EventArgs e)
        {
            NabarvitButton(vrcholAktivniButton);
            vrcholAktivniNahled.Invalidate();
        }

        private void vrcholCestaButton_Click(object sender, EventArgs e)
        {
            NabarvitButton(vrcholCestaButton);
            vrcholCestaNahled.Invalidate();
        }

        private void vrcholDepoButton_Click(object sender, EventArgs e)
        {
            NabarvitButton(vrcholDepoButton);
            vrcholDepoNahled.Invalidate();
        }

        private void vrcholObvodButton_Click(object sender, EventArgs e)
        {
            NabarvitButton(vrcholObvodButton);
            vrcholObvodNahled.Invalidate();
        }

        #endregion

        #region Změna tloušťky pera

        /// <summary>
        /// When linking is checked, the general edge width is copied to the four other edge kinds.
        /// Each assignment raises that numeric's own ValueChanged, which repaints its preview. For
        /// example, setting 3 here makes cursor, auxiliary, active and min-path widths 3. When
        /// unchecked, only this preview changes.
        /// </summary>
        private void hranaTloustkaNumeric_ValueChanged(object sender, EventArgs e)
        {
            if (hranaSvazaniCheck.Checked)
            {
                hranaAktivniNumeric.Value = hranaTloustkaNumeric.Value;
                hranaCestaNumeric.Value = hranaTloustkaNumeric.Value;
                hranaKurzorNumeric.Value = hranaTloustkaNumeric.Value;
                hranaPomocnaNumeric.Value = hranaTloustkaNumeric.Value;
            }
            hranaNahled.Invalidate();
        }

        /// <summary>
        /// Linking copies the general vertex width into five numerics, including the depot and
        /// circuit widths on the location tab. Assigning an unchanged value raises no event and so
        /// causes no repaint.
        /// </summary>
        private void vrcholTloustkaNumeric_ValueChanged(object sender, EventArgs e)
        {
            if (svazaniTloustkaCheckBox.Checked)
            {
                vrcholAktivniTloustkaNumeric.Value = vrcholTloustkaNumeric.Value;
                vrcholKurzorTloustkaNumeric.Value = vrcholTloustkaNumeric.Value;
                vrcholCestaTloustkaNumeric.Value = vrcholTloustkaNumeric.Value;
                vrcholDepoTloustkaNumeric.Value = vrcholTloustkaNumeric.Value;
                vrcholObvodTloustkaNumeric.Value = vrcholTloustkaNumeric.Value;
            }
            vrcholNahled.Invalidate();
        }

        /// <summary>
        /// Per-kind width handlers only repaint their own preview; they never propagate to other
        /// widths.
        /// </summary>
        private void hranaKurzorNumeric_ValueChanged(object sender, EventArgs e)
        {
            hranaKurzorNahled.Invalidate();
        }

        private void hranaPomocnaNumeric_ValueChanged(object sender, EventArgs e)
        {
            hranaPomocNahled.Invalidate();
        }

        private void hranaAktivniNumeric_ValueChanged(object sender, EventArgs e)
        {
            hranaAktivNahled.Invalidate();
        }

        private void hranaCestaNumeric_ValueChanged(object sender, EventArgs e)
        {
            hranaCestaNahled.Invalidate();
        }

        private void vrcholKurzorTloustkaNumeric_ValueChanged(object sender, EventArgs e)
        {
            vrcholKurzorNahled.Invalidate();
        }

        private void vrcholAktivniTloustkaNumeric_ValueChanged(object sender, EventArgs e)
        {
            vrcholAktivniNahled.Invalidate();
        }

        private void vrcholCestaTloustkaNumeric_ValueChanged(object sender, EventArgs e)
        {
            vrcholCestaNahled.Invalidate();
        }

        private void vrcholDepoTloustkaNumeric_ValueChanged(object sender, EventArgs e)
        {
            vrcholDepoNahled.Invalidate();
        }

        private void vrcholObvodTloustkaNumeric_ValueChanged(object sender, EventArgs e)
        {
            vrcholObvodNahled.Invalidate();
        }

        #endregion

        #region Náhledy

        /// <summary>
        /// Draws a horizontal sample edge inset 15 pixels from each side, 5 pixels below the
        /// middle. For a 109×49 box that runs from (15, 29) to (94, 29), since 49 / 2 = 24 in
        /// integer division. The pen is disposed right after drawing.
        /// </summary>
        private void hranaNahled_Paint(object sender, PaintEventArgs e)
        {
            pero = new Pen(hranaBarvaButton.BackColor, (float)hranaTloustkaNumeric.Value);
            e.Graphics.DrawLine(pero, 15, hranaNahled.Height / 2 + 5, hranaNahled.Width - 15, hranaNahled.Height / 2 + 5);
            pero.Dispose();
        }
        private void hranaKurzorNahled_Paint(object sender, PaintEventArgs e)
        {
            pero = new Pen(hranaKurzorButton.BackColor, (float)hranaKurzorNumeric.Value);
            e.Graphics.DrawLine(pero, 15, hranaKurzorNahled.Height / 2 + 5, hranaKurzorNahled.Width - 15, hranaKurzorNahled.Height / 2 + 5);
            pero.Dispose();
        }
        private void hranaPomocNahled_Paint(object sender, PaintEventArgs e)
        {
            pero = new Pen(hranaPomocnaButton.BackColor, (float)hranaPomocnaNumeric.Value);
            e.Graphics.DrawLine(pero, 15, hranaPomocNahled.Height / 2 + 5, hranaPomocNahled.Width - 15, hranaPomocNahled.Height / 2 + 5);
            pero.Dispose();
        }
        private void hranaAktivNahled_Paint(object sender, PaintEventArgs e)
        {
            pero = new Pen(hranaAktivniButton.BackColor, (float)hranaAktivniNumeric.Value);
            e.Graphics.DrawLine(pero, 15, hranaAktivNahled.Height / 2 + 5, hranaAktivNahled.Width - 15, hranaAktivNahled.Height / 2 + 5);
            pero.Dispose();
        }
        private void hranaCestaNahled_Paint(object sender, PaintEventArgs e)
        {
            pero = new Pen(hranaCestaButton.BackColor, (float)hranaCestaNumeric.Value);
            e.Graphics.DrawLine(pero, 15, hranaCestaNahled.Height / 2 + 5, hranaCestaNahled.Width - 15, hranaCestaNahled.Height / 2 + 5);
            pero.Dispose();
        }

        /// <summary>
        /// The circle's bounding square has side twice Nastaveni.PolomerVrcholu. Its left edge is
        /// the box Height and its top is Width / 5. For a 109×49 box that gives x = 49 and y = 21,
        /// and a radius of 5 would give a 10-pixel circle there.
        /// </summary>
        private void vrcholNahled_Paint(object sender, PaintEventArgs e)
        {
            rec = new Rectangle(vrcholNahled.Height, vrcholNahled.Width / 5, Nastaveni.PolomerVrcholu * 2, Nastaveni.PolomerVrcholu * 2);
            pero = new Pen(barvaVrcholuButton.BackColor, (float)vrcholTloustkaNumeric.Value);
            // A square bounding rectangle makes DrawEllipse draw a circle, stroked with the
            // previewed width.
            e.Graphics.DrawEllipse(pero, rec);
            pero.Dispose();
        }
        private void vrcholKurzorNahled_Paint(object sender, PaintEventArgs e)
        {
            rec = new Rectangle(vrcholKurzorNahled.Height, vrcholKurzorNahled.Width / 5, Nastaveni.PolomerVrcholu * 2, Nastaveni.PolomerVrcholu * 2);
            pero = new Pen(vrcholKurzorButton.BackColor, (float)vrcholKurzorTloustkaNumeric.Value);
            e.Graphics.DrawEllipse(pero, rec);
            pero.Dispose();
        }
        private void vrcholAktivniNahled_Paint(object sender, PaintEventArgs e)
        {
            rec = new Rectangle(vrcholAktivniNahled.Height, vrcholAktivniNahled.Width / 5, Nastaveni.PolomerVrcholu * 2, Nastaveni.PolomerVrcholu * 2);
            pero = new Pen(vrcholAktivniButton.BackColor, (float)vrcholAktivniTloustkaNumeric.Value);
            e.Graphics.DrawEllipse(pero, rec);
            pero.Dispose();
        }
        private void vrcholCestaNahled_Paint(object sender, PaintEventArgs e)
        {
            rec = new Rectangle(vrcholCestaNahled.Height, vrcholCestaNahled.Width / 5, Nastaveni.PolomerVrcholu * 2, Nastaveni.PolomerVrcholu * 2);
            pero = new Pen(vrcholCestaButton.BackColor, (float)vrcholCestaTloustkaNumeric.Value);
            e.Graphics.DrawEllipse(pero, rec);
            pero.Dispose();
        }
        private void vrcholDepoNahled_Paint(object sender, PaintEventArgs e)
        {
            rec = new Rectangle(vrcholDepoNahled.Height, vrcholDepoNahled.Width / 5, Nastaveni.PolomerVrcholu * 2, Nastaveni.PolomerVrcholu * 2);
            pero = new Pen(vrcholDepoButton.BackColor, (float)vrcholDepoTloustkaNumeric.Value);
            e.Graphics.DrawEllipse(pero, rec);
            pero.Dispose();
        }
        /// <summary>
        /// Uses the same placement as the other vertex previews, reading the circuit colour button
        /// and circuit width numeric from the location tab.
        /// </summary>
        private void vrcholObvodNahled_Paint(object sender, PaintEventArgs e)
        {
            rec = new Rectangle(vrcholObvodNahled.Height, vrcholObvodNahled.Width / 5, Nastaveni.PolomerVrcholu * 2, Nastaveni.PolomerVrcholu * 2);
            pero = new Pen(vrcholObvodButton.BackColor, (float)vrcholObvodTloustkaNumeric.Value);
            e.Graphics.DrawEllipse(pero, rec);
            pero.Dispose();
        }
        #endregion

        #endregion

    }
}
