/*
 * Starts the desktop console by turning event logging on or off from the command-line arguments,
 * setting up the wait cursor and visual styles, and showing a splash screen while the main
 * Framework form is built. The form's title gets the licensing action's result appended, then the
 * splash closes and Framework runs the message loop.
 */
using System;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI;
using SolneLio.Active_Administrator.Desktop_Console;

namespace SolneLio.Active_Administrator.Desktop_Console
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.SetCompatibleTextRenderingDefault(false);
            
            ApplicationSettings.EventLogging = CheckEventLoggingArgument(args);
            
            EventLogger.WriteToEventLog("Application Started - Main()", "Program");
            EventLogger.WriteToEventLog("Initializing Cursors", "Program");

            ConceptCave.WaitCursor.ApplicationWaitCursor.Cursor = Cursors.WaitCursor;
            ConceptCave.WaitCursor.ApplicationWaitCursor.Delay = TimeSpan.FromMilliseconds(350);

            EventLogger.WriteToEventLog("Enabling Visual Styles", "Program");
            Application.EnableVisualStyles();

            AaSplashScreen splash = new AaSplashScreen();
            splash.Show();
            // No message loop runs until Application.Run, so Refresh forces the splash to paint
            // now.
            splash.Refresh();
            
            EventLogger.WriteToEventLog("Instantiating Framework class", "Program");
            Framework framework = new Framework();
            framework.Text += new CommonUI_CheckLicensingAction().Execute();

            splash.Owner = framework;
            splash.Close();

            Application.Run(framework);
        }

        private static bool CheckEventLoggingArgument(string[] args)
        {
            foreach (var argument in args)
            {
                // Only the text before the first '=' is compared, case-insensitively, so "/d" and
                // "/D=1" both enable logging.
                string[] split = argument.Split('=');
                if (split[0].ToUpper() == "/D")
                {
                    return true;
                }
            }
            
            // With no arguments, or none matching, logging stays off.
            return false;
        }
    }
}
