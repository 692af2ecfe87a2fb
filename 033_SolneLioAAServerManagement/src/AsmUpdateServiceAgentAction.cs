/*
 * Replaces the agent package in the application base directory with a .cab file that is either
 * preset or picked by the user, and rolls back on refusal or error. ExecuteCore picks the file,
 * then SaveCurrentVersion copies the installed package to a RollBack file and records the current
 * version as the previous one. Update extracts the package to a temporary folder, reads the agent
 * executable's file version and, once confirmed, copies the package into place and saves the local
 * configuration. Restore puts back the version numbers and the RollBack package.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;
using SolneLio.AA.Server.Management.Core;
using System.Windows.Forms;
using SolneLio.Common.Compression;

namespace SolneLio.AA.ServerManagement
{
    public class AsmUpdateServiceAgentAction : AsmAction
    {
        /// <summary>
        /// These hold the version numbers read at the start of Update; Restore writes them back to
        /// the local configuration.
        /// </summary>
        private string _CurrentVersion;
        private string _PreviousVersion;
        private IContainer components;
        /// <summary>
        /// When false, SaveCurrentVersion and Restore both do nothing, so a failed update is not
        /// rolled back.
        /// </summary>
        private bool _SavePreviousVersion = true;

        public AsmUpdateServiceAgentAction()
        {
            InitializeComponent();
        }

        public AsmUpdateServiceAgentAction(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public string CabFile
        {
            get;
            set;
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            // Without a preset path the user is asked for a .cab file; cancelling marks the action
            // unsuccessful and skips saving and updating entirely.
            if (string.IsNullOrEmpty(CabFile)) {
                var aOpenFileDialog = new OpenFileDialog();
                aOpenFileDialog.Filter = string.Format("Active Administrator Service Agent (*.{0})|*.{0}", "cab");
                if (aOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    CabFile = aOpenFileDialog.FileName;
                }
                else
                {
                    Successful = false;
                    return;
                }
            }

            // Must run before Update, because it creates the RollBack copy that Restore reads and
            // may delete the installed package.
            SaveCurrentVersion();
            bool updated = Update(CabFile);

            // In interactive mode the agent list is refreshed whether or not the update succeeded.
            if (!AsmAction.IsCommandLineMode)
            {
                var aRefresh = new AsmRefreshCollectionAgentsAction();
                aRefresh.Execute();
            }
            // Cleared so the next execution prompts for a file again instead of reusing this one.
            CabFile = null;
            Successful = updated;
        }

        public bool SavePreviousVersion
        {
            get { return _SavePreviousVersion; }
            set { _SavePreviousVersion = value; }
        }

        /// <summary>
        /// Any exception, including a missing agent executable in the package, is shown and
        /// followed by Restore; it is not rethrown. Returns true only when the package was
        /// installed.
        /// </summary>
        private bool Update(string filePath)
    {
        try
        {
            // These are read after SaveCurrentVersion, so when saving is enabled both fields hold
            // the version that was current before the update, and Restore sets both configuration
            // values to it.
            _CurrentVersion = AsmLocalConfiguration.Current.AgentVersionNumber;
            _PreviousVersion = AsmLocalConfiguration.Current.PreviousAgentVersionNumber;

            string aTempDir = string.Format("{0}{1}", Path.GetTempPath(), Guid.NewGuid().ToString());
            SLExtract aExtractor = new SLExtract();
            aExtractor.ExtractFile(filePath, aTempDir);

            // The package must contain AuditAgent\SLAgentSvc.exe, and that file's version becomes
            // the new agent version.
            string aExePath = string.Format("{0}\\{1}\\{2}", aTempDir, "AuditAgent", "SLAgentSvc.exe");

            if (File.Exists(aExePath))
            {
                FileVersionInfo aPackageVersion = FileVersionInfo.GetVersionInfo(aExePath);
                var aPackageVersionNumber = string.Format(
                    "{0}.{1}.{2}.{3}",
                    aPackageVersion.FileMajorPart,
                    aPackageVersion.FileMinorPart,
                    aPackageVersion.FileBuildPart,
                    aPackageVersion.FilePrivatePart);

                // In command-line mode no prompt is shown and the update proceeds as if confirmed.
                var aDialogResult = DialogResult.Yes;
                if (!AsmAction.IsCommandLineMode)
                {
                    var aMessage = string.Format(
                                  "Update the service agent from {0} to {1}?",
                                  _CurrentVersion,
                                  aPackageVersionNumber);

                    aDialogResult = MessageBox.Show(
                                    aMessage,
                                    AsmShell.ApplicationTitle,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question);
                }
                if (aDialogResult == DialogResult.Yes )
                {
                    // The version number is set before the delete, copy and save; if any of those
                    // throws, the catch calls Restore, which puts the old number back when saving
                    // is enabled.
                    AsmLocalConfiguration.Current.AgentVersionNumber = aPackageVersionNumber;
                    Directory.Delete(aTempDir, true);
                    var aPath = string.Format("{0}\\{1}",
                                              AppDomain.CurrentDomain.BaseDirectory,
                                              "ActiveAdminAuditAgents.cab");

                    File.Copy(filePath, aPath, true);
                        AsmLocalConfiguration.Save(true); 
                        return true;
                }
                else
                {
                    MessageBox.Show(
                        "Updated canceled by user.", 
                        AsmShell.ApplicationTitle, 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Asterisk);
                    
                    Restore();
                }
            }
            else
            {
                // Thrown inside the try so it reaches the same catch, which shows the message and
                // calls Restore.
                throw new FileNotFoundException(
                    "Service agent not found in package.",
                    string.Format("{0}\\{1}", aTempDir, "SLAgentSvc.exe"));
            }
        }
        catch (Exception ex)
        {
            LogAction(ex.Message);
            MessageBox.Show(
                ex.Message, 
                AsmShell.ApplicationTitle, 
                MessageBoxButtons.OK, 
                MessageBoxIcon.Error);

            Restore();
        }
        return false;
    }

        private void SaveCurrentVersion()
        {
            if (_SavePreviousVersion)
            {
                // The current number becomes the previous one before any file work.
                AsmLocalConfiguration.Current.PreviousAgentVersionNumber = AsmLocalConfiguration.Current.AgentVersionNumber;
                var aPath = string.Format("{0}{1}",
                                          AppDomain.CurrentDomain.BaseDirectory,
                                          "ActiveAdminAuditAgents.cab");

                var aRollbackPath = string.Format("{0}\\{1}.{2}",
                                          AppDomain.CurrentDomain.BaseDirectory,
                                          "ActiveAdminAuditAgents.cab",
                                          "RollBack");

                File.Copy(aPath, aRollbackPath, true);

                // The installed package is kept when it is itself the file being installed, since
                // Update later copies from that path.
                if (aPath != CabFile)
                {
                    File.Delete(aPath);
                }
            }
        }

        private void Restore()
        {
            if (_SavePreviousVersion)
            {
                AsmLocalConfiguration.Current.PreviousAgentVersionNumber = _PreviousVersion;
                AsmLocalConfiguration.Current.AgentVersionNumber = _CurrentVersion;
                var aRollbackPath = string.Format("{0}\\{1}.{2}",
                                                  AppDomain.CurrentDomain.BaseDirectory,
                                                  "ActiveAdminAuditAgents.cab",
                                                  "RollBack");

                var aPath = string.Format("{0}\\{1}",
                                          AppDomain.CurrentDomain.BaseDirectory,
                                          "ActiveAdminAuditAgents.cab");

                // Copies the RollBack package over the installed one, overwriting it.
                File.Copy(aRollbackPath, aPath, true);
            }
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
