/*
 * Runs the notification service's lifecycle. Start tries to initialize against the database and,
 * if no connection is possible yet, retries on a 30-second delay timer. After initialization, a
 * one-shot process timer calls NsNotify.ProcessEvents once the configured poll rate has elapsed,
 * and each tick re-arms the timer when it finishes, so the next tick is scheduled only after the
 * previous one ends. Pause and Stop block until any processing in progress completes. Reload
 * requests reach Update through the static ActiveManager once initialization has succeeded.
 */
using System;
using System.ServiceModel;
using System.Threading;
using SolneLio.AA.DB.Control;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.Notification;
using SolneLio.AA.Server.NotificationService.Communications;
using SolneLio.AA.Server.ServiceCommunications;

namespace SolneLio.AA.Server.Notification
{
    public sealed class NsServiceManager
    {
       
        /// <summary>
        /// One-shot timer, replaced by a new instance on every ResetTimer call.
        /// </summary>
        private Timer _ProcessTimer;
        /// <summary>
        /// Fires every 30 seconds until initialization succeeds; it is disposed at that point.
        /// </summary>
        private Timer _DelayStartTimer;

        private NsNotify _Notify;
        /// <summary>
        /// When true, ticks skip ProcessEvents but still re-arm the process timer.
        /// </summary>
        private bool _IsPaused;

        private ServiceHost _ServiceHost;

        /// <summary>
        /// Null until InitializeService succeeds, so reload requests arriving earlier do nothing.
        /// </summary>
        public static NsServiceManager ActiveManager;
        public NsServiceManager()
        {
        }
        public void Start()
        {
            if (!InitializeService())
            {
                DelayStart();
            }
        }

        public void OpenCommunications()
        {
            try
            {
                NsInstrumentation.WriteLogEntry("Opening communication channel...");
                // NsServiceHost forwards every call to AsmServiceHostRequestRouter.ActiveRouter,
                // so the router is initialized before the host opens.
                AsmServiceHostRequestRouter.Initialize(typeof(NsHostRequestRouter));
                _ServiceHost = new ServiceHost(typeof(NsServiceHost));
                _ServiceHost.Open();

                AsmInstrumentation.WriteEventEntry("Active Administrator Notification Service",
                    "Notification service host communications opened.", 
                    System.Diagnostics.EventLogEntryType.Information, 1008);
                NsInstrumentation.WriteLogEntry("Communication channel opened successfully...");
            }
            catch (Exception e)
            {
                string s = string.Format("Failed to open Notification service host communications. {0}", e.Message);
                NsInstrumentation.WriteLogEntry(s);
                NsInstrumentation.TraceException(e);
                AsmInstrumentation.WriteEventEntry("Active Administrator Notification Service", s,
                    System.Diagnostics.EventLogEntryType.Error, 1007);
            }
        }

        public void CloseCommunications()
        {
            // Closes the host only when it is open. If opening failed, _ServiceHost may be null or
            // not Opened, and the call does nothing.
            if (_ServiceHost != null && _ServiceHost.State == CommunicationState.Opened)
            {
                NsInstrumentation.WriteLogEntry("Closing communication channel...");
                _ServiceHost.Close();
                NsInstrumentation.WriteLogEntry("Communication channel closed successfully.");
            }
         }

        private bool InitializeService()
        {
            // A false result makes Start arm the delay timer. When called from a delay tick, false
            // leaves the periodic timer to try again 30 seconds later.
            if (AsmDataConnectionString.CanInitialize == false)
            {
                return false; //delay the initialization until a connection is possible
            }

            if(AsmDataConnectionString.Initialize(true) == false)
            {
                return false;//delay the initialization until a connection is possible            
            }

            // The delay timer is null when the first attempt from Start succeeds.
            if (_DelayStartTimer != null)
            {
                _DelayStartTimer.Dispose();
            }
            // Configuration is loaded first because later steps, including ResetTimer's read of
            // NotificationServicePollRate, depend on it.
            AsmServerConfiguration.Load();
            NsInstrumentation.Initialize();
            new CDataAccess(AsmDataConnectionString.ConnectionString);
            NsBatchMailManager.Initialize();
            _Notify = new NsNotify();

            ResetTimer();
            string s = "Active Administrator Notification Service loaded successfully.";
            NsInstrumentation.WriteLogEntry(s);
            AsmInstrumentation.WriteEventEntry("Active Administrator Notification Service", s, 
                System.Diagnostics.EventLogEntryType.Information, 1000);
            // ActiveManager is published only after every step above has succeeded.
            ActiveManager = this;
            return true;
        }

