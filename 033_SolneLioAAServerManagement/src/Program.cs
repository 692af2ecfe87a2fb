using System;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Starts the server management console. Any command-line argument switches the main window
    /// into command-line mode (see <see cref="AsmAction.IsCommandLineMode"/>).
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new AsmMainWindow());
        }
    }
}
