using System.IO;
using System.Diagnostics;
using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Defines the action for showing the NS log file.
    /// </summary>
    public class AsmShowNSLogFileAction : AsmAction
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmShowNSLogFileAction"/> class.
        /// </summary>
        public AsmShowNSLogFileAction()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="AsmShowNSLogFileAction"/> class.
        /// </summary>
        /// <param name="container">Container.</param>
        /// <remarks>
        /// Required for designer support.
        /// </remarks>
        /// <devdoc>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </devdoc>
        public AsmShowNSLogFileAction(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Executes core logic of the action.
        /// </summary>
        protected override void ExecuteCore()
        {
            // The base logic runs before the file is opened.
            base.ExecuteCore();
            // A missing log file is ignored and no message is shown.
            if (File.Exists(AsmServerConfiguration.Current.NotificationServiceLogFilePath))
            {
                // Starting a process on a file path opens it with the program Windows associates
                // with its extension. If no association exists, the call throws.
                Process.Start(AsmServerConfiguration.Current.NotificationServiceLogFilePath);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
