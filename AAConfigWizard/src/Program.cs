using System;
using System.Threading;
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    /// <summary>
    /// Starts the server configuration wizard. Each step is its own window; the context shows
    /// one at a time and ends the process itself (Cancel, Finish), so the message loop runs
    /// without a main form.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // Crashes are appended to LOGGING\<process>-CrashDmp.log next to the program.
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
            Application.ThreadException += OnThreadException;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            AsmConfigWizardContext context = new AsmConfigWizardContext();

            // An upgrade has no Database and SharePath steps and starts on SMTP.
            context.ActivateStep(context.UpgradeService.IsUpgradeRequired ? AsmConfigWizardSteps.SMTP : AsmConfigWizardSteps.Database);
            Application.Run();
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            AsmCrashDumpUtility.Dump((Exception)e.ExceptionObject);
        }

        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            AsmCrashDumpUtility.Dump(e.Exception);
            using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
            {
                if (dialog.ShowDialog() == DialogResult.Abort)
                {
                    Environment.Exit(1);
                }
            }
        }
    }
}
