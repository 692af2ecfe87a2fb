/*
 * Hands control over to the service configuration wizard. ExecuteCore locates AAConfigWizard.exe
 * in the application's base folder, starts it and then ends the current process with exit code 0.
 * A missing wizard executable surfaces to the caller as a FileNotFoundException, and the current
 * process keeps running.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace SolneLio.AA.ServerManagement
{
    public class AsmStartServerConfigWizardAction : AsmAction
    {

        private System.ComponentModel.IContainer components;

        public AsmStartServerConfigWizardAction()
        {
            InitializeComponent();
        }

        public AsmStartServerConfigWizardAction(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        #region AsmAction Members

        protected override void ExecuteCore()
        {
            string pathname = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AAConfigWizard.exe");

            if (!File.Exists(pathname))
            {
                throw new FileNotFoundException("The service configuration wizard was not found.");
            }

            Process.Start(pathname);

            // Environment.Exit ends this process right after the wizard has been started, so the
            // wizard runs on its own and control does not return to the caller of Execute.
            Environment.Exit(0);

            Successful = true;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

    }
}
