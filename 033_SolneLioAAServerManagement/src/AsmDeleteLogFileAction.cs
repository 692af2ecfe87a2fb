/*
 * Deletes the application's log file, Logging\Asm.log under the app domain's base directory, after
 * the user confirms with Yes. If the file is missing, it shows an information box with the full
 * path instead. The components container is created in InitializeComponent and released in
 * Dispose.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Security.Principal;

namespace SolneLio.AA.ServerManagement
{
    public class AsmDeleteLogFileAction : AsmAction
    {
        private IContainer components;

        public AsmDeleteLogFileAction()
        {
            InitializeComponent();
        }

        public AsmDeleteLogFileAction(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            // The path comes from the application's base directory, not the current working
            // directory, so it is the same path the view action opens.
            string logFileDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"Logging");
            string logFileName = Path.Combine(logFileDirectory, "Asm.log");
            
            if (File.Exists(logFileName))
            {
                // Only an explicit Yes deletes the file; No leaves it untouched.
                if (MessageBox.Show("Are you sure you want to delete the log file?", AsmShell.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                 
                    // No try/catch surrounds this call, so a failing delete, such as a file held
                    // open elsewhere, throws out of ExecuteCore.
                    File.Delete(logFileName);
                }
            }
            else
            {
                MessageBox.Show(String.Format("The log file {0} could not be found.", logFileName), AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Empty override: any LogAction call on this instance writes nothing.
        /// </summary>
        protected override void LogAction(string logEntry)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
