using System;
using System.Windows.Forms;
using TESVSFU.Views;

namespace TESVSFU
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any form or control is created, since the text rendering default
            // cannot be changed after the first window exists.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
