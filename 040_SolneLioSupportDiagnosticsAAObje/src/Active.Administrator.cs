/*
 * Models a diagnostic snapshot of the product for XML serialization and tree display.
 * AadActiveAdministrator is the root object: each property holds one collected area and carries
 * both an XML element name and a tree-node attribute giving a caption and, for most, a data view
 * type. AadServerFileInventory is one such area, splitting file descriptions into nine lists by
 * file kind. AadServerConfig is filled from a configuration table. GetConfiguration reflects over
 * its properties that carry AsmConfigurationItemAttribute and hands each one to a handler chosen
 * by its property type; each handler looks up one row by name and falls back to the attribute's
 * default text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using SolneLio.Support.Diagnostics.AA.ObjectModel.Controls;
using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Common;
using SolneLio.Support.Diagnostics.Common.DataViews;


namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    /// <summary>
    /// XmlSerializer writes this object as the document root under the element name given here.
    /// Each property's XmlElement name sets its child element, and a List property with XmlElement
    /// is written as repeated item elements with no wrapping element.
    /// </summary>
    [XmlRoot( ElementName = "ActiveAdministrator" )]
    public class AadActiveAdministrator : SldProductBase
    {
        #region Constructors (1)

        /// <summary>
        /// Starts every list empty and creates the file, configuration, policy and version
        /// containers, so collectors can add to them without null checks. OsVersion, AsmXml,
        /// ServerConfigurationTable, ShareConfiguration, ActiveDirectoryBackups, GPOHistoryBackups
        /// and Database stay null until something assigns them.
        /// </summary>
        public AadActiveAdministrator()
        {
            LogFiles = new List<AadLogFile>();
            AgentComputers = new List<AadComputer>();
            Domains = new List<AadDomain>();
            Services = new List<SldServiceDescription>();
            ActiveTemplates = new List<AadActiveTemplateData>();
            ConfigurationFiles = new AadConfigurationFiles();
            ServerFiles = new AadServerFileInventory();
            EventDefinitions = new List<AadEventDefinition>();
            Alerts = new List<AadAlert>();
            ServiceMonitorPolicy = new AadServiceMonitorPolicy();
            Version = new AadVersionInfo();
            // ProductName and ProductCode are inherited members. Setting them here gives them
            // values even when the XML being read does not supply them, because XmlSerializer runs
            // this constructor before applying element values.
            ProductName = "Active Administrator";
            ProductCode = "AA";
        }

        #endregion Constructors
        #region Properties (18)
        /// <summary>
        /// Each SldTreeNodeAttribute below takes a caption, a boolean flag and, where given, a view
        /// type. The flag is true only for ConfigurationFiles, ShareConfiguration, ServerFiles and
        /// Domains.
        /// </summary>
        [SldTreeNodeAttribute("Services", false, typeof(SldServiceView))]
        [XmlElement( ElementName = "Services" )]
        public List<SldServiceDescription> Services { get; set; }

        [SldTreeNodeAttribute("Active Templates", false, typeof(AadActiveTemplateDataView))]
        [XmlElement( ElementName = "ActiveTemplates" )]
        public List<AadActiveTemplateData> ActiveTemplates { get; set; }

        /// <summary>
        /// Version, OsVersion, ServerConfigurationTable and ShareConfiguration are the only
        /// properties here that pass no view type to the tree-node attribute.
        /// </summary>
        [SldTreeNodeAttribute("Active Administrator Version", false )]
        [XmlElement( ElementName = "Active.Administrator.Version" )]
        public AadVersionInfo Version { get; set; }

        [SldTreeNodeAttribute("OS Version", false )]
        [XmlElement( ElementName = "Operating.System.Version" )]
        public SldOsVersion OsVersion { get; set; }

        [SldTreeNodeAttribute("ASM Xml Configuration File", false, typeof(AadAsmConfigFileDataView))]
        [XmlElement( ElementName = "Asm.Xml" )]
        public AadAsmXml AsmXml { get; set; }

        /// <summary>
        /// AadServerConfig.GetConfiguration below builds a value of this type from the
        /// configuration table; the constructor leaves this property null.
        /// </summary>
        [SldTreeNodeAttribute("Server Configuration", false )]
        [XmlElement( ElementName = "Server.Configuration" )]
        public AadServerConfig ServerConfigurationTable { get; set; }

        /// <summary>
        /// ConfigurationFiles and ServerFiles are created by the constructor and use
        /// SldEmptyDataView. The nine lists inside ServerFiles each carry their own tree-node
        /// attribute with SldFileDataView.
        /// </summary>
        [SldTreeNodeAttribute("Configuration Files", true, typeof(SldEmptyDataView))]
        [XmlElement( ElementName = "Configuration.Files" )]
        public AadConfigurationFiles ConfigurationFiles { get; set; }

        [SldTreeNodeAttribute("AA Share Configuration", true )]
        [XmlElement( ElementName = "Share.Configuration" )]
        public AadShareConfig ShareConfiguration { get; set; }

        [SldTreeNodeAttribute("AD Backups", false, typeof(AadADBackupsDataView))]
        [XmlElement( ElementName = "Active.Directory.Backups" )]
        public AadADBackupInfo ActiveDirectoryBackups { get; set; }

        [SldTreeNodeAttribute("GPO History Backups", false, typeof(AadGPOHistoryBackupsDataView))]
        [XmlElement( ElementName = "GPO.History.Backups" )]
        public AadGPOHistoryInfo GPOHistoryBackups { get; set; }

        [SldTreeNodeAttribute("Server Files", true, typeof(SldEmptyDataView))]
        [XmlElement( ElementName = "Server.System.Files" )]
        public AadServerFileInventory ServerFiles { get; set; }

        [SldTreeNodeAttribute("Database Server", false, typeof(AadDatabaseDataView))]
        [XmlElement( ElementName = "Database" )]
        public AadDatabaseServerInfo Database { get; set; }

        [SldTreeNodeAttribute("Auditing Agents", false, typeof(AadAgentDataView))]
        [XmlElement( ElementName = "Agent.Computers" )]
        public List<AadComputer> AgentComputers { get; set; }

        /// <summary>
        /// Domains has no XmlElement attribute, so XmlSerializer writes it as a wrapping element
        /// named after the property with one child element per item, unlike the other lists here.
        /// </summary>
        [SldTreeNodeAttribute("Domains", true, typeof(AadDomainDataView))]
        public List<AadDomain> Domains { get; set; }

        [SldTreeNodeAttribute("Alerts", false, typeof(AadAlertDataView))]
        [XmlElement( ElementName = "Alerts" )]
        public List<AadAlert> Alerts { get; set; }

        [SldTreeNodeAttribute("Event Definitions", false, typeof(AadEventDefinitionDataView) )]
        [XmlElement( ElementName = "Event.Definitions" )]
        public List<AadEventDefinition> EventDefinitions { get; set; }


        [SldTreeNodeAttribute("Service Monitoring Policy", false, typeof(AadServiceMonitorPolicyDataView))]
        [XmlElement( ElementName = "Service.Monitor.Policy" )]
        public AadServiceMonitorPolicy ServiceMonitorPolicy { get; set; }

        [SldTreeNodeAttribute("Log Files", false, typeof(AadLogFileDataView))]
        [XmlElement( ElementName = "LogFiles" )]
        public List<AadLogFile> LogFiles { get; set; }
        #endregion Properties
    }

    /// <summary>
    /// Groups collected server file descriptions by file kind. The constructor creates all nine
    /// lists empty, so each kind serializes as zero or more repeated elements named by its
    /// XmlElement.
    /// </summary>
    public class AadServerFileInventory
    {
        #region Constructors (1)

        public AadServerFileInventory()
        {
            ExeFileInventory = new List<SldFileDescription>();
            DLLFileInventory = new List<SldFileDescription>();
            ConfigFileInventory = new List<SldFileDescription>();
            IniFileInventory = new List<SldFileDescription>();
            SqlFileInventory = new List<SldFileDescription>();
            XmlFileInventory = new List<SldFileDescription>();
            EdxFileInventory = new List<SldFileDescription>();
            XsdFileInventory = new List<SldFileDescription>();
            ChmFileInventory = new List<SldFileDescription>();
        }

        #endregion Constructors
        #region Properties (9)
        [SldTreeNodeAttribute("Executable files", false, typeof(SldFileDataView))]
        [XmlElement( ElementName = "Exe" )]
        public List<SldFileDescription> ExeFileInventory { get; set; }

        [SldTreeNodeAttribute("DLL files", false, typeof(SldFileDataView))]
        [XmlElement( ElementName = "Dll" )]
        public List<SldFileDescription> DLLFileInventory { get; set; }

        [SldTreeNodeAttribute("Config files", false, typeof(SldFileDataView))]
        [XmlElement( ElementName = "Config" )]
        public List<SldFileDescription> ConfigFileInventory { get; set; }

        [SldTreeNodeAttribute("INI files", false, typeof(SldFileDataView))]
        [XmlElement( ElementName = "Ini" )]
        public List<SldFileDescription> IniFileInventory { get; set; }

        [SldTreeNodeAttribute("SQL files", false, typeof(SldFileDataView))]
        [XmlElement( ElementName = "Sql" )]
        public List<SldFileDescription> SqlFileInventory { get; set; }

        [SldTreeNodeAttribute("XML files", false, typeof(SldFileDataView))]
        [XmlElement( ElementName = ".Xml" )]
        public List<SldFileDescription> XmlFileInventory { get; set; }

        [SldTreeNodeAttribute("EDX files", false, typeof(SldFileDataView))]
        [XmlElement( ElementName = "Edx" )]
        public List<SldFileDescription> EdxFileInventory { get; set; }

        [SldTreeNodeAttribute("XSD files", false, typeof(SldFileDataView))]
        [XmlElement( ElementName = "Xsd" )]
        public List<SldFileDescription> XsdFileInventory { get; set; }

        [SldTreeNodeAttribute("CHM files", false, typeof(SldFileDataView))]
        [XmlElement( ElementName = "Chm" )]
        public List<SldFileDescription> ChmFileInventory { get; set; }
        #endregion Properties
    }

    /// <summary>
    /// GetConfiguration builds a populated instance. A plain new AadServerConfig() leaves every
    /// property at its type default (0, false or null), not the attribute defaults. Category groups
    /// the properties in component-model property browsers.
    /// </summary>
    public sealed class AadServerConfig
    {
		#region Properties (51) 

        /// <summary>
        /// Every int default in this class parses as an integer, and every bool default is "True"
        /// or "False". This matters because the handlers parse defaults with int.Parse and
        /// bool.Parse, which throw on bad text.
        /// </summary>
        [Category("Notification Service")]
        [AsmConfigurationItem("AlertLimit", "24")]
        public int NotificationAlertLimit { get; set; }

        [Category("Notification Service")]
        [AsmConfigurationItem("CollectionLimit", "7")]
        public int NotificationCollectionLimit { get; set; }

        /// <summary>
        /// IsEncrypted marks SMTPUserName and SMTPPassword, but the handlers below do not read it,
        /// so these properties receive the stored text as it is in the table.
        /// </summary>
        [Category("SMTP Settings")]
        [AsmConfigurationItem("SMTPUserName", "", IsEncrypted = true )]
        public string SMTPUserName { get; set; }

        [Category("SMTP Settings")]
        [AsmConfigurationItem("SMTPHost", "")]
        public string SMTPHostName { get; set; }

        [Category("SMTP Settings")]
        [AsmConfigurationItem("SMTPPassword", "", IsEncrypted = true)]
        public string SMTPPassword { get; set; }

        [Category("SMTP Settings")]
        [AsmConfigurationItem("SMTPPort", "25")]
        public int SMTPPortNumber { get; set; }

        [Category("SMTP Settings")]
        [AsmConfigurationItem("FromAddress", "ActiveAdministrator@solnelio.com")]
        public string SMTPFromEmailAddress { get; set; }

        /// <summary>
        /// Browsable(false) hides this from property browsers such as PropertyGrid, while
        /// GetConfiguration still loads it from the row named "Debug".
        /// </summary>
        [Category("Server Configuration")]
        [AsmConfigurationItem("Debug", "False")]
        [Browsable(false)]
        public bool CreateLocalCollectionLog { get; set; }

        [Category("Notification Service")]
        [AsmConfigurationItem("NSPollRate", "5")]
        public int NotificationServicePollRate { get; set; }

        [Category("Notification Service")]
        [AsmConfigurationItem("NSBatchMode", "True")]
        public bool NotificationServiceBatchMode { get; set; }

        [Category("Notification Service")]
        [AsmConfigurationItem("NSSendQueue", "60")]
        public int NotificationClearQueueInterval { get; set; }

        [Category("Notification Service")]
        [AsmConfigurationItem("NSMaxQueue", "5")]
        public int NotificationServiceMaxQueue { get; set; }

        [Category("Notification Service")]
        [AsmConfigurationItem("NSSendHTML", "True")]
        public bool SendMailAsHtml { get; set; }

        [Category("Notification Service")]
        [AsmConfigurationItem("NSDebug", "False")]
        public bool DebugNotificationService { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SMDebug", "False")]
        public bool DebugServiceMonitor { get; set; }

        [Category("Auditing Agent")]
        [AsmConfigurationItem("LoggingLevel", "3")]
        public int AuditAgentLoggingLevel { get; set; }

        [Category("Notification Service")]
        [AsmConfigurationItem("NSLogFileSize", "4096")]
        public int NotificationServiceLogFileSize { get; set; }

        [Category("Notification Service")]
        [AsmConfigurationItem("NSQueryTimeout", "15")]
        public int NotificationServiceDBQueryTimeout { get; set; }

        [Category("Notification Service")]
        [AsmConfigurationItem("NSLogFilePath", @"%AppPath%\Logging\NSLog.log")]
        public string NotificationServiceLogFilePath { get; set; }

        [Category("Notification Service")]
        [AsmConfigurationItem("NSDeleteLog", "True")]
        public bool NotificationServiceDeleteLogFile { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SMLogFileSize", "4096")]
        public int ServiceMonitorLogFileSize { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SMLogFilePath", @"%AppPath%\Logging\SmLog.log")]
        public string ServiceMonitorLogFilePath { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SMDeleteLog", "True")]
        public bool ServiceMonitorDeleteLogFile { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SRServiceDelay", "60000")]
        public int ServiceRecoveryDelay { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SRResetFailCnt", "86400")]
        public int ServiceRecoveryResetFailCount { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SRGPOHistory", "True")]
        public bool EnableGpoHistoryServiceRecovery { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SRNSRecovery", "True")]
        public bool EnableNsServiceRecovery { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SRMSService", "True")]
        public bool EnableMsServiceRecovery { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SRATRepair", "True")]
        public bool EnableATRepairRecovery { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SROBJLevelBck", "True")]
        public bool EnableObjectLevelBackupRecovery { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SRAuditAgent", "True")]
        public bool EnableAuditAgentRecovery { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SRAdvAuditAgent", "True")]
        public bool EnableAdvancedAuditAgentRecovery { get; set; }

        [Category("Audit Agent")]
        [AsmConfigurationItem("InsAdvAgnt2K3", "True")]
        public bool EnableAdvancedAuditingFor2003 { get; set; }

        [Category("Audit Agent")]
        [AsmConfigurationItem("InsAdvAgnt2K", "True")]
        public bool EnableAdvancedAuditingFor2000 { get; set; }

        [Category("Audit Agent")]
        [AsmConfigurationItem("InsAdvAgnt2K8", "True")]
        public bool EnableAdvancedAuditingFor2008 { get; set; }

        [Category("Service Monitoring")]
        [AsmConfigurationItem("SmSvcPollRate", "1")]
        public int ServiceMonitorPollRate { get; set; }

        [Category("Audit Agent")]
        [AsmConfigurationItem("EDVersionNumber", "0")]
        public int EventDefinitionVersionNumber { get; set; }

        [Category("Audit Agent")]
        [AsmConfigurationItem("RmW2k8ChgTrk", "False")]
        public bool RemoveWin2008ChangeTracking { get; set; }

        [Category("Alert Purge History")]
        [AsmConfigurationItem("LogHistClrBy", "")]
        public string HistoryLogClearedBy { get; set; }

        [Category("GPO Purging")]
        [AsmConfigurationItem("GPOHistClrBy", "")]
        public string GPOHistoryClearedBy { get; set; }

        [Category("AD Backup Purging")]
        [AsmConfigurationItem("ADBakHistBy", "")]
        public string ADBackupPurgeHistoryLogBy { get; set; }

        [Category("Alert Purging")]
        [AsmConfigurationItem("LogHistClrOn", "")]
        public string HistoryLogClearedOn { get; set; }

        [Category("GPO Purging")]
        [AsmConfigurationItem("GPOHistClrOn", "")]
        public string GPOHistoryClearedOn { get; set; }

        [Category("AD Backup Purge History")]
        [AsmConfigurationItem("ADBakHistClrOn", "")]
        public string ADBackupPurgeHistoryClearedOn { get; set; }

        [Category("Alert Purging")]
        [AsmConfigurationItem("ShrinkDbPrect", "20")]
        public int ShrinkDbPercentage { get; set; }

        [Category("Alert Purging")]
        [AsmConfigurationItem("ShrinkDbOpt", "0")]
        public int ShrinkDbType { get; set; }

        [Category("Alert Purging")]
        [AsmConfigurationItem("PrgDbConnTmOut", "120")]
        public int PurgeDatabaseConnectionTimeout { get; set; }

        [Category("Notification Service")]
        [AsmConfigurationItem("LastAlertLogID", "1900 , 1 , 1")]
        public string LastAlertLogID { get; set; }

        [Category("Agent Install Wizard")]
        [AsmConfigurationItem( "StWmAgtFileCpy", "True" )]
        public bool StopWmiForAgentFileCopy { get; set; }

        /// <summary>
        /// Indicates if the agent install wizard should add any explicitly named security packages as Lsa Authentication packages.
        /// </summary>
        [Category( "Agent Install Wizard" )]
        [AsmConfigurationItem( "OthLSAPlugIns", "QcmSrvc" )]
        public string OtherLSAPlugIns { get; set; }

        /// <summary>
        /// Indicates if the install wizard should create backups of files that will be overwritten during an agent upgrade.
        /// </summary>
        [Category( "Agent Install Wizard" )]
        [AsmConfigurationItem( "DoAgntRollBck", "True" )]
        public bool DoAgentRollback { get; set; }
		#endregion Properties 

        #region Methods (4) 

        // Public Methods (1) 

        /// <summary>
        /// This method returns an instance of this class filled with the
        /// configuration values read from the configuration table, using the
        /// AsmConfigurationItem attributes for data mapping requirements.
        /// </summary>
        public static AadServerConfig GetConfiguration(string connectionString)
        {
            var retValue = new AadServerConfig();
            // One data context serves every lookup, but each handler runs its own query against
            // it, so building the configuration issues one query per attributed property.
            var dataContext = new TblConfigDataContext(connectionString);
            
            // GetProperties() returns public instance properties. IsDefined with inherit false
            // checks only attributes declared directly on each property.
            var properties = retValue.GetType().GetProperties().Where(delegate(PropertyInfo o)
                      {
                          return o.IsDefined(typeof(AsmConfigurationItemAttribute), false);
                      });

            foreach (var property in properties)
            {
                // Taking element [0] is valid because the filter above guarantees the attribute is
                // present, and AllowMultiple = false on the attribute limits it to one instance.
                var attribute = (AsmConfigurationItemAttribute)property.GetCustomAttributes(typeof(AsmConfigurationItemAttribute), false)[0];

                //Evaluated object property type and process value assignment to object property
                switch (property.PropertyType.Name)
                {
                    // Dispatch is on the CLR type name, so only int, string and bool properties
                    // are handled; int?, whose name is "Nullable`1", or any other type reaches the
                    // default branch.
                    case "Int32":
                        ProcessTypeInt(dataContext, property, attribute, retValue);
                        break;
                    case "String":
                        ProcessTypeString(dataContext, property, attribute, retValue);
                        break;
                    case "Boolean":
                        ProcessTypeBool(dataContext, property, attribute, retValue);
                        break;
                    default:
                        // An unsupported property type aborts the whole load with this exception,
                        // and no partly filled instance is returned.
                        throw new InvalidOperationException("Configuration property type not supported. You may need to use a custom handler.");
                }
            }

            return retValue;
        }

        /// <summary>
        /// Sets an int property from the first row whose ConfigName equals the attribute's
        /// ColumnName. For example, with AlertLimit a row value of "30" gives 30, while "abc" or a
        /// missing row gives the default 24.
        /// </summary>
        private static void ProcessTypeInt(TblConfigDataContext dataContext, PropertyInfo property, AsmConfigurationItemAttribute attribute, AadServerConfig config)
        {
            // Receives TryParse's output. When parsing fails, TryParse sets it to 0, and the
            // default then replaces that 0.
            int value = 0;

            //Get row in data that matches column name specified by attribute
            var configRow = (from o in dataContext.TblConfigs where o.ConfigName == attribute.ColumnName 
                             select o).FirstOrDefault();

            // With no row, the default text is parsed directly; int.Parse would throw
            // FormatException on an empty or non-numeric default.
            if (configRow == null)
            {
                //Use default provided by attribute. No config row exists.
                property.SetValue(config, int.Parse(attribute.DefaultValue), null);
                return;
            }

            // int.TryParse fails on null, empty, non-numeric or out-of-range text (for example
            // "3000000000"), and each of these falls back to the default.
            if (!int.TryParse(configRow.ConfigValue, out value))
            {
                //Unable to parse value, use what was provided in default by attribute
                value = int.Parse(attribute.DefaultValue);
            }

            property.SetValue(config, value, null);
        }

        /// <summary>
        /// String values are not checked the way int and bool values are. A row that exists wins
        /// even when its value is empty or null, and the default applies only when no row with that
        /// name exists.
        /// </summary>
        private static void ProcessTypeString(TblConfigDataContext dataContext, PropertyInfo property, AsmConfigurationItemAttribute attribute, AadServerConfig config)
        {
            //Get row in data that matches column name specified by attribute
            var configRow = (from o in dataContext.TblConfigs
                             where o.ConfigName == attribute.ColumnName
                             select o).FirstOrDefault();

            if (configRow == null)
            {
                //Use default provided by attribute. No config row exists.
                property.SetValue(config, attribute.DefaultValue, null);
                return;
            }

            var returnValue = configRow.ConfigValue;

            property.SetValue(config, returnValue, null);
        }

        /// <summary>
        /// Uses the same lookup as the int handler but parses a bool. bool.TryParse accepts "True"
        /// or "False" in any letter case with surrounding whitespace, so " false " gives false.
        /// Text such as "1" or "yes" falls back to the default, so NSBatchMode stored as "1" gives
        /// true.
        /// </summary>
        private static void ProcessTypeBool(TblConfigDataContext dataContext, PropertyInfo property, AsmConfigurationItemAttribute attribute, AadServerConfig config)
        {
            bool value = false;

            //Get row in data that matches column name specified by attribute
            var configRow = (from o in dataContext.TblConfigs
                             where o.ConfigName == attribute.ColumnName
                             select o).FirstOrDefault();

            // bool.Parse on the default throws FormatException unless the text is "True" or
            // "False".
            if (configRow == null)
            {
                //Use default provided by attribute. No config row exists.
                property.SetValue(config, bool.Parse(attribute.DefaultValue), null);
                return;
            }

            if (!bool.TryParse(configRow.ConfigValue, out value))
            {
                //Unable to parse value, use what was provided in default by attribute
                value = bool.Parse(attribute.DefaultValue);
            }

            property.SetValue(config, value, null);
        }
        #endregion Methods 
    }
}
