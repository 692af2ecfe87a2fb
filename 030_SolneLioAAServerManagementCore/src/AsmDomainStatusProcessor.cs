using System;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using System.Collections.Generic;
using System.Threading;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Finds the domain controllers of each domain, marks whether the audit agent is installed and
    /// can gather agent details for installed ones.
    /// </summary>
    public class AsmDomainStatusProcessor : AsmAgentStatusProcessor
    {
        #region Private Members

        List<AsmDomain> _Domains;

        bool _GetAgentStatus;

        /// <summary>
        /// Counts finished domains; AllDomainsProcessed fires when it equals the number of domains.
        /// </summary>
        int _ProcessedDomains;

        //number of Domain controllers to process
        int _ProcessDcCount;

        //total of domain controllers processed
        int _ProcessedDcCount;

        #endregion

        #region Constructors

        /// <summary>
        /// When getAgentStatus is false, only the installed flags are set and
        /// AllDomainControllersProcessed is never raised.
        /// </summary>
        public AsmDomainStatusProcessor(List<AsmDomain> domains, bool getAgentStatus)
        {
            _Domains = domains;
            _GetAgentStatus = getAgentStatus;
        }

        #endregion

        #region Events
        /// <summary>
        ///Event occurs when update of information for a respective domain is complete
        /// </summary>
        public event EventHandler<AsmDomainEventArgs> DomainUpdated;

        /// <summary>
        /// Event occurs when all the domains are updated with data
        /// </summary>
        public event EventHandler AllDomainsProcessed;

        /// <summary>
        /// Event occurs when all domain controllers are updated with data
        /// </summary>
        public event EventHandler AllDomainControllersProcessed;

        private void OnDomainUpdated(AsmDomainEventArgs e)
        {
            if (DomainUpdated != null)
            {
                DomainUpdated(this, e);
            }
        }

        private void OnAllDomainsProcessed(EventArgs e)
        {
            EventHandler temp = AllDomainsProcessed;

            if (temp != null)
            {
                temp(this, e);
            }
        }

        private void OnAllDomainControllersProcessed(EventArgs e)
        {
            EventHandler temp = AllDomainControllersProcessed;

            if (temp != null)
            {
                temp(this, e);
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// determines whether the get should be async or not
        /// </summary>
        protected override void GetStatusCore()
        {

            // Each domain also counts itself once towards the controller totals.
            Interlocked.Add(ref _ProcessDcCount, _Domains.Count);

            // In async mode each domain is queued separately, so domains finish in any order and
            // on different threads.
            foreach (AsmDomain domain in _Domains)
            {
                if (IsAsync)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(GetDomainStatusAsync), domain);
                }
                else
                {
                    GetDomainStatus(domain);
                }
            }
        }

        #endregion

        #region Private Mehtods


        private void GetDomainStatusAsync(object state)
        {
            if (state != null)
            {
                AsmDomain domain = (AsmDomain)state;

                GetDomainStatus(domain);
            }
        }

        /// <summary>
        /// Order matters: the installed flags are set first, agent status is gathered next, then
        /// the counters are updated and events are raised.
        /// </summary>
        private void GetDomainStatus(AsmDomain domain)
        {
            AsmInstrumentation.WriteLogEntry("Getting domain controllers.");

            List<AsmComputer> domainControllers = AsmDomain.GetDomainControllers(domain.DomainName);

            foreach (AsmComputer computer in domainControllers)
            {
                AsmInstrumentation.WriteLogEntry("Getting domain controller status.");

                // Contains relies on AsmComputer equality to match a freshly found controller with
                // a stored one.
                if (domain.InstalledDomainControllers.Contains(computer))
                {
                    computer.IsAuditAgentInstalled = true;

                    AsmInstrumentation.WriteLogEntry("Domain controller has agent installed.");
                }
                else
                {
                    computer.IsAuditAgentInstalled = false;

                    AsmInstrumentation.WriteLogEntry("Agent not installed on the domain controller.");

                    // The check stops repeated runs from adding the same controller twice.
                    if (!domain.NotInstalledDomainControllers.Contains(computer))
                    {
                        domain.NotInstalledDomainControllers.Add(computer);
                    }
                }
            }

            if (_GetAgentStatus)
            {
                UpdateDomainAgentStatus(domain);
            }

            // This counter is incremented atomically, as several thread-pool threads may finish at
            // once in async mode.
            int processedDomains = Interlocked.Increment(ref _ProcessedDomains);

            //raise the domain updated event
            OnDomainUpdated(new AsmDomainEventArgs(domain));

            // With an empty domain list nothing runs, so AllDomainsProcessed is never raised.
            if (processedDomains == _Domains.Count)
            {
                OnAllDomainsProcessed(EventArgs.Empty);
            }
        }

        /// <summary>
        /// The expected total grows per domain before its controllers are queued, so the totals
        /// compare equal only after every domain and every queued controller has reported.
        /// </summary>
        private void UpdateDomainAgentStatus(AsmDomain domain)
        {
            Interlocked.Add(ref _ProcessDcCount, domain.InstalledDomainControllers.Count);

            foreach (AsmComputer computer in domain.InstalledDomainControllers)
            {
                if (IsAsync)
                {
                    AsmInstrumentation.WriteLogEntry("Getting audit agent details async.");

                    ThreadPool.QueueUserWorkItem(new WaitCallback(GetAgentDetailsCallback), computer);
                }
                else
                {
                    AsmInstrumentation.WriteLogEntry("Getting audit agent details.");
                    GetAgentDetails(computer);

                    // Sync mode counts each controller right after processing; async mode counts
                    // it in the overridden callback.
                    UpdateProcessDCCount();
                }
            }

            // Count this domain itself now that its controllers are added to the total.
            if (Interlocked.Increment(ref _ProcessedDcCount) == _ProcessDcCount)
            {
                OnAllDomainControllersProcessed(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Counts the controller after the base processing, including when the state is null.
        /// </summary>
        protected override void GetAgentDetailsCallback(object state)
        {
            base.GetAgentDetailsCallback(state);
            UpdateProcessDCCount();
        }

        private void UpdateProcessDCCount()
        {
            int processed = Interlocked.Increment(ref _ProcessedDcCount);

            AsmInstrumentation.WriteLogEntry(string.Format("Processed {0} domain controllers.", processed));

            // Fires only on an exact match, once every domain and controller has been counted.
            if (_ProcessDcCount == processed)
            {
                OnAllDomainControllersProcessed(EventArgs.Empty);
            }
        }

        #endregion
    }
}
