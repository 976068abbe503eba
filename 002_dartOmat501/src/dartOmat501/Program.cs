/*
 * Starts the Windows Forms application and runs its message loop on MainFrame until that form
 * closes.
 */
using System;
using System.Windows.Forms;

using dartOmat501.Forms;

namespace dartOmat501
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any control is created, or the controls keep
            // the classic look.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFrame());
        }
    }
}
