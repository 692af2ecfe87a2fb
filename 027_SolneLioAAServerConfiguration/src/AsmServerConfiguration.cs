using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
#if !SILVERLIGHT
using System.ServiceProcess;
#endif
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration
{
    public sealed class AsmServerConfiguration
    {
        private AsmServerConfiguration()
        {
            this.GpoHistoryDomains = new List<String>();

            this.ADBackupDomains = new List<AsmADBackupDomain>();

            this.ADLDSInstances = new List<AsmADBackupDomain>();
            
            this.AuditAgentLoggingLevel = AAAuditAgentLoggingLevel.WarningLevel;
        }

        #region Properties

        [AsmConfigurationItem("AlertLimit", "24")]
        public Int32 NotificationAlertLimit { get; set; }

        [AsmConfigurationItem("CollectionLimit", "7")]
        public Int32 NotificationCollectionLimit { get; set; }

        [AsmConfigurationItem("SMTPUserName", "", IsEncrypted = true)]
        public String SMTPUserName { get; set; }

        [AsmConfigurationItem("SMTPHost", "")]
        public String SMTPHostName { get; set; }

        [AsmConfigurationItem("SMTPPassword", "", IsEncrypted = true)]
        public String SMTPPassword { get; set; }

        [AsmConfigurationItem("SMTPPort", "25")]
        public Int32 SMTPPortNumber { get; set; }

        [AsmConfigurationItem("FromAddress", "alerts@mail.example")]
        public String SMTPFromEmailAddress { get; set; }

        [AsmConfigurationItem("Debug", "False")]
        public Boolean CreateLocalCollectionLog { get; set; }

        [AsmConfigurationItem("NSPollRate", "5")]
        public Int32 NotificationServicePollRate { get; set; }

        [AsmConfigurationItem("NSBatchMode", "True")]
        public Boolean NotificationServiceBatchMode { get; set; }

        [AsmConfigurationItem("NSSendQueue", "60")]
        public Int32 NotificationClearQueueInterval { get; set; }

        [AsmConfigurationItem("NSMaxQueue", "5")]
        public Int32 NotificationServiceMaxQueue { get; set; }

        [AsmConfigurationItem("NSSendHTML", "True")]
        public Boolean SendMailAsHtml { get; set; }

        [AsmConfigurationItem("NSDebug", "False")]
        public Boolean DebugNotificationService { get; set; }

        [AsmConfigurationItem("SMDebug", "False")]
        public Boolean DebugServiceMonitor { get; set; }

        [AsmConfigurationItem("LoggingLevel", "3", typeof(AsmLoggingLevelHander))]
        public AAAuditAgentLoggingLevel AuditAgentLoggingLevel { get; set; }

        [AsmConfigurationItem("NSLogFileSize", "4096")]
        public Int32 NotificationServiceLogFileSize { get; set; }

        [AsmConfigurationItem("NSQueryTimeout", "15")]
        public Int32 NotificationServiceDBQueryTimeout { get; set; }

        [AsmConfigurationItem("NSLogFilePath", "%AppPath%\\Logging\\NSLog.log")]
        public String NotificationServiceLogFilePath { get; set; }

        [AsmConfigurationItem("NSDeleteLog", "True")]
        public Boolean NotificationServiceDeleteLogFile { get; set; }

        [AsmConfigurationItem("SMLogFileSize", "4096")]
        public Int32 ServiceMonitorLogFileSize { get; set; }

        [AsmConfigurationItem("SMLogFilePath", "%AppPath%\\Logging\\SmLog.log")]
        public String ServiceMonitorLogFilePath { get; set; }

        [AsmConfigurationItem("SMDeleteLog", "True")]
        public Boolean ServiceMonitorDeleteLogFile { get; set; }

        [AsmConfigurationItem("SRServiceDelay", "60000")]
        public Int32 ServiceRecoveryDelay { get; set; }

        [AsmConfigurationItem("SRResetFailCnt", "86400")]
        public Int32 ServiceRecoveryResetFailCount { get; set; }

        [AsmConfigurationItem("SRGPOHistory", "True")]
        public Boolean EnableGpoHistoryServiceRecovery { get; set; }

        [AsmConfigurationItem("SRNSRecovery", "True")]
        public Boolean EnableNsServiceRecovery { get; set; }

        [AsmConfigurationItem("SRMSService", "True")]
        public Boolean EnableMsServiceRecovery { get; set; }

        [AsmConfigurationItem("SRATRepair", "True")]
        public Boolean EnableATRepairRecovery { get; set; }

        [AsmConfigurationItem("SROBJLevelBck", "True")]
        public Boolean EnableObjectLevelBackupRecovery { get; set; }

        [AsmConfigurationItem("SRAuditAgent", "True")]
        public Boolean EnableAuditAgentRecovery { get; set; }

        [AsmConfigurationItem("SRAdvAuditAgent", "True")]
        public Boolean EnableAdvancedAuditAgentRecovery { get; set; }

        [AsmConfigurationItem("InsAdvAgnt2K3", "True")]
        public Boolean EnableAdvancedAuditingFor2003 { get; set; }

        [AsmConfigurationItem("InsAdvAgnt2K", "True")]
        public Boolean EnableAdvancedAuditingFor2000 { get; set; }

        [AsmConfigurationItem("InsAdvAgnt2K8", "True")]
        public Boolean EnableAdvancedAuditingFor2008 { get; set; }

        [AsmConfigurationItem("SmSvcPollRate", "1")]
        public Int32 ServiceMonitorPollRate { get; set; }

        [AsmConfigurationItem("EDVersionNumber", "0")]
        public Int32 EventDefinitionVersionNumber { get; set; }

        [AsmConfigurationItem("RmW2k8ChgTrk", "False")]
        public Boolean RemoveWin2008ChangeTracking { get; set; }

        [AsmConfigurationItem("LogHistClrBy", "")]
        public String HistoryLogClearedBy { get; set; }

        [AsmConfigurationItem("GPOHistClrBy", "")]
        public String GPOHistoryClearedBy { get; set; }

        [AsmConfigurationItem("ADBakHistBy", "")]
        public String ADBackupPurgeHistoryLogBy { get; set; }

        [AsmConfigurationItem("LogHistClrOn", "")]
        public String HistoryLogClearedOn { get; set; }

        [AsmConfigurationItem("GPOHistClrOn", "")]
        public String GPOHistoryClearedOn { get; set; }

        [AsmConfigurationItem("ADBakHistClrOn", "")]
        public String ADBackupPurgeHistoryClearedOn { get; set; }

        [AsmConfigurationItem("ShrinkDbPrect", "20")]
        public Int32 ShrinkDbPercentage { get; set; }

        [AsmConfigurationItem("ShrinkDbOpt", "0")]
        public Int32 ShrinkDbType { get; set; }

        [AsmConfigurationItem("PrgDbConnTmOut", "120")]
        public Int32 PurgeDatabaseConnectionTimeout { get; set; }

        [AsmConfigurationItem("LastAlertLogID", "1900 , 1 , 1")]
        public String LastAlertLogID { get; set; }

        [AsmConfigurationItem(typeof(AsmGPOHistoryDoaminsHandler))]
        public List<String> GpoHistoryDomains { get; set; }

        [AsmConfigurationItem(typeof(AsmADBackupDoaminsHandler))]
        public List<AsmADBackupDomain> ADBackupDomains { get; set; }

        public List<AsmADBackupDomain> ADLDSInstances { get; set; }

        [AsmConfigurationItem(typeof(AsmAutoRepairBrokenATHandler))]
        public Boolean AutoRepairBrokenAT { get; set; }

        [AsmConfigurationItem(typeof(AsmCheckBrokenATEveryHandler))]
        public Int32 CheckBrokenATEvery { get; set; }

        [AsmConfigurationItem(typeof(AsmSendBrokenATReportHandler))]
        public Boolean SendBrokenATReport { get; set; }

        [AsmConfigurationItem(typeof(AsmActiveTemplatePathHandler))]
        public String ActiveTemplatePath { get; set; }

        [AsmConfigurationItem(typeof(AsmSendBrokenReportsToHandler))]
        public String SendBrokenReportsTo { get; set; }

        [AsmConfigurationItem(typeof(AsmActiveDirectoryBackupPathHandler))]
        public String ActiveDirectoryBackupPath { get; set; }

        [AsmConfigurationItem(typeof(AsmActiveAdministratorServerPathHandler))]
        public String ActiveAdministratorServerPath { get; set; }

        [AsmConfigurationItem(typeof(AsmRunActiveDirectoryBackupAt1Handler))]
        public String RunActiveDirectoryBackupAt1 { get; set; }

        [AsmConfigurationItem(typeof(AsmRunActiveDirectoryBackupAt2Handler))]
        public String RunActiveDirectoryBackupAt2 { get; set; }

        public String RunActiveDirectoryBackupType { get; set; }

        [AsmConfigurationItem(typeof(AsmCreateActiveDirectoryBackupLogFileHandler))]
        public Boolean CreateActiveDirectoryBackupLogFile { get; set; }

        [AsmConfigurationItem(typeof(AsmActiveDirectoryBackupTempFolderHandler))]
        public String ActiveDirectoryTempFolder { get; set; }

        [AsmConfigurationItem(typeof(AsmCheckForChangeGPOEveryHandler))]
        public Int32 CheckForChangeGPOEvery { get; set; }

        [AsmConfigurationItem(typeof(AsmGPOHistoryUncPathHandler))]
        public String GPOHistoryUncPath { get; set; }

        [AsmConfigurationItem(typeof(AsmSearchOnlyPDCHandler))]
        public Boolean SearchOnlyPDC { get; set; }

        [AsmConfigurationItem(typeof(AsmCreateGPOHistoryLogFileHandler))]
        public Boolean CreateGPOHistoryLogFile { get; set; }

        [AsmConfigurationItem("StWmAgtFileCpy", "True")]
        public Boolean StopWmiForAgentFileCopy { get; set; }

        [AsmConfigurationItem("OthLSAPlugIns", "QcmSrvc")]
        public String OtherLSAPlugIns
        {
            get;
            set;
        }

        [AsmConfigurationItem("DoAgntRollBck", "True")]
        public Boolean DoAgentRollback
        {
            get;
            set;
        }



        #endregion

        #region Static Properties and Methods

        /// <summary>
        /// Gets the current configuration instance.
        /// </summary>
        public static AsmServerConfiguration Current { get; private set; }

        /// <summary>
        /// Gets a value to indicate if the current instance can be loaded.
        /// </summary>
        public static Boolean CanLoad
        {
            get
            {
                return AsmDataConnectionString.CanInitialize;
            }
        }

        /// <summary>
        /// Gets a value to indicate if the current configuration instance has been loaded.
        /// </summary>
        public static Boolean IsLoaded { get; private set; }

        /// <summary>
        /// Loads the configuration settings from the database.
        /// </summary>
        public static void Load()
        {
            if (AsmDataConnectionString.CanInitialize)
            {
                AsmDataConnectionString.Initialize(false);

                //Raise the loading event.
                AsmServerConfigurationEventArgs eventArgs = new AsmServerConfigurationEventArgs();
                OnBeforeLoading(eventArgs);

                //Exit out the load operation if the loading event was handled.
                if (eventArgs.Handled)
                    return;

                //Initialize the singleton instance
                Current = new AsmServerConfiguration();
                
                //Create DataContext for accessing the database
                ServerConfigurationDataContext dataContext = new ServerConfigurationDataContext(AsmDataConnectionString.ConnectionString);

                //Loaded all the properties in the class with the AsmConfigurationItemAttribute attribute.
                var properties = Current.GetType().GetProperties().Where(o => o.IsDefined(typeof(AsmConfigurationItemAttribute), false));

                //Process all the properties.
                foreach (PropertyInfo property in properties)
                {
                    AsmConfigurationItemAttribute attribute = (AsmConfigurationItemAttribute)property.GetCustomAttributes(typeof(AsmConfigurationItemAttribute), false)[0];

                    //Check to see if the property has a custom handler.
                    if (attribute.HasCustomHandler)
                    {
                        IConfigurationItemHandler handler = Activator.CreateInstance(attribute.CustomHandler) as IConfigurationItemHandler;
                        if (handler != null)
                            handler.Get(Current, dataContext, property);
                    }
                    else
                    {
                        //Read the value according to the property type.
                        switch (property.PropertyType.Name)
                        {
                            case "Int32":
                                ProcessTypeInt(dataContext, property, attribute);
                                break;
                            case "String":
                                ProcessTypeString(dataContext, property, attribute);
                                break;
                            case "Boolean":
                                ProcessTypeBool(dataContext, property, attribute);
                                break;
                            default:
                                throw new InvalidOperationException("Configuration property type not supported. You may need to use a custom handler.");

                        }
                    }
                }

                IsLoaded = true;
                OnAfterLoading(new AsmServerConfigurationEventArgs(Current));
            }
            else
                throw new InvalidOperationException("The runtime was unable to initialize the database base connection. Please check the CanLoad property before call Initialize.");
        }

        private static void ProcessTypeInt(ServerConfigurationDataContext dataContext, PropertyInfo property, AsmConfigurationItemAttribute attribute)
        {
            Int32 intValue = 0;

            //Select the current value for the config item from the database.
            TblConfig config = dataContext.TblConfigs.Where(o => o.ConfigName == attribute.ColumnName).FirstOrDefault();
            //If no record was returned insert a default value.
            if (config == null)
            {
                config = new TblConfig() { ConfigID = Guid.NewGuid(), ConfigValue = attribute.DefaultValue, ConfigName = attribute.ColumnName };
                dataContext.TblConfigs.InsertOnSubmit(config);
                dataContext.SubmitChanges();
            }

            if (!Int32.TryParse(config.ConfigValue, out intValue))
                //set to default value if we were unable to parse the string.
                intValue = Int32.Parse(attribute.DefaultValue);

            property.SetValue(AsmServerConfiguration.Current, intValue, null);
            Trace.WriteLine(String.Format("[Get][Int] {0}={1}", property.Name, property.GetValue(Current, null)));
        }

        private static void ProcessTypeString(ServerConfigurationDataContext dataContext, PropertyInfo property, AsmConfigurationItemAttribute attribute)
        {
            //Select the current value for the config item from the database.
            TblConfig config = dataContext.TblConfigs.Where(o => o.ConfigName == attribute.ColumnName).FirstOrDefault();
            //If no record was returned insert a default value.
            if (config == null)
            {
                config = new TblConfig() { ConfigID = Guid.NewGuid(), ConfigName = attribute.ColumnName, ConfigValue = attribute.DefaultValue };
                dataContext.TblConfigs.InsertOnSubmit(config);
                dataContext.SubmitChanges();
            }

            {
                var value = config.ConfigValue;

                //Decrypt the value if required.
                if (attribute.IsEncrypted)
                {
                    try { value = EncryptionUtility.Decrypt(config.ConfigValue); }
                    catch { value = config.ConfigValue; }
                }

                property.SetValue(AsmServerConfiguration.Current, value, null);
                Trace.WriteLine(String.Format("[Get][String] {0}={1}", property.Name, attribute.IsEncrypted ? (Object)"********" : property.GetValue(Current, null)));
            }
        }

        private static void ProcessTypeBool(ServerConfigurationDataContext dataContext, PropertyInfo property, AsmConfigurationItemAttribute attribute)
        {
            Boolean boolValue = false;

            //Select the current value for the config item from the database.
            TblConfig config = dataContext.TblConfigs.Where(o => o.ConfigName == attribute.ColumnName).FirstOrDefault();
            //If no record was returned insert a default value.
            if (config == null)
            {
                config = new TblConfig() { ConfigID = Guid.NewGuid(), ConfigName = attribute.ColumnName, ConfigValue = attribute.DefaultValue };
                dataContext.TblConfigs.InsertOnSubmit(config);
                dataContext.SubmitChanges();
            }

            if (!Boolean.TryParse(config.ConfigValue, out boolValue))
                //set to default value if we were unable to parse the string.
                boolValue = Boolean.Parse(attribute.DefaultValue);

            property.SetValue(AsmServerConfiguration.Current, boolValue, null);
            Trace.WriteLine(String.Format("[Get][Bool] {0}={1}", property.Name, property.GetValue(Current, null)));
        }

        #endregion

        #region General Configurations

        #region Advanced Audit Agent Configurations
        #endregion

        #region GPO Configurations
        #endregion

        #region General Configurations
        #endregion

        #region AD Backup Configurations
        #endregion

        #region Notification Service Configurations

        public static void UpdateNotificationLastAlertId(String alertId)
        {
            using (ServerConfigurationDataContext dataContext = new ServerConfigurationDataContext(AsmDataConnectionString.ConnectionString))
            {
                AsmServerConfiguration.Current.LastAlertLogID = alertId;

                var lastAlertConfig = dataContext.TblConfigs.Where(a => a.ConfigName == "LastAlertLogID").SingleOrDefault();

                if (lastAlertConfig != null)
                {
                    lastAlertConfig.ConfigValue = alertId;
                    dataContext.SubmitChanges();
                }
                else
                {
                    TblConfig lastAlertToInsert = new TblConfig()
                    {
                        ConfigID = Guid.NewGuid(),
                        ConfigName = "LastAlertLogID", 
                        ConfigValue = alertId
                    };
                    dataContext.TblConfigs.InsertOnSubmit(lastAlertToInsert);
                    dataContext.SubmitChanges();
                }
            }

        }
        #endregion

        #region Service Monitor Configurations
        #endregion

        #endregion

        #region Save Methods

        public static void Save()
        {
            AsmServerConfigurationEventArgs eventArgs = new AsmServerConfigurationEventArgs(Current);
            OnBeforeSaving(eventArgs);
            if (eventArgs.Handled)
                return;

            //Loaded all the properties in the class with the AsmConfigurationItemAttribute attribute.
            var properties = Current.GetType().GetProperties().Where(o => o.IsDefined(typeof(AsmConfigurationItemAttribute), false));

            ServerConfigurationDataContext dataContext = new ServerConfigurationDataContext(AsmDataConnectionString.ConnectionString);

            //Process all the properties.
            foreach (PropertyInfo property in properties)
            {
                AsmConfigurationItemAttribute attribute = (AsmConfigurationItemAttribute)property.GetCustomAttributes(typeof(AsmConfigurationItemAttribute), false)[0];

                //Check to see if the property has a custom handler.
                if (attribute.HasCustomHandler)
                {
                    IConfigurationItemHandler handler = (IConfigurationItemHandler)Activator.CreateInstance(attribute.CustomHandler);
                    if (handler != null)
                        handler.Set(Current, dataContext, property);
                }
                else
                {
                    //Select the record.
                    TblConfig config = dataContext.TblConfigs.Where(o => o.ConfigName == attribute.ColumnName).FirstOrDefault();
                    var value = property.GetValue(Current, null);
                    var stringValue = value != null ? value.ToString() : String.Empty;
                    if (attribute.IsEncrypted)
                        stringValue = EncryptionUtility.Encrypt(stringValue);
                    config.ConfigValue = stringValue;


                    Trace.WriteLine(String.Format("[Save]{0}={1}", config.ConfigName, config.ConfigValue));
                }

            }


            dataContext.SubmitChanges();
            OnAfterSaving(new AsmServerConfigurationEventArgs(Current));
        }

        #endregion

        #region Events

        public static event EventHandler<AsmServerConfigurationEventArgs> BeforeLoading;

        private static void OnBeforeLoading(AsmServerConfigurationEventArgs e)
        {
            if (BeforeLoading != null)
                BeforeLoading(null, e);
        }

        public static event EventHandler<AsmServerConfigurationEventArgs> AfterLoading;

        private static void OnAfterLoading(AsmServerConfigurationEventArgs e)
        {
            if (AfterLoading != null)
                AfterLoading(null, e);
        }

        public static event EventHandler<AsmServerConfigurationEventArgs> BeforeSaving;

        private static void OnBeforeSaving(AsmServerConfigurationEventArgs e)
        {
            if (BeforeSaving != null)
                BeforeSaving(null, e);
        }

        public static event EventHandler<AsmServerConfigurationEventArgs> AfterSaving;

        private static void OnAfterSaving(AsmServerConfigurationEventArgs e)
        {
            if (AfterSaving != null)
                AfterSaving(null, e);
        }

        #endregion
    }
}
