/*
 * Models a computer that an audit agent watches, and manages that computer's database row, its
 * agent services and its settings. The row is read through AsmComputerDataContext, and
 * BuildComputer turns each row into an AsmComputer, adding a last Security event time from the
 * database and a read-only domain controller check over LDAP. InsertComputer and UpdateComputer
 * first save the row and then set Windows service recovery on the agent host and on the computer
 * itself. What they set depends on the monitoring flag, AsmServiceMonitorPolicy and server
 * configuration. Other static helpers run remote commands for change tracking and read the agent's
 * INI file through the Admin$ share.
 */
using System;
using System.Text;
using System.Xml.XPath;
using System.Data.SqlClient;
using SolneLio.AA.Auditing;
using System.Collections.Generic;
using SolneLio.AA.Server.DataContext;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Utilities;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using System.Diagnostics;

using System.Linq;
namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Equals and GetHashCode look only at ComputerName, ignoring case, so two instances with
    /// different ComputerID values but the same name count as the same computer in sets and
    /// dictionaries.
    /// </summary>
    public sealed class AsmComputer : AsmObject
    {
        /// <summary>
        /// Each new instance gets a random ComputerID. AuditAgentVersion starts as "---", so
        /// AuditAgentVersionUpdateRequired reports true whenever local configuration is loaded,
        /// unless its version string is also "---".
        /// </summary>
        public AsmComputer()
        {
            ComputerID = System.Guid.NewGuid();
            InstallAgentOnType = AsmInstallAgentOnType.None;
            AuditAgentVersion = "---";
        }

        public AsmComputer(string computerName, string domainName)
            : this()
        {
            ComputerName = computerName;
            DomainName = domainName;
        }

        /// <summary>
        /// The chain runs this(), then the name constructor, then this body, so the random ID made
        /// by this() is replaced by computerId.
        /// </summary>
        public AsmComputer(string computerName, string domainName, Guid computerId)
            : this(computerName, domainName)
        {
            ComputerID = computerId;
        }

        public Guid ComputerID { get; set; }
        public string DomainName { get; set; }
        public string ComputerName { get; set; }
        public string ADVersion { get; set; }
        public string Ipaddress { get; set; }
        public string LastEvent { get; set; }
        public AsmAgentConfigurationMode ConfigurationMode { get; set; }
        public bool ActivateAuditAgentOnInstall { get; set; }
        public AsmInstallationActionType InstallAction { get; set; }
        public AsmSqlAuthenticationType SqlAuthenticationType { get; set; }
        public string SqlUserName { get; set; }
        public string SqlPassword { get; set; }
        public string AuditAgentComputerName { get; set; }
        public AsmInstallAgentOnType InstallAgentOnType { get; set; }
        public AsmAgentServiceStatus AuditAgentStatus { get; set; }
        public AsmAgentServiceStatus AdvancedAuditAgentStatus { get; set; }
        public bool IsAuditAgentInstalled { get; set; }
        public bool IsAdvancedAuditAgentInstalled { get; set; }
        public bool IsConfiguredForInstallation { get; set; }
        public string AuditAgentVersion { get; set; }
        public string AuditAgentStartupAccount { get; set; }
        public string AuditAgentStartupPassword { get; set; }
        public bool IsAlive { get; set; }
        public bool IsRODC { get; set; }
        public bool UpdateAuditAgentStartupAccount { get; set; }
        public bool UpdateAuditAgentSqlAccount { get; set; }
        public string AuditAgentDatabaseServer { get; set; }
        public string AuditAgentDatabaseName { get; set; }
        public bool AuditAgentMonitoringEnabled { get; set; }
        public AsmOsVersion OSVersion { get; set; }

        /// <summary>
        /// True only when the computer hosts its own agent: "DC1" against "dc1" gives true, because
        /// the comparison ignores case. A null or empty name on either side gives false.
        /// </summary>
        public bool CanSupportAdvancedAuditing
        {
            get
            {
                if (string.IsNullOrEmpty(ComputerName) || string.IsNullOrEmpty(AuditAgentComputerName))
                    return false;

                return (string.Compare(ComputerName, AuditAgentComputerName, true) == 0);
            }
        }

        /// <summary>
        /// Uses exact, case-sensitive string inequality. When AsmLocalConfiguration.Current is
        /// null, it returns false rather than throwing.
        /// </summary>
        public bool AuditAgentVersionUpdateRequired
        {
            get
            {
                if (AsmLocalConfiguration.Current != null && AsmLocalConfiguration.Current.AgentVersionNumber != AuditAgentVersion)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Each call opens a new data context and runs one query.
        /// </summary>
        public void RefreshLastEvent()
        {
            LastEvent = AsmComputer.GetLastEvent(ComputerID);
        }

        #region Static Methods

        public static AsmResults EnableWindows2008ChangeTracking(string computerName)
        {
            AsmResults res = null;

            try
            {
                //We have to install the setup service because share class requires Impersonate permission.
                AsmAgentServiceUtility.InstallAgentSetupService(computerName);
                // If AsmLocalConfiguration.Current is null, the exception is caught below and
                // becomes a failed result, and the setup service is still uninstalled.
                AsmAgentServiceUtility.RunAgentSetupCommand(computerName, AsmLocalConfiguration.Current.EnableWin2008ChangeTrackingCmd);

                res = new AsmResults(true);
            }
            catch (Exception ex)
            {
                AsmInstrumentation.TraceException(ex);
                res = new AsmResults(false, ex.Message);
            }
            finally
            {
                // Runs in finally so the setup service is removed even when install or the command
                // throws. A failure of this uninstall is traced and does not replace the result.
                try
                {
                    AsmAgentServiceUtility.UnInstallService(computerName, "AAAgentSetupSrv");
                }
                catch (Exception uninstallEx)
                {
                    AsmInstrumentation.TraceException(uninstallEx);
                }
            }

            return res;
        }

        /// <summary>
        /// Unlike enabling, this runs the command directly as a remote process, with no setup
        /// service. Any exception is traced and returned as a failed AsmResults carrying its
        /// message.
        /// </summary>
        public static AsmResults DisableWindows2008ChangeTracking(string computerName)
        {
            AsmResults res = null;

            try
            {
                AsmRemoteProcess.ExecuteRemoteProcess(AsmLocalConfiguration.Current.DisableWin2008ChangeTrackingCmd, computerName);

                res = new AsmResults(true);
            }
            catch (Exception ex)
            {
                AsmInstrumentation.TraceException(ex);
                res = new AsmResults(false, ex.Message);
            }

            return res;
        }

        public override string ToString()
        {
            return ComputerName;
        }

        /// <summary>
        /// ComputerID and DomainName play no part. Two instances whose names are both null compare
        /// equal, because string.Compare treats two nulls as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            AsmComputer item = obj as AsmComputer;
            if (item != null)
                return (string.Compare(item.ComputerName, this.ComputerName, true) == 0);

            return false;
        }

        /// <summary>
        /// Must agree with Equals. CurrentCultureIgnoreCase matches the culture-sensitive,
        /// case-insensitive string.Compare used there, and 0 for a null name matches two null names
        /// being equal.
        /// </summary>
        public override int GetHashCode()
        {
            if (this.ComputerName == null)
                return 0;

            return StringComparer.CurrentCultureIgnoreCase.GetHashCode(this.ComputerName);
        }

        /// <summary>
        /// Only changes recovery actions that already exist and never adds any. A service with one
        /// configured action ends with one no-action entry. A reset period of 0 and
        /// UpdateRecoveryOptions then write the result to the remote service.
        /// </summary>
        public static void DisableAuditAgentRecovery(string computerName, string serviceName)
        {
            SolneLio.Common.CoreServices.CService service =
            new SolneLio.Common.CoreServices.CService(computerName, serviceName);

            #region Recovery
            if (service.RecoveryActions.Count >= 1)
            {
                service.RecoveryActions[0].Action = SolneLio.Common.CoreServices.ServiceRecoveryActionEnum.TakeNoAction;
                service.RecoveryActions[0].DelayMilliseconds = 0;
            }

            if (service.RecoveryActions.Count >= 2)
            {
                service.RecoveryActions[1].Action = SolneLio.Common.CoreServices.ServiceRecoveryActionEnum.TakeNoAction;
                service.RecoveryActions[1].DelayMilliseconds = 0;
            }

            if (service.RecoveryActions.Count >= 3)
            {
                service.RecoveryActions[2].Action = SolneLio.Common.CoreServices.ServiceRecoveryActionEnum.TakeNoAction;
                service.RecoveryActions[2].DelayMilliseconds = 0;
            }

            service.RecoveryResetPeriod = 0;
            service.UpdateRecoveryOptions();
            #endregion
        }

        /// <summary>
        /// Does nothing unless server configuration enables recovery. Otherwise each of the first
        /// three slots is overwritten or appended as Restart, so a service with no actions ends
        /// with three. For example, with ServiceRecoveryDelay 60000, each failure restarts the
        /// service after 60000 ms.
        /// </summary>
        public static void EnableAuditAgentRecovery(string computerName, string serviceName)
        {
            SolneLio.Common.CoreServices.CService service =
            new SolneLio.Common.CoreServices.CService(computerName, serviceName);

            #region Recovery
            if (AsmServerConfiguration.Current.EnableAuditAgentRecovery && AsmServerConfiguration.Current.EnableAuditAgentRecovery)
            {
                //We always reset FIRST, SECOND & THIRD to restart in-case user configured differently.
                if (service.RecoveryActions.Count >= 1)
                {
                    service.RecoveryActions[0].Action = SolneLio.Common.CoreServices.ServiceRecoveryActionEnum.Restart;
                    service.RecoveryActions[0].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
                }
                else
                {
                    service.RecoveryActions.Add(new SolneLio.Common.CoreServices.CService.RecoveryAction(SolneLio.Common.CoreServices.ServiceRecoveryActionEnum.Restart, (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay));
                }

                if (service.RecoveryActions.Count >= 2)
                {
                    service.RecoveryActions[1].Action = SolneLio.Common.CoreServices.ServiceRecoveryActionEnum.Restart;
                    service.RecoveryActions[1].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
                }
                else
                {
                    service.RecoveryActions.Add(new SolneLio.Common.CoreServices.CService.RecoveryAction(SolneLio.Common.CoreServices.ServiceRecoveryActionEnum.Restart, (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay));
                }

                if (service.RecoveryActions.Count >= 3)
                {
                    service.RecoveryActions[2].Action = SolneLio.Common.CoreServices.ServiceRecoveryActionEnum.Restart;
                    service.RecoveryActions[2].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
                }
                else
                {
                    service.RecoveryActions.Add(new SolneLio.Common.CoreServices.CService.RecoveryAction(SolneLio.Common.CoreServices.ServiceRecoveryActionEnum.Restart, (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay));
                }

                // The reset period comes from ServiceRecoveryResetFailCount, cast to uint like the
                // delays.
                service.RecoveryResetPeriod = (uint)AsmServerConfiguration.Current.ServiceRecoveryResetFailCount;
                service.UpdateRecoveryOptions();
            }
            #endregion
        }

        /// <summary>
        /// Each row found costs one more database query and one LDAP search inside BuildComputer.
        /// BuildComputer opens its own context while this one is still open.
        /// </summary>
        public static List<AsmComputer> GetComputers()
        {
            List<AsmComputer> resultComputers = new List<AsmComputer>();

            using (AsmComputerDataContext dataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
            {
                // Rows that DeleteComputer flagged as no longer installed are left out here.
                var computers = dataContext.GetComputerList().Where(c => c.IsInstalled == true);

                foreach (var computer in computers)
                {
                    AsmComputer asmComputer = AsmComputer.BuildComputer(computer);
                    resultComputers.Add(asmComputer);
                }
            }

            return resultComputers;
        }

        /// <summary>
        /// IsAuditAgentInstalled is always set to true. Status, install action and SQL fields keep
        /// their defaults, because the row does not fill them.
        /// </summary>
        static AsmComputer BuildComputer(Computer computer)
        {

            AsmComputer asmComputer = new AsmComputer(computer.ComputerName, computer.DomainName);
            asmComputer.ADVersion = computer.ADVersion;
            asmComputer.ComputerID = computer.ComputerID;
            asmComputer.AuditAgentComputerName = computer.AgentComputerName;
            asmComputer.IsAuditAgentInstalled = true;
            asmComputer.LastEvent = AsmComputer.GetLastEvent(computer.ComputerID);
            // True only when SAMEnabled is exactly true.
            asmComputer.AuditAgentMonitoringEnabled = computer.SAMEnabled == true;
            asmComputer.IsRODC = AsmComputer.IsDomainControllerRODC(asmComputer.ComputerName, computer.DomainName);

            return asmComputer;
        }

        /// <summary>
        /// Takes MaxTimeGenerated from the first Security event log row for this computer. If there
        /// is no row, or the value is null, it returns "...". Otherwise it returns the time
        /// formatted in the current culture.
        /// </summary>
        static string GetLastEvent(Guid computerId)
        {
            using (AsmComputerDataContext dataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
            {
                var dt = (from c in dataContext.ComputerEventLogs
                                 where c.ComputerID == computerId &&
                                       c.EventLog == "Security"
                                 select c.MaxTimeGenerated).FirstOrDefault();

                if (dt != null)
                    return dt.Value.ToString();
                else
                    return "...";
            }
        }

        /// <summary>
        /// Does not filter on IsInstalled, so a flagged row is still returned, and it is still
        /// marked as having the agent installed.
        /// </summary>
        public static AsmComputer GetComputerById(Guid computerId)
        {
            AsmComputer asmComputer = null;

            using (AsmComputerDataContext dataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
            {
                var computer = dataContext.GetComputerList().Where(c => c.ComputerID == computerId).FirstOrDefault();

                // A missing ID throws instead of returning null, so callers must handle
                // AsmComputerNotFoundException.
                if (computer == null)
                    throw new AsmComputerNotFoundException(string.Format("Computer '{0}' was not found in the database", computerId));

                asmComputer = BuildComputer(computer);
            }

            return asmComputer;
        }

        /// <summary>
        /// Matches the name ignoring case and returns the first match. Like the ID lookup, it also
        /// finds flagged rows.
        /// </summary>
        public static AsmComputer GetComputerByName(string computerName)
        {
            AsmComputer asmComputer = null;

            using (AsmComputerDataContext dataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
            {
                var computer = dataContext.GetComputerList().Where(c => string.Compare(c.ComputerName, computerName, true) == 0).FirstOrDefault();

                if (computer == null)
                    throw new AsmComputerNotFoundException(string.Format("Computer '{0}' was not found in the database", computerName));

                asmComputer = BuildComputer(computer);
            }

            return asmComputer;
        }

        /// <summary>
        /// Counts rows whether or not they are flagged as installed, so a deleted computer still
        /// reports true.
        /// </summary>
        public static bool ComputerExistInDatabase(string computerName)
        {
            using (AsmComputerDataContext dataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
            {
                var all = dataContext.GetComputerList().Where(c => string.Compare(c.ComputerName, computerName, true) == 0);
                return all.Any();
            }
        }

        /// <summary>
        /// Only the ComputerID of the argument is used to find the row. The name appears only in
        /// the error message. Service recovery settings are not changed here.
        /// </summary>
        public static void DeleteComputer(AsmComputer asmComputer)
        {
            using (AsmComputerDataContext dataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
            {
                var computer = dataContext.Computers.Where(c => c.ComputerID == asmComputer.ComputerID).FirstOrDefault();

                if (computer == null)
                    throw new AsmComputerNotFoundException(string.Format("Computer '{0}' was not found.", asmComputer.ComputerName));

                //Computers are never physically deleted from the database, only flagged for deletion.
                computer.IsInstalled = false;

                dataContext.SubmitChanges();
            }
        }

        public static void InsertComputer(AsmComputer asmComputer)
        {
            // Any ComputerID already on the argument is replaced, and the caller's object keeps
            // the new ID after the insert.
            asmComputer.ComputerID = Guid.NewGuid();

            Computer computer = new Computer
            {
                ComputerID = asmComputer.ComputerID,
                AgentComputerName = asmComputer.AuditAgentComputerName,
                ComputerName = asmComputer.ComputerName,
                DomainName = asmComputer.DomainName,
                ADVersion = asmComputer.ADVersion,
                IsInstalled = true,
                SAMEnabled = asmComputer.AuditAgentMonitoringEnabled
            };

            using (AsmComputerDataContext dataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
            {
                dataContext.Computers.InsertOnSubmit(computer);
                // The row is saved before any service is touched. If a recovery call below throws,
                // the inserted row remains.
                dataContext.SubmitChanges();
            }

            //Monitor Services
            AsmServiceMonitorPolicy policy = new AsmServiceMonitorPolicy();
            // Recovery is set up only when both this computer's flag and the service monitor
            // policy allow it.
            if (asmComputer.AuditAgentMonitoringEnabled == true && policy.MonitorAuditAgentService == true)
            {
                // The agent service is configured on the agent host, while the advanced auditor
                // service below is configured on the computer itself.
                AsmComputer.EnableAuditAgentRecovery(asmComputer.AuditAgentComputerName, "SLAgentSvc");

                if ((AsmServerConfiguration.Current.EnableAdvancedAuditAgentRecovery) && (asmComputer.IsAdvancedAuditAgentInstalled == true))
                {
                    AsmComputer.EnableAuditAgentRecovery(asmComputer.ComputerName, "AAAuditorSvc");
                }
            }
        }

        /// <summary>
        /// Setting IsInstalled to true means that updating a flagged computer brings it back into
        /// GetComputers and GetAgentDomainControllers.
        /// </summary>
        public static void UpdateComputer(AsmComputer asmComputer)
        {
            using (AsmComputerDataContext dataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
            {
                var computer = dataContext.GetComputer(asmComputer.ComputerID).Select(c => c).FirstOrDefault();

                if (computer == null)
                    throw new AsmComputerNotFoundException(string.Format("Computer '{0}' was not found.", asmComputer.ComputerName));

                computer.AgentComputerName = asmComputer.AuditAgentComputerName;
                computer.ComputerName = asmComputer.ComputerName;
                computer.ADVersion = asmComputer.ADVersion;
                computer.DomainName = asmComputer.DomainName;
                computer.IsInstalled = true;
                computer.SAMEnabled = asmComputer.AuditAgentMonitoringEnabled;
                dataContext.SubmitChanges();
            }

            //Monitor Services
            AsmServiceMonitorPolicy policy = new AsmServiceMonitorPolicy();
            if (asmComputer.AuditAgentMonitoringEnabled == true && policy.MonitorAuditAgentService == true)
            {
                // Disabling before enabling means that when server configuration has recovery
                // turned off, EnableAuditAgentRecovery does nothing and the service is left with
                // no-action recovery instead of its earlier settings.
                AsmComputer.DisableAuditAgentRecovery(asmComputer.AuditAgentComputerName, "SLAgentSvc");
                AsmComputer.EnableAuditAgentRecovery(asmComputer.AuditAgentComputerName, "SLAgentSvc");

                if((AsmServerConfiguration.Current.EnableAdvancedAuditAgentRecovery) && (asmComputer.IsAdvancedAuditAgentInstalled == true))
                {
                    AsmComputer.DisableAuditAgentRecovery(asmComputer.ComputerName, "AAAuditorSvc"); 
                    AsmComputer.EnableAuditAgentRecovery(asmComputer.ComputerName, "AAAuditorSvc");
                }
            }
            else //Make sure the agent does not restart the services
            {
                // The advanced service is cleared whenever it is installed, whatever
                // EnableAdvancedAuditAgentRecovery says.
                AsmComputer.DisableAuditAgentRecovery(asmComputer.AuditAgentComputerName, "SLAgentSvc");

                if (asmComputer.IsAdvancedAuditAgentInstalled == true)
                {
                    AsmComputer.DisableAuditAgentRecovery(asmComputer.ComputerName, "AAAuditorSvc");
                }
            }
        }

        /// <summary>
        /// Returns every installed computer whose agent host matches agentComputerName, ignoring
        /// case, each built with its own last event and RODC lookup.
        /// </summary>
        public static List<AsmComputer> GetAgentDomainControllers(string agentComputerName)
        {
            List<AsmComputer> agentDomainControllers = new List<AsmComputer>();

            using (AsmComputerDataContext dataContext = new AsmComputerDataContext(AsmDataConnectionString.ConnectionString))
            {
                var dcs = dataContext.GetComputerList();

                var computers = dcs.Where(c => string.Compare(c.AgentComputerName, agentComputerName, true) == 0 && (c.IsInstalled == true));

                foreach (var computer in computers)
                {
                    AsmComputer asmComputer = AsmComputer.BuildComputer(computer);
                    agentDomainControllers.Add(asmComputer);
                }
            }

            return agentDomainControllers;
        }

        public static AsmSqlAuthenticationType GetSqlAuthenticationType(string agentComputerName)
        {
            // The file path is built as \\host\Admin$\SLAgent\AA.ini, so the caller needs access
            // to that remote share.
            string iniPath = string.Format(@"\\{0}\Admin$\SLAgent", agentComputerName);
            iniPath = string.Format(@"{0}\{1}", iniPath, "AA.ini");
            StringBuilder outString = new StringBuilder(500);
            // Reads the "String3" key in the "General" section into a 500-character buffer. A
            // count of 0 means the value could not be read or was empty.
            uint count = AsmWin32Api.GetPrivateProfileString("General",
                "String3", "", outString, (uint)outString.Capacity, iniPath);

            if (count == 0)
                return AsmSqlAuthenticationType.None; //Can't get the above key...

            string value = AsmEncryptionUtility.Decrypt(outString.ToString());

            // The decrypted value is checked for a "SQL:" prefix: "SQL:name" gives Sql, and
            // anything else gives Windows.
            if (value.StartsWith("SQL:"))
                return AsmSqlAuthenticationType.Sql;
            else
                return AsmSqlAuthenticationType.Windows;
        }

        /// <summary>
        /// Reads the same INI entry as GetSqlAuthenticationType, and returns "(Unknown)" when
        /// nothing could be read.
        /// </summary>
        public static string GetDatabaseUserName(string agentComputerName)
        {
            string iniPath = string.Format(@"\\{0}\Admin$\SLAgent", agentComputerName);
            iniPath = string.Format(@"{0}\{1}", iniPath, "AA.ini");
            StringBuilder outString = new StringBuilder(500);
            uint count = AsmWin32Api.GetPrivateProfileString("General",
                "String3", "", outString, (uint)outString.Capacity, iniPath);

            if (count == 0)
                return "(Unknown)";

            string value = AsmEncryptionUtility.Decrypt(outString.ToString());

            // Removes the four characters of "SQL:", so "SQL:name" returns "name". A Windows-style
            // value is returned unchanged.
            if (value.StartsWith("SQL:"))
                value = value.Remove(0, 4);

            return value;
        }

        public static bool IsDomainControllerRODC(string domainControllerName, string domain)
        {
            try
            {
                // A domain "a.b" becomes "DC=a,DC=b", which is used as the LDAP search root.
                string dcDomain = String.Format("DC={0}", domain).Replace(".", ",DC=");

                string ldapPath = String.Format("LDAP://{0}", dcDomain);
                System.DirectoryServices.DirectoryEntry entry = new System.DirectoryServices.DirectoryEntry(ldapPath);

                // Escapes the characters that have special meaning in LDAP filters, so a name
                // cannot change the filter's structure. A null name becomes empty.
                string escapedName = (domainControllerName ?? string.Empty).Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");

                System.DirectoryServices.DirectorySearcher searcher = new System.DirectoryServices.DirectorySearcher(entry);
                searcher.PropertiesToLoad.Add("PrimaryGroupID");
                // Matches on dnsHostName, so domainControllerName must be the full DNS host name
                // to find the computer.
                searcher.Filter = string.Format("(&(ObjectCategory=Computer)(dnsHostName={0})) ", escapedName);
                System.DirectoryServices.SearchResult result = searcher.FindOne();

                if (result != null)
                {
                    return result.Properties["PrimaryGroupID"][0].ToString() == "521"; //521 = RODC
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing PrimaryGroupID value, is traced and treated as
                // not read-only.
                AsmInstrumentation.TraceException(ex);
            }

            return false;

        }

        #endregion
    }
}
