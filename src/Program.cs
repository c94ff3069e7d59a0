/*
 * Starts the program: turns on visual styles, sets controls to GDI text rendering before any
 * window exists, then runs Main until it closes.
 */
using System;
using System.Windows.Forms;

namespace ORNetGui
{
    static class Program
    {
        /// <summary>
        /// starts the main window
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
