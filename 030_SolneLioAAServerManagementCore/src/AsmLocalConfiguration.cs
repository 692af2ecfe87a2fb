using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Windows.Forms;

using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Configuration;
using SolneLio.Common.Compression;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// The class represents the local client state for clients using the Active Administrator Server, this is where client defaults are stored in Asm.xml.
    /// </summary>
    public class AsmLocalConfiguration
    {
        #region Agent State File Version 2.0
        /// <summary>
        /// The name of the Active Administrator Configuration File.
        /// </summary>
        public const string ASM_CONFIG_FILE = "Asm.xml";

        /// <summary>
        /// The name of the Active Administrator Log File.
        /// </summary>
        public const string ASM_LOG_FILE_NAME = "Asm.log";

        /// <summary>
        /// The log directory name.
        /// </summary>
        public const string ASM_LOG_DIR = "Logging";

        /// <summary>
        /// The name of databse wizard executable.
        /// </summary>
        public const string DB_WIZARD_EXE_NAME = "DatabaseWizard.exe";

        /// <summary>
        /// Collection monitor displayed columns names in the column chooser.
        /// </summary>
        public const string CAT_COLUMN_AGENT_COMPUTER = "AGENT_COMPUTER";
        public const string CAT_COLUMN_LAST_EVENT = "LAST_EVENT";
        public const string CAT_COLUMN_STATUS = "AUDIT_AGENT_STATUS";
        public const string CAT_COLUMN_AGENT_VERSION = "AGENT_VERSION";
        public const string CAT_COLUMN_STARTUP_ACCOUNT = "START_UP_ACCOUNT";
        public const string CAT_COLUMN_DATABASE_INFO = "DATABASE_INFO";
        public const string CAT_COLUMN_ADV_AGENT_STATUS = "ADV_AUDIT_STATUS";
        public const string CAT_COLUMN_AD_VERSION = "AD_VERSION";
        public const string CAT_COLUMN_IP_ADDRESS = "IP_ADDRESS";
        public const string CAT_COLUMN_OS_VERSION = "OS_VERSION";

        /// <summary>
        /// Gets or sets the Current property.
        /// </summary>
        private static AsmLocalConfiguration _Current = null;
        #endregion

        #region Config 4.0 and greater
        /// <summary>
        /// Collection monitor columns to be displayed.
        /// </summary>
        public List<string> DisplayedCollectionMonitorColumns { get; set; }

        /// <summary>
        /// A boolean to acquire the DC status at start up.
        /// </summary>
        public bool AcquireDCStatusAtStartup { get; set; }

        /// <summary>
        /// A boolean to acquire the DC status on the main UI thread.
        /// </summary>
        public bool AcquireDCStatusOnThread { get; set; }

        /// <summary>
        /// LiteSpeed info URL used for Opening the shell command.
        /// </summary>
        public string LitespeedInfoUrl { get; set; }

        /// <summary>
        /// Gets or sets the ValidateSqlConnection property.
        /// </summary>
        public bool ValidateSqlConnection { get; set; }
        #endregion

        #region Agent State File Version 2.0
        /// <summary>
        /// Initializes a new instance of the AsmLocalConfiguration class.
        /// </summary>
        public AsmLocalConfiguration()
        {
            // Config 4.0 and greater
            this.ValidateSqlConnection = true;

            // Config 2.0 and greater
            this.DefaultSqlAuthenticationOption = 0;
            this.DefaultInstallationOption = 0;
            this.SqlExpressDLUrl = @"http://www.vendor.example/idsdownloadlinks/sql2005sp3.aspx";
            this.Sql2008ExpressDLUrl = @"http://www.vendor.example/idsdownloadlinks/sqlexpress2008.aspx";
            this.AlwaysShowTaskAsStartPage = true;
            this.EnableServiceMonitoringByDefault = true;
            this.RememberAgentStartupAccount = true;
            this.RememberSqlAuthenticationAccount = true;
            this.RememberLastSelectedAgentInstallDomain = true;
            this.EnableWin2008ChangeTrackingCmd = "auditpol /set /subcategory:\"directory service changes\" /success:enable";
            this.DisableWin2008ChangeTrackingCmd = "auditpol /set /subcategory:\"directory service changes\" /success:disable";
            this.LitespeedInfoUrl = "http://www.vendor.example/products/litespeed/";

            this.AcquireDCStatusAtStartup = true;
            this.AcquireDCStatusOnThread = true;

            this.DisplayedCollectionMonitorColumns = new List<string>();
        }

        #region Migration Variables
        /// <summary>
        /// Gets or sets the IsConfigured property.
        /// </summary>
        public bool IsConfigured { get; set; }

        /// <summary>
        /// Gets or sets the DoNotShowLiteSpeedInfo property.
        /// </summary>
        public bool DoNotShowLiteSpeedInfo { get; set; }

        /// <summary>
        /// Gets or sets the DoNotShowEnableEventDefinitionAlert property.
        /// </summary>
        public bool DoNotShowEnableEventDefinitionAlert { get; set; }

        /// <summary>
        /// Gets or sets the EnableLogging property.
        /// </summary>
        public bool EnableLogging { get; set; }

        /// <summary>
        /// Gets or sets the AgentVersionNumber property.
        /// </summary>
        public string AgentVersionNumber { get; set; }

        /// <summary>
        /// Gets or sets the PreviousAgentVersionNumber property.
        /// </summary>
        public string PreviousAgentVersionNumber { get; set; }

        #endregion

        #region Config 2.0 and greater
        /// <summary>
        /// Gets or sets the DefaultSqlAuthenticationOption property.
        /// </summary>
        public int DefaultSqlAuthenticationOption { get; set; }

        /// <summary>
        /// Gets or sets the DefaultInstallationOption property.
        /// </summary>
        public int DefaultInstallationOption { get; set; }

        /// <summary>
        /// Gets or sets the SqlExpressDLUrl property.
        /// </summary>
        public string SqlExpressDLUrl { get; set; }

        /// <summary>
        /// Gets or sets the Sql2008ExpressDLUrl property.
        /// </summary>
        public string Sql2008ExpressDLUrl { get; set; }

        /// <summary>
        /// Gets or sets the AlwaysShowTaskAsStartPage property.
        /// </summary>
        public bool AlwaysShowTaskAsStartPage { get; set; }

        /// <summary>
        /// Gets or sets the EnableServiceMonitoringByDefault property.
        /// </summary>
        public bool EnableServiceMonitoringByDefault { get; set; }

        /// <summary>
        /// Gets or sets the AuditAgentStartupAccount property.
        /// </summary>
        public string AuditAgentStartupAccount { get; set; }
       
        /// <summary>
        /// Gets or sets the RememberAgentStartupAccount property.
        /// </summary>
        public bool RememberAgentStartupAccount { get; set; }

        /// <summary>
        /// Gets or sets the SqlAuthenticationAccount property.
        /// </summary>
        public string SqlAuthenticationAccount { get; set; }

        /// <summary>
        /// Gets or sets the RememberSqlAuthenticationAccount property.
        /// </summary>
        public bool RememberSqlAuthenticationAccount { get; set; }
        /// <summary>
        /// Gets or sets the RememberLastSelectedAgentInstallDomain in SLAgentInstallationAssistent.exe.config file property.
        /// </summary>
        public bool RememberLastSelectedAgentInstallDomain { get; set; }

        /// <summary>
        /// Gets or sets the LastSelectedAgentInstallDomain in SLAgentInstallationAssistent.exe.config file property.
        /// </summary>
        public string LastSelectedAgentInstallDomain { get; set; }

        public string EnableWin2008ChangeTrackingCmd { get; set; }
        public string DisableWin2008ChangeTrackingCmd { get; set; }

        /// <summary>
        /// Load Asm.xml file for user defaults and current external configuration.
        /// </summary>
        public static void Load()
        {
            AsmConfigurationEventArgs e = new AsmConfigurationEventArgs();
            OnBeforeLoading(e);

            if (e.Handled)
            {
                // A BeforeLoading handler that sets Handled supplies the configuration itself;
                // reading the file, reading the agent version and saving are all skipped.
                _Current = e.Configuration;
                return;
            }


            string aagentFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ASM_CONFIG_FILE);

            // When the file is missing or cannot be read, _Current is left as it was; if that is
            // null, the defaults block below fills it.
            if (File.Exists(aagentFile))
            {
                try
                {
                    using (StreamReader reader = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ASM_CONFIG_FILE)))
                    {
                        XmlSerializer deserializer = new XmlSerializer(typeof(AsmLocalConfiguration));
                        _Current = (AsmLocalConfiguration)deserializer.Deserialize(reader);
                    }
                }
                catch (Exception ex)
                {
                    // The message says a new file was created; that happens only when _Current is
                    // still null, through the defaults block and Save below.
                    string message = string.Format("The current Asm.xml file was invalid and could not be loaded due to the following error: {0}. A new Asm.xml file was created with defaults and loaded.", ex.Message);

                    AsmInstrumentation.WriteLogEntry(message);
                }
            }

            if (_Current == null)
            {
                _Current = new AsmLocalConfiguration();
                // Columns chosen by default for a new configuration. IP, OS and AD version columns
                // are left off, and the constructor starts the list empty, so a loaded file is not
                // given these defaults.
                _Current.DisplayedCollectionMonitorColumns.AddRange(new string[] {
                    CAT_COLUMN_AGENT_COMPUTER,
                    CAT_COLUMN_LAST_EVENT,
                    CAT_COLUMN_STATUS,                   
                    CAT_COLUMN_AGENT_VERSION,
                    CAT_COLUMN_STARTUP_ACCOUNT,
                    CAT_COLUMN_DATABASE_INFO,
                    CAT_COLUMN_ADV_AGENT_STATUS
                });
            }

            // Reads the agent version into _Current before saving, so the file written below
            // always records the version found in the package.
            SetServiceAgentVersion();
            // Writes the file back without reloading, which would otherwise call Load again.
            Save(false);

            OnAfterLoading(new AsmConfigurationEventArgs(_Current));
        }

        /// <summary>
        /// With doReload true, a successful write is followed by Load, which saves again with
        /// doReload false, so the cycle stops after one round.
        /// </summary>
        public static void Save(bool doReload)
        {
            AsmConfigurationEventArgs e = new AsmConfigurationEventArgs(_Current);
            OnBeforeSaving(e);

            // A BeforeSaving handler that sets Handled stops the write and also suppresses
            // AfterSaving.
            if (e.Handled)
                return;

            try
            {
                using (StreamWriter writer = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ASM_CONFIG_FILE)))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(AsmLocalConfiguration));
                    serializer.Serialize(writer, _Current);
                }

                if (doReload)
                    Load();
            }
            catch (Exception ex)
            {
                string message = string.Format("The Asm.xml file could not be saved due to the following error: {0}", ex.Message);

                AsmInstrumentation.WriteLogEntry(message);
            }

            // AfterSaving is raised even when the write failed and only a log entry was made.
            OnAfterSaving(new AsmConfigurationEventArgs(_Current));
        }

        /// <summary>
        /// Gets or sets the Current property.
        /// </summary>
        public static AsmLocalConfiguration Current
        {
            get { return _Current; }
            set { _Current = value; }
        }

        /// <summary>
        /// Reads the audit agent version from the audit agent installation package.
        /// </summary>
        private static void SetServiceAgentVersion()
        {
            try
            {
                string extractPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                    "ActiveAdminAuditAgents.cab");


                // temp extraction state file directory name
                string tempPkgName = string.Format("{0}{1}", Path.GetTempPath(), Guid.NewGuid().ToString());

                // extract        
                SLExtract sx = new SLExtract();
                sx.ExtractFile(extractPath, tempPkgName);

                // The executable path is built under the AuditAgent folder, but the not-found
                // message below names the file directly under the extraction directory.
                if (File.Exists(string.Format("{0}\\{1}\\{2}",
                        tempPkgName, "AuditAgent", "SLAgentSvc.exe")))
                {
                    FileVersionInfo info = FileVersionInfo.GetVersionInfo(string.Format("{0}\\{1}\\{2}",
                        tempPkgName, "AuditAgent", "SLAgentSvc.exe"));
                    string version = string.Format("{0}.{1}.{2}.{3}", info.FileMajorPart, info.FileMinorPart, info.FileBuildPart, info.FilePrivatePart);


                    AsmLocalConfiguration.Current.AgentVersionNumber = version;
                    // The extraction directory is deleted only on success; when the executable is
                    // missing it stays in the temp folder.
                    Directory.Delete(tempPkgName, true);
                }
                else
                {
                    // Thrown into the catch below, so the failure is shown in a message box and is
                    // not passed to the caller.
                    throw new FileNotFoundException("Service agent not found in package.", 
                        string.Format("{0}\\{1}",tempPkgName, "SLAgentSvc.exe"));
                }
            }
            catch (Exception ex)
            {
                AsmInstrumentation.TraceException(ex);
                // Shows a modal dialog, so Load waits for the user whenever the package cannot be
                // read.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Events
        public static event EventHandler<AsmConfigurationEventArgs> BeforeLoading;
        /// <summary>
        /// Handlers are invoked with a null sender because the events are static.
        /// </summary>
        private static void OnBeforeLoading(AsmConfigurationEventArgs e)
        {
            if (BeforeLoading != null)
                BeforeLoading(null, e);
        }

        public static event EventHandler<AsmConfigurationEventArgs> AfterLoading;
        private static void OnAfterLoading(AsmConfigurationEventArgs e)
        {
            if (AfterLoading != null)
                AfterLoading(null, e);
        }

        public static event EventHandler<AsmConfigurationEventArgs> BeforeSaving;
        private static void OnBeforeSaving(AsmConfigurationEventArgs e)
        {
            if (BeforeSaving != null)
                BeforeSaving(null, e);
        }

        public static event EventHandler<AsmConfigurationEventArgs> AfterSaving;
        private static void OnAfterSaving(AsmConfigurationEventArgs e)
        {
            if (AfterSaving != null)
                AfterSaving(null, e);
        }
        #endregion
        #endregion
    }
}
