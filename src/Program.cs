/*
 * Runs the editorGrafu form as the application's main window and passes the message of any
 * exception left unhandled on the UI thread to Hlaseni.Chyba.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace BakPokus
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            // Nastaví obecný handler, pokud dojde ke vzniku neočekávané chyby
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            
            // The ThreadException handler is attached before Run, so it already covers the form's
            // message loop.
            Application.Run(new editorGrafu());
            
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Hlaseni.Chyba("To je nemilé, stala se chyba:\n" + e.Exception.Message);
        }
    }
}
