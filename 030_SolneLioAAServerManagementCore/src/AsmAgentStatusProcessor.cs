/*
 * Gathers the current state of one computer's audit agent and writes it onto the AsmComputer
 * passed in. GetStatus does the work on the caller's thread, while GetStatusAsync queues it to the
 * thread pool and returns at once. Both set the shared IsAsync flag before calling GetStatusCore,
 * which reads it to choose the path. Both paths end in GetAgentDetails, which pings the agent,
 * runs the setters when it answers, and then raises ComputerUpdated. Subclasses override
 * GetStatusCore and GetAgentDetailsCallback to process many computers through the same steps.
 */
using System;
using System.Text;
using System.Threading;
using System.Net;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Utilities;
using SolneLio.AA.Server.Management.Core.Instrumentation;


namespace SolneLio.AA.Server.Management.Core
{
    /*
     * Process a computer object to gather data
     */
    public class AsmAgentStatusProcessor
    {
        #region Private Members

        /// <summary>
        /// Set only by the public constructor; the protected constructor leaves it null, so
        /// subclasses pass computers through their own overrides.
        /// </summary>
        AsmComputer _Computer;

        #endregion

        #region Constructors

        public AsmAgentStatusProcessor(AsmComputer computer)
        {
            _Computer = computer;
        }

        protected AsmAgentStatusProcessor()
        {
        }

        #endregion

        #region Events

        /// <summary>
        /// fires when the computer that's being processed is done
        /// </summary>
        public event EventHandler<AsmComputerEventArgs> ComputerUpdated;

