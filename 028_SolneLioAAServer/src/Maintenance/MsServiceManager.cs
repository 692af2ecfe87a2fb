/*
 * Starts, retries, reloads and stops the maintenance service. Start connects to the data store,
 * loads configuration, starts service monitoring and starts the scheduler and purge jobs. If that
 * fails, a timer retries the whole sequence every 30 seconds until it succeeds. OpenCommunications
 * initializes the request router and opens the service host that receives maintenance requests;
 * CloseCommunications and ShutdownScheduler stop them again. The first instance to initialize
 * becomes ActiveManager, which request handlers use to reach it for reloads.
 */
using System;
using System.ServiceModel;
using System.Diagnostics;
using System.Threading;
using SolneLio.AA.Server.ServiceCommunications;
using SolneLio.AA.Server.Communications;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.Maintenance;
using SolneLio.AA.Server.Management.Core.ServiceMonitoring;
using PrMaintenance = SolneLio.AA.Server.Management.Core.Maintenance;
using SolneLio.AA.Server.Management.Core.Notification;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.Server.Maintenance
{
    public class MsServiceManager
    {
        /// <summary>
        /// Null until OpenCommunications constructs it, and left unopened if Open throws;
        /// CloseCommunications handles both cases by checking the state first.
        /// </summary>
        private ServiceHost _ServiceHost = null;
        /// <summary>
        /// Retry timer created by DelayStart, disposed by the tick handler before each attempt and
        /// again once the data connection is ready.
        /// </summary>
        private Timer _DelayStartTimer = null;

        /// <summary>
        /// Set only by the first instance whose initialization succeeds. It stays null while
        /// startup is still being retried, so callers must check for null.
        /// </summary>
        public static MsServiceManager ActiveManager
        {
            get;
            private set;
        }

        #region constructors and destructors 

        public MsServiceManager()
        { }

        #endregion

        public void Start()
        {
            if (!InitializeService())
                DelayStart();
        }

        /// <summary>
        /// Returns false instead of throwing when the connection string cannot yet be initialized
        /// or a later step throws, so Start and the retry timer fall back to another attempt.
        /// Success logs event 1000 and failure event 1001.
        /// </summary>
        private bool InitializeService()
        {
            try
            {
                if (!AsmDataConnectionString.CanInitialize)
                    return false;

                if (!AsmDataConnectionString.Initialize(true))
                    return false;

                if (_DelayStartTimer != null)
                    _DelayStartTimer.Dispose();

                // Steps run in this order: configuration, then monitoring, then scheduler. An
                // exception in configuration or monitoring aborts the attempt, while a scheduler
                // exception is only logged.
                AsmServerConfiguration.Load();
                InitializeServiceMonitor();
                InitializeScheduler();

                if (ActiveManager == null)
                    ActiveManager = this;

                string message = "Active Administrator Maintenance Service initialize successfully.";
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", message, EventLogEntryType.Information, 1000);
                MsInstrumentation.WriteLogEntry(message);
            }
            catch (Exception ex)
            {
                string message = string.Format("Active Administrator Maintenance Service failed to initialize. {0}", ex.Message);
                MsInstrumentation.WriteLogEntry("{0}", message);
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", message, EventLogEntryType.Error, 1001);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Scheduler failures are caught and logged here, so service initialization still counts
        /// as successful.
        /// </summary>
        private void InitializeScheduler()
        {
            try
            {
                MsScheduler.Initialize();
                MsPurgeAlertLogService.InitScheduledPurge();
                MsPurgeGPOBackups.InitSchedulePurge();
                MsPurgeADBackups.InitSchedulePurge();
            }
            catch (Exception ex)
            {
                string message = string.Format("Active Administrator Maintenance failed to initialize the scheduler. {0}", ex.Message);
                MsInstrumentation.WriteLogEntry("{0}", message);
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", message, EventLogEntryType.Error, 1001);
            }
        }

        /// <summary>
        /// Must run before requests arrive. The router is initialized with this service's router
        /// type before the host opens, so incoming Execute calls find an active router. A failure
        /// is written to the event log with id 2000 and is not rethrown.
        /// </summary>
        public void OpenCommunications()
        {
            try
            {
                NsInstrumentation.WriteLogEntry("Opening communication channel...");
                AsmServiceHostRequestRouter.Initialize(typeof(Communications.MsServiceHostRequestRouter));
                this._ServiceHost = new ServiceHost(typeof(MaintenanceServiceHost));
                this._ServiceHost.Open();
                string message = "Active Administrator Maintenance Service communications open successfully.";
                MsInstrumentation.WriteLogEntry(message);
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", message, EventLogEntryType.Information, 1000);
            }
            catch (Exception ex)
            {
                string message = string.Format("Failed to open service communications. {0}", ex.Message);
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", message, EventLogEntryType.Error, 2000);
            }
        }

        public void CloseCommunications()
        {
            if (this._ServiceHost != null && this._ServiceHost.State == CommunicationState.Opened)
                this._ServiceHost.Close();
        }

        /// <summary>
        /// Requests shutdown, then blocks the caller and polls every 500 ms until the scheduler
        /// reports that it is shut down. Any exception ends the wait without being logged.
        /// </summary>
        public void ShutdownScheduler()
        {
            try
            {
                MsScheduler.Shutdown();
                while (!MsScheduler.IsShutdown)
                    System.Threading.Thread.Sleep(500);
            }
            catch
            { }
        }

        private void InitializeServiceMonitor()
        {
            MsInstrumentation.Initialize();
            SmServiceMonitor.Initialize();
            MsInstrumentation.WriteLogEntry("Maintenance service initialized successfully...");
        }

        private void DelayStart()
        {
            // 30,000 ms is both the first delay and the repeat period, so attempts continue every
            // 30 seconds until one succeeds.
            TimeSpan interval = new TimeSpan(0, 0, 30);
            this._DelayStartTimer = new Timer(new TimerCallback(OnDelayStartTimerTick), null, (int)interval.TotalMilliseconds, (int)interval.TotalMilliseconds);
        }

        /// <summary>
        /// Ticks that come while configuration cannot load do nothing and leave the timer running,
        /// so the next check comes 30 seconds later.
        /// </summary>
        private void OnDelayStartTimerTick(object state)
        {
            // The timer is disposed before the attempt, so ticks never overlap; a failed attempt
            // arms a new retry timer.
            if (AsmServerConfiguration.CanLoad)
            {
                _DelayStartTimer.Dispose();
                if (!InitializeService())
                    DelayStart();
            }
        }

        /// <summary>
        /// Reloads configuration and the service monitor, then shuts down and reinitializes the
        /// scheduler and purge jobs. Other exceptions are logged as event 1001 rather than
        /// rethrown.
        /// </summary>
        public void ReloadService()
        {
            try
            {
                AsmServerConfiguration.Load();
                SmServiceMonitor.ReLoad();
                MsScheduler.Shutdown();
                InitializeScheduler();

                string message = "Active Administrator Maintenance service reloaded successfully.";

                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", message, EventLogEntryType.Information, 1000);
                MsInstrumentation.WriteLogEntry(message);
            }
            catch (Exception ex)
            {
                string message = string.Format("Active Administrator Maintenance Service failed to initialize. {0}", ex.Message);
                MsInstrumentation.WriteLogEntry("{0}", message);
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", message, EventLogEntryType.Error, 1001);
            }
        }
    }
}
