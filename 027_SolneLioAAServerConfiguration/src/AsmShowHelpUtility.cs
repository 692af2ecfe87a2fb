/*
 * Shows the help file at most once. When a process named hh with the window title "Active
 * Administrator" is already running, that window is brought to the front and flashed; otherwise
 * the .chm beside the application is opened through the shell.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

namespace SolneLio.AA.Server.Configuration
{
    public static class AsmShowHelpUtility
    {
        const string HELP_FILE_NAME = "Active_Administrator_Server_Management_5_0.chm";

        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        static extern bool FlashWindow(IntPtr hwnd, bool bInvert);


        public static void ShowHelp()
        {
            bool processed = Process.GetProcessesByName("hh").Where(p => p.MainWindowTitle == "Active Administrator").Any();
             
            if (!processed)
            {
                Process.Start(string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, HELP_FILE_NAME));
            }
            else
            {

                // The process list is read a second time, so a window that closed in between
                // yields null and is skipped.
                Process proc = Process.GetProcessesByName("hh").Where(p => p.MainWindowTitle == "Active Administrator").FirstOrDefault();
                
                if (proc != null)
                {
                    SetForegroundWindow(proc.MainWindowHandle);
                    FlashWindow(proc.MainWindowHandle, true);
                }

            }

        }
    }
}