        /// <summary>
        /// Raises event when the computer that's being processed is done
        /// </summary>
        /// <param name="e"></param>
        protected void OnComputerUpdated(AsmComputerEventArgs e)
        {
            // Handlers run on whichever thread ran GetAgentDetails, which is a thread-pool thread
            // after GetStatusAsync.
            if (ComputerUpdated != null)
            {
                ComputerUpdated(this, e);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Written by each public entry point just before GetStatusCore reads it; subclasses read
        /// it to pick their own sync or async path.
        /// </summary>
        protected bool IsAsync
        {
            get;
            set;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Processes asynchronously to gather data
        /// </summary>
        public void GetStatusAsync()
        {
            IsAsync = true;
            GetStatusCore();
        }

        /// <summary>
        /// Processes synchronously to gather data
        /// </summary>
        public void GetStatus()
        {
            IsAsync = false;
            GetStatusCore();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Determines whether the process should be performed asynchronously or synchronously
        /// </summary>
        protected virtual void GetStatusCore()
        {
            if (IsAsync)
            {
                // The computer travels as the work-item state, and results arrive only through
                // ComputerUpdated.
                System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(GetAgentDetailsCallback), _Computer);
            }
            else
            {
                GetAgentDetails(_Computer);
            }
        }

        protected virtual void GetAgentDetailsCallback(object state)
        {
            // A null state ends the work item without raising ComputerUpdated.
            if (state == null)
            {
                return;
            }

            AsmComputer computer = (AsmComputer)state;
            GetAgentDetails(computer);
        }

        #endregion

        #region Private Methods

        protected void GetAgentDetails(AsmComputer computer)
        {
            //try to communicate with the agent; if we can then it is alive
            computer.IsAlive = AsmUtility.PingComputer(computer.AuditAgentComputerName);

            // Once this branch is taken, every setter runs even if SetAgentVersion later sets
            // IsAlive back to false.
            if (computer.IsAlive)
            {
                //gather the agent details
                SetOsVersion(computer);
                // This overwrites IsAlive, so its final value reflects whether the version could
                // be read, not the earlier ping.
                SetAgentVersion(computer);
                SetAgentStartupAccount(computer);
                SetDatabaseInfo(computer);
                SetAgentStatus(computer);
                SetAdvancedAgentInstalled(computer);
                SetAgentIpAddress(computer);
            }
            else
            {
                //if can't contact the agent, then set status fields to unknown
                computer.AdvancedAuditAgentStatus = AsmAgentServiceStatus.Unknown;
                // Only these three fields are reset; OS version, IP address and database fields
                // keep whatever values they held before.
                computer.AuditAgentStatus = AsmAgentServiceStatus.Unknown;
                computer.AuditAgentVersion = "";
            }

            //raise event to notify that computer has been update
            OnComputerUpdated(new AsmComputerEventArgs(computer));
        }

        private void SetOsVersion(AsmComputer computer)
        {
            try
            {
                // This uses ComputerName rather than AuditAgentComputerName; on failure the error
                // is logged and OSVersion keeps its previous value.
                computer.OSVersion = Configuration.AsmOsVersion.GetWindowsVersion(computer.ComputerName);
            }
            catch (Exception ex)
            {
                AsmInstrumentation.WriteLogEntry(ex.Message);
            }
        }

        private void SetAdvancedAgentInstalled(AsmComputer computer)
        {
            try
            {
                //check if we can reach the computer
                if (AsmUtility.PingComputer(computer.ComputerName))
                {
                    // This is reached only when ComputerName answers a second ping; otherwise both
                    // advanced-agent fields stay unchanged.
                    if (AsmAgentServiceUtility.IsAdvancedAuditAgentInstalled(computer.ComputerName))
                    {
                        computer.IsAdvancedAuditAgentInstalled = true;
                        computer.AdvancedAuditAgentStatus = AsmAgentServiceUtility.GetAdvancedAuditAgentServiceStatus(computer.ComputerName);
                    }
                    else
                    {
                        computer.IsAdvancedAuditAgentInstalled = false;
                        computer.AdvancedAuditAgentStatus = AsmAgentServiceStatus.NotFound;
                    }
                }
            }
            catch (Exception ex)
            {
                AsmInstrumentation.WriteLogEntry(ex.Message);
            }
        }

        private void SetAgentIpAddress(AsmComputer computer)
        {
            try
            {
                // The first resolved address is used; an empty result or a failed lookup leaves
                // Ipaddress unchanged.
                IPAddress[] arry = Dns.GetHostAddresses(computer.AuditAgentComputerName);
                if (arry.Length > 0)
                    computer.Ipaddress = arry[0].ToString();
            }
            catch (Exception ex)
            {
                AsmInstrumentation.WriteLogEntry(ex.Message);
            }
        }

        private void SetAgentStatus(AsmComputer computer)
        {
            try
            {
                // Only AsmRetrieveAgentStatusException is caught and mapped to Unknown; any other
                // exception leaves this method and GetAgentDetails.
                computer.AuditAgentStatus = AsmAgentServiceUtility.GetAuditAgentServiceStatus(computer.AuditAgentComputerName);
            }
            catch (AsmRetrieveAgentStatusException ex)
            {
                AsmInstrumentation.WriteLogEntry(ex.Message);
                computer.AuditAgentStatus = AsmAgentServiceStatus.Unknown;
            }
        }

        private void SetAgentVersion(AsmComputer computer)
        {
            try
            {
                // Success marks the agent alive, and an AsmRetrieveVersionException marks it not
                // alive.
                computer.AuditAgentVersion = AsmAgentServiceUtility.GetAuditAgentVersionNumber(computer.AuditAgentComputerName);
                computer.IsAlive = true;
            }
            catch (AsmRetrieveVersionException ex)
            {
                AsmInstrumentation.WriteLogEntry(ex.Message);
                computer.IsAlive = false;
            }
        }

        private void SetAgentStartupAccount(AsmComputer computer)
        {
            try
            {
                computer.AuditAgentStartupAccount = AsmAgentServiceUtility.GetStartupAccount(computer.AuditAgentComputerName);
            }
            catch (Exception ex)
            {
                // "---" is the value shown when the startup account cannot be read.
                computer.AuditAgentStartupAccount = "---";
                AsmInstrumentation.WriteLogEntry(ex.Message);
            }
        }

        private void SetDatabaseInfo(AsmComputer computer)
        {
            // For an agent computer named DC1, the two steps below build
            // \\DC1\Admin$\SLAgent\AA.ini on that computer's admin share.
            const string _AAIniPath = @"\\{0}\Admin$\SLAgent";

            string iniPath = string.Format(_AAIniPath, computer.AuditAgentComputerName);
            iniPath = string.Format(@"{0}\{1}", iniPath, "AA.ini");

            StringBuilder temp = new StringBuilder(500);
            // Reads String1 (server) and String2 (database) from the [General] section; a missing
            // key or file yields the "" default, and values longer than the 500-character buffer
            // are truncated.
            AsmWin32Api.GetPrivateProfileString("General", "String1", "", temp, (uint)temp.Capacity, iniPath);
            string strAAIniServer = temp.ToString();
            temp = new StringBuilder(500);
            AsmWin32Api.GetPrivateProfileString("General", "String2", "", temp, (uint)temp.Capacity, iniPath);
            string strAAIniDatabase = temp.ToString();

            // The stored values are decrypted before use; there is no try here, so a read or
            // decrypt failure leaves GetAgentDetails before ComputerUpdated is raised.
            strAAIniServer = AsmEncryptionUtility.Decrypt(strAAIniServer);
            strAAIniDatabase = AsmEncryptionUtility.Decrypt(strAAIniDatabase);

            computer.AuditAgentDatabaseName = strAAIniDatabase;
            computer.AuditAgentDatabaseServer = strAAIniServer;

        }

        #endregion
    }
}
