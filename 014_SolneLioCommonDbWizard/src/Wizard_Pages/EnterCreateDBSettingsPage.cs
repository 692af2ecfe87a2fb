/*
 * Collects the settings for creating a database, namely initial data and log sizes, whether and
 * how to create security groups, and optional data and log file locations, and writes them into
 * DatabaseMgr.Lib.CreateDatabaseParams. Display asks whether the SQL host is a domain controller
 * and sets the group choices to suit. HasValidationErrors checks the sizes and paths, and Execute
 * relies on that check having passed before it copies the values out. Execute then creates missing
 * local directories if the user agrees, and connects. Each browse button picks a folder on the SQL
 * host, through a remote dialog when the host is remote.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Dialogs;
using SolneLio.Common.DbWizard.Utility_Classes;
using static SolneLio.Common.DbLibrary.Services.DirectoryServices;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    public partial class EnterCreateDBSettingsPage : WizardInternalPage
    {
        /// <summary>
        /// Set in Display and read by ConfigureGroupChoices and the security-groups checkbox
        /// handler; it stays false until Display runs.
        /// </summary>
        bool _targetMachineIsDomainController;
        
        public EnterCreateDBSettingsPage()
        {
            InitializeComponent();
        }

        public override void Display(Framework framework)
        {
            try
            {
                base.Display(Navigator.Framewrk);
                ShowHelpPanelInfo(Properties.Resources.EnterDatabaseSettings, Properties.Resources.EnterDatabaseSettingsHelp);

                // Icons sit to the left because each path box reaches almost to its browse button
                // on the right.
                errorProvider1.SetIconAlignment(textBoxDataFilePath, ErrorIconAlignment.MiddleLeft);
                errorProvider2.SetIconAlignment(textBoxLogFilePath, ErrorIconAlignment.MiddleLeft);

                _targetMachineIsDomainController = DatabaseMgr.Lib.SqlHostIsDomainController();
                // Must follow the domain controller query, since the radio choices depend on its
                // result.
                ConfigureGroupChoices();
            }
            catch (Exception ex)
            {
                // Logged, then rethrown so the caller still sees the failure.
                EventLogger.WriteToEventLog(ex, System.Diagnostics.EventLogEntryType.Error);
                throw;
            }
        }

        public override void Execute()
        {
            try
            {
                DatabaseMgr.Lib.CreateDatabaseParams.DataFileSize               = Convert.ToDouble(textBoxInitialDBSize.Text);
                DatabaseMgr.Lib.CreateDatabaseParams.LogFileSize                = Convert.ToDouble(textBoxInitialLogFileSize.Text);
                DatabaseMgr.Lib.CreateDatabaseParams.CreateGroups               = checkBoxCreateSecurityGroups.Checked;
                DatabaseMgr.Lib.CreateDatabaseParams.GroupType                  = GetGroupType();
                DatabaseMgr.Lib.CreateDatabaseParams.GroupContainer             = ConfigurationHelper.AppSettings.ADGroupContainer;
                DatabaseMgr.Lib.CreateDatabaseParams.OverrideDefaultPaths       = checkBoxOverrideDefaultFileLocations.Checked;
                DatabaseMgr.Lib.CreateDatabaseParams.DatabaseRegistryHive       = ConfigurationHelper.AppSettings.DatabaseRegistryHive;
                DatabaseMgr.Lib.CreateDatabaseParams.DatabaseRegistryKey        = ConfigurationHelper.AppSettings.DatabaseRegistryKey;

                // Splits each full path into a file name and a folder, so "D:\Data\app.mdf" gives
                // "app.mdf" and "D:\Data"; a browsed path ends in a backslash, so "D:\Data\" gives
                // an empty file name and "D:\Data".
                if (checkBoxOverrideDefaultFileLocations.Checked)
                {
                    DatabaseMgr.Lib.CreateDatabaseParams.DataFileName           = Path.GetFileName(textBoxDataFilePath.Text);
                    DatabaseMgr.Lib.CreateDatabaseParams.LogFileName            = Path.GetFileName(textBoxLogFilePath.Text);
                    DatabaseMgr.Lib.CreateDatabaseParams.DataFilePath           = Path.GetDirectoryName(textBoxDataFilePath.Text);
                    DatabaseMgr.Lib.CreateDatabaseParams.LogFilePath            = Path.GetDirectoryName(textBoxLogFilePath.Text);
                }

                // this will attempt to create the directories if they don't already exist
                CheckDataAndLogFileDirectories();

                // Runs even when the user declined to create missing directories in the step
                // before.
                DatabaseMgr.Lib.Connect();
            }
            catch (Exception ex)
            {
                EventLogger.WriteToEventLog(ex, System.Diagnostics.EventLogEntryType.Error);
                throw;
            }
        }

        public override bool HasValidationErrors()
        {
            // Both initial sizes must be numbers, because Execute converts them.
            double size;
            // Both size checks always run, so both boxes get their error state updated.
            bool sizeIllegal = Check(errorProvider3, textBoxInitialDBSize, !double.TryParse(textBoxInitialDBSize.Text, out size), Properties.Resources.InitialSizeError);
            sizeIllegal |= Check(errorProvider3, textBoxInitialLogFileSize, !double.TryParse(textBoxInitialLogFileSize.Text, out size), Properties.Resources.InitialSizeError);
            // || stops at the first true result, so when the data path is illegal the log path is
            // not checked on this pass.
            if (DataFilePathIllegal() || LogFilePathIllegal() || sizeIllegal)
            {
                return true;
            }
            return false;
        }

        private void checkBoxCreateSecurityGroups_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbx = (CheckBox)sender;
            
            if (cbx.Checked)
            {
                radioButtonGlobalGroups.Enabled         = true;
                radioButtonDomainLocalGroups.Enabled    = true;

                // On a domain controller the non-DC local option stays disabled when the checkbox
                // is ticked again, keeping the state set by ConfigureGroupChoices.
                if (!_targetMachineIsDomainController)
                {
                    radioButtonLocalGroupsNonDC.Enabled = true;
                }
            }
            else
            {
                radioButtonGlobalGroups.Enabled         = false;
                radioButtonDomainLocalGroups.Enabled    = false;
                radioButtonLocalGroupsNonDC.Enabled     = false;
            }
        }

        /// <summary>
        /// The path boxes and browse buttons start disabled, so paths can only be entered once this
        /// box is ticked.
        /// </summary>
        private void checkBoxOverrideDefaultFileLocations_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbx = (CheckBox)sender;
            
            if (cbx.Checked)
            {
                textBoxDataFilePath.Enabled             = true;
                textBoxLogFilePath.Enabled              = true;
                buttonBrowseDataFilePath.Enabled        = true;
                buttonBrowseLogFilePath.Enabled         = true;
            }
            else
            {
                textBoxDataFilePath.Enabled             = false;
                textBoxLogFilePath.Enabled              = false;
                buttonBrowseDataFilePath.Enabled        = false;
                buttonBrowseLogFilePath.Enabled         = false;
                
            }

        }

        /// <summary>
        /// The three radio buttons share one group box and so exclude each other; the flag
        /// combinations are passed unchanged to CreateDatabaseParams.GroupType.
        /// </summary>
        private GroupType GetGroupType()
        {
            if (radioButtonGlobalGroups.Checked)
            {
                return GroupType.Global | GroupType.Security;
            }
            else if (radioButtonDomainLocalGroups.Checked)
            {
                return GroupType.LocalAccounts | GroupType.Security;
            }
            else if (radioButtonLocalGroupsNonDC.Checked)
            {
                return GroupType.Local;
            }
            else 
                return GroupType.Local;
        }

        private void ConfigureGroupChoices()
        {
            // A domain controller has no machine-local groups to offer, so Domain Local becomes
            // the default; otherwise the non-DC local option is enabled and selected, as in the
            // designer.
            if (_targetMachineIsDomainController)
            {
                radioButtonLocalGroupsNonDC.Enabled     = false;
                radioButtonLocalGroupsNonDC.Checked     = false;
                radioButtonDomainLocalGroups.Checked    = true;
            }
            else
            {
                radioButtonLocalGroupsNonDC.Enabled     = true;
                radioButtonLocalGroupsNonDC.Checked     = true;
            }
        }

        private void CheckDataAndLogFileDirectories()
        {
            if (checkBoxOverrideDefaultFileLocations.Checked)
            {
                // DirectoryInfo looks at this machine's file system, so the check and creation are
                // skipped when the SQL host is remote.
                if(!DatabaseMgr.Lib.SqlHostIsRemote())
                { 
                    string dataFilePath = Path.GetDirectoryName(textBoxDataFilePath.Text);
                    string logFilePath  = Path.GetDirectoryName(textBoxLogFilePath.Text);

                    DirectoryInfo dataFileDir   = new DirectoryInfo(dataFilePath);
                    DirectoryInfo logFileDir    = new DirectoryInfo(logFilePath);

                    // A single prompt covers both folders, and only the folders that are missing
                    // get created.
                    if (!dataFileDir.Exists || !logFileDir.Exists)
                    {
						DialogResult dr = MessageBox.Show(Properties.Resources.PromptToCreateDirectory , Properties.Resources.DatabaseMaintenanceWizard , MessageBoxButtons.YesNo , MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						if (dr == DialogResult.Yes)
						{
							if (!dataFileDir.Exists)
							{
								dataFileDir.Create();
							}
							if (!logFileDir.Exists)
							{
								logFileDir.Create();
							}
						}
                    }
                }

            }
        }
        
        /// <summary>
        /// Only the folder part is tested: "data.mdf" has an empty folder part and so is illegal,
        /// and an exception while parsing the path also counts as illegal. When overriding is off,
        /// any old error is cleared and the path is accepted.
        /// </summary>
        private bool DataFilePathIllegal()
        {
            try
            {
                if (checkBoxOverrideDefaultFileLocations.Checked)
                {
                    string fileName = Path.GetFileName(textBoxDataFilePath.Text);
                    string filePath = Path.GetDirectoryName(textBoxDataFilePath.Text);

                    if (string.IsNullOrEmpty(filePath))
                    {
                        errorProvider1.SetError(textBoxDataFilePath, Properties.Resources.DataFilePathIllegalError);
                        return true;
                    }
                } 
                
                errorProvider1.SetError(textBoxDataFilePath, "");
                return false;

            }
            catch (Exception)
            {
                errorProvider1.SetError(textBoxDataFilePath, Properties.Resources.DataFilePathIllegalError);
                return true;
            }
            
        }

        /// <summary>
        /// Does the same checks as DataFilePathIllegal for the log path, using its own error
        /// provider.
        /// </summary>
        private bool LogFilePathIllegal()
        {
            try
            {
                if (checkBoxOverrideDefaultFileLocations.Checked)
                {
                    string fileName = Path.GetFileName(textBoxLogFilePath.Text);
                    string filePath = Path.GetDirectoryName(textBoxLogFilePath.Text);

                    if (string.IsNullOrEmpty(filePath))
                    {
                        errorProvider2.SetError(textBoxLogFilePath, Properties.Resources.LogFilePathIllegalError);
                        return true;
                    }
                } 
                
                errorProvider2.SetError(textBoxLogFilePath, "");
                return false;

            }
            catch (Exception)
            {
                errorProvider2.SetError(textBoxLogFilePath, Properties.Resources.LogFilePathIllegalError);
                return true;
            }
        }

        /// <summary>
        /// Replaces the designer's default of "50" in both size boxes with the configured defaults.
        /// </summary>
        private void EnterCreateDBSettingsPage_Load(object sender, EventArgs e)
        {
            textBoxInitialDBSize.Text = ConfigurationHelper.AppSettings.DefaultDataFileSize;
            textBoxInitialLogFileSize.Text = ConfigurationHelper.AppSettings.DefaultLogFileSize;
        }

        /// <summary>
        /// Remote hosts are browsed through OpenRemoteFileDialog on SqlMachineName; the trailing
        /// backslash makes Path.GetDirectoryName return the chosen folder itself.
        /// </summary>
        private void buttonBrowseDataFilePath_Click(object sender, EventArgs e)
        { 
            if(DatabaseMgr.Lib.SqlHostIsRemote())
            {
                OpenRemoteFileDialog dlg = new OpenRemoteFileDialog();
                dlg.SystemName = DatabaseMgr.Lib.SqlMachineName;
                DialogResult dr = dlg.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    textBoxDataFilePath.Text = dlg.SelectedPath + @"\";
                }
            }
            else
            { 
                DialogResult dr = folderBrowserDialog1.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    textBoxDataFilePath.Text = folderBrowserDialog1.SelectedPath + @"\";
                }
            }
        }

        /// <summary>
        /// Mirrors the data path handler, but starts the local dialog at its own preset log folder.
        /// </summary>
        private void buttonBrowseLogFilePath_Click(object sender, EventArgs e)
        {
            if (DatabaseMgr.Lib.SqlHostIsRemote())
            {
                OpenRemoteFileDialog dlg = new OpenRemoteFileDialog();
                dlg.SystemName = DatabaseMgr.Lib.SqlMachineName;
                DialogResult dr = dlg.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    textBoxLogFilePath.Text = dlg.SelectedPath + @"\";
                }
            }
            else
            { 
                DialogResult dr = folderBrowserDialog2.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    textBoxLogFilePath.Text = folderBrowserDialog2.SelectedPath + @"\";
                }
            }

        }
    }
}
