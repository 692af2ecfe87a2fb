using System;
using System.Windows.Forms;

namespace SolneLio.Support.Diagnostics.Analyzer.Core
{
    static class Program
    {
        /// <summary>
        /// The main entry point; a diag file given on the command line is opened by the window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );
            Application.Run( new SldMainWindow() );
        }
    }
}
