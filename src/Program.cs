/*
 * Starts the Windows Forms application and runs FormMain as the main window until it is closed.
 */
using System;
using System.Windows.Forms;

namespace ProgramDoE
{
    internal static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
