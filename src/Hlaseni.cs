/*
 * Shows modal message boxes: an error box that can then give focus back to a supplied control, and
 * an information box with a caller-chosen title.
 */
using System;
using System.Windows.Forms;

namespace BakPokus
{
    static class Hlaseni
    {
        public static void Chyba(String text, Control control = null)
        {
            MessageBox.Show(text, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (control != null)
                control.Focus();
        }

        public static void Informace(String text, String titulek)
        {
            MessageBox.Show(text, titulek, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
