/*
 * Entry point: it enables visual styles, then runs FormDartMat as the main form on an STA thread
 * until that form closes.
 */
namespace dartOmat
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must be called before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormDartMat());
        }
    }
}