        public bool Stop()
        {
            if (_Notify != null)
            {
                // Polls every 500 ms until the current ProcessEvents run finishes, then always
                // returns true.
                while (_Notify.IsProcessing)
                {
                    Thread.Sleep(500);
                }
            }
            return true;
        }

        public void Pause()
        {
            if (_Notify != null)
            {
                while (_Notify.IsProcessing)
                {
                    Thread.Sleep(500);
                }
            }
            // The flag is set only after any run in progress has ended, so no processing is under
            // way when Pause returns.
            _IsPaused = true;
        }

        public void Continue()
        {
            _IsPaused = false;
        }
        private void OnProcessTimerTick(object state)
        {
            try
            {
                if (_IsPaused == false)
                {
                    _Notify.ProcessEvents();
                }
            }
            catch (Exception e)
            {
                // After a failure, the tick thread waits five minutes in 500 ms sleeps before
                // re-arming. With a poll rate of 60 seconds, the next attempt comes about 6
                // minutes after the failure.
                string s =
                    string.Format(
                        "An error occurred while processing alert notifications. {0} The Notification Service will retry in 5 minutes.", e.Message);
                NsInstrumentation.WriteLogEntry(s);
                AsmInstrumentation.WriteEventEntry("Active Administrator Notification Service", s, 
                    System.Diagnostics.EventLogEntryType.Error, 1002);

                DateTime end = DateTime.Now.AddMinutes(5);
                while (true)
                {
                    if (DateTime.Now > end)
                    {
                        break;
                    }
                    Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                }
            }
            // Re-arms for the next poll, whether the tick succeeded, failed or was paused.
            ResetTimer();
        }

        private void ResetTimer()
        {
            // The poll rate is in seconds. For example, 60 becomes a due time of 60000 ms, and a
            // period of Timeout.Infinite makes the timer fire only once.
            TimeSpan span = new TimeSpan(0, 0, AsmServerConfiguration.Current.NotificationServicePollRate);
            _ProcessTimer = new Timer(OnProcessTimerTick, null, (int)span.TotalMilliseconds, Timeout.Infinite);
        }

        private void DelayStart()
        {
            TimeSpan span = new TimeSpan(0, 0, 30);
            // The due time and period are both 30000 ms, so the timer keeps firing until it is
            // disposed.
            _DelayStartTimer = new Timer(OnDelayStartTimerTick, null, (int)span.TotalMilliseconds, (int)span.TotalMilliseconds);
        }

        private void OnDelayStartTimerTick(object state)
        {
            // While configuration cannot be loaded, ticks do nothing and the timer keeps firing.
            if (AsmServerConfiguration.CanLoad)
            {
                try
                {
                    InitializeService();
                }
                catch (Exception e)
                {
                    string s = string.Format("Active Administrator Notification Service failed to initialize. {0} The Notification Service will retry in 30 seconds.", e.Message);
                    AsmInstrumentation.WriteEventEntry("Active Administrator Notification Service", s,
                        System.Diagnostics.EventLogEntryType.Error, 1001);
                    // The current delay timer is replaced with a fresh one, which restarts the
                    // 30-second cycle.
                    _DelayStartTimer.Dispose();
                    DelayStart();
                }

            }
        }

        public bool Update()
        {
            try
            {
                // A new poll rate takes effect only at the next ResetTimer call, after the pending
                // tick fires.
                AsmServerConfiguration.Load();
                NsBatchMailManager.Instance.ResetConfiguration();
                string s = "Active Administrator Notification Service updated successfully.";
                AsmInstrumentation.WriteEventEntry("Active Administrator Notification Service", s, 
                    System.Diagnostics.EventLogEntryType.Information, 1000);
                NsInstrumentation.WriteLogEntry(s);
                return true;
            }
            catch
            {
                // Any exception from reloading configuration or resetting batch mail settings
                // lands here, is logged as event 1001, and yields false.
                string s = "Active Administrator Notification Service failed to initialize due to invalid configuration settings. Please use the Audit Configuration Utility to setup the configuration settings for the Notification Service. After completing the configuration, restart the Active Administrator notification Service.";
                NsInstrumentation.WriteLogEntry(s);
                AsmInstrumentation.WriteEventEntry("Active Administrator Notification Service", s, 
                    System.Diagnostics.EventLogEntryType.Error, 1001);
                return false;
            }
        }
    }
}
