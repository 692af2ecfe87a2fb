/*
 * Writes the notification service's diagnostic text to the trace listeners and, when debugging is
 * on in the server configuration, to a log file whose path comes from that configuration.
 * Initialize is meant to run first. It can wipe the old log, and it registers the event log source
 * that the error paths use. TraceException and WriteLogEntry both pass their text to WriteToLog.
 * WriteToLog recreates a missing log with a snapshot of the settings, restarts it once it grows
 * past the configured size, and then appends. Failures while writing are reported to the Windows
 * event log with id 1005 instead of being thrown.
 */
using System;
using System.Text;
using System.IO;
using System.Diagnostics;

using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.Server.Management.Core.Instrumentation {

    public static class NsInstrumentation {

        #region Public Static Methods
        public static void Initialize() {
            // The old log is removed only when both debugging and the delete-on-start setting are
            // on; otherwise the next write appends to it.
            if (AsmServerConfiguration.Current.DebugNotificationService && AsmServerConfiguration.Current.NotificationServiceDeleteLogFile) {
                DeleteLogFile();
            }

            InitializeEventLogSetup();
        }

        /// <summary>
        /// Collects the message and stack trace of the exception and of every nested
        /// InnerException, outermost first, and writes them to the log as one block of text.
        /// </summary>
        public static void TraceException(Exception ex) {
            StringBuilder _Builder = new StringBuilder();
            _Builder.AppendLine(ex.Message);
            _Builder.AppendLine(ex.StackTrace);

            Exception _InnerException = ex.InnerException;

            while (_InnerException != null) {
                _Builder.AppendLine(_InnerException.Message);
                _Builder.AppendLine(_InnerException.StackTrace);
                _InnerException = _InnerException.InnerException;
            }

            WriteToLog(_Builder.ToString());
        }

        public static void WriteLogEntry(String message, params Object[] args) {
            // Formatting runs only when arguments are given, so a message with literal braces and
            // no arguments is logged as is. The result is prefixed with the time of day, e.g.
            // WriteLogEntry("Sent {0}", 3) logs "[10:15:30.1234567] Sent 3".
            if (args != null && args.Length > 0)
                message = String.Format(message, args);
            message = String.Format("[{0}] {1}", DateTime.Now.TimeOfDay, message);
            WriteToLog(message);
        }
        #endregion

        #region Private Static Methods
        /// <summary>
        /// The source is created under the Application log only if it does not already exist, so
        /// repeated starts do not try to register it twice.
        /// </summary>
        private static void InitializeEventLogSetup() {
            if (!EventLog.SourceExists("Active Administrator Notification Service")) {
                EventLog.CreateEventSource("Active Administrator Notification Service", "Application");
            }
        }

        private static StringBuilder GetConfiguration() {
            StringBuilder _Builder = new StringBuilder();
            _Builder.AppendFormat("Alert Limit: {0} \n", AsmServerConfiguration.Current.NotificationAlertLimit);
            _Builder.AppendFormat("Batch Mode: {0} \n", AsmServerConfiguration.Current.NotificationServiceBatchMode);
            _Builder.AppendFormat("Clear Queue interval: {0} \n", AsmServerConfiguration.Current.NotificationClearQueueInterval);
            _Builder.AppendFormat("Collection Limit: {0} \n", AsmServerConfiguration.Current.NotificationCollectionLimit);
            _Builder.AppendFormat("Max Queue: {0} \n", AsmServerConfiguration.Current.NotificationServiceMaxQueue);
            // The poll rate is configured in seconds and shown in milliseconds, so 30 is written
            // as 30000.
            _Builder.AppendFormat("Poll Rate: {0} \n", new TimeSpan(0, 0, AsmServerConfiguration.Current.NotificationServicePollRate).TotalMilliseconds);
            _Builder.AppendFormat("Send as HTML: {0} \n", AsmServerConfiguration.Current.SendMailAsHtml);

            return _Builder;
        }

        private static void DeleteLogFile() {
            try {
                if (File.Exists(GetLogFilePath())) {
                    File.Delete(GetLogFilePath());
                }
            } catch (Exception _Exception) {
                AsmInstrumentation.WriteEventEntry(
                    "Active Administrator Notification Service",
                    _Exception.Message,
                    EventLogEntryType.Error,
                    1005);
            }
        }

        /// <summary>
        /// Returns the size in whole kilobytes by integer division, so a 5000-byte file reports 4;
        /// a missing or empty file reports 0.
        /// </summary>
        private static Int64 GetLogFileSize() {
            if (File.Exists(GetLogFilePath())) {
                FileInfo _Info = new FileInfo(GetLogFilePath());
                if (_Info.Length > 0)
                    return _Info.Length / 1024;
            }

            return 0;
        }

        private static void RestartLog() {
            // The directory is everything before the last backslash of the path; it is created if
            // needed before the file is replaced by one holding only a header line.
            String _Directory = GetLogFilePath().Substring(0, GetLogFilePath().LastIndexOf("\\"));
            if (!Directory.Exists(_Directory))
                Directory.CreateDirectory(_Directory);

            if (File.Exists(GetLogFilePath()))
                File.Delete(GetLogFilePath());

            using (StreamWriter _Writer = new StreamWriter(GetLogFilePath(), false)) {
                _Writer.WriteLine(String.Format("[{0}] Notification Service Log File Created", DateTime.Now.ToString()));
            }
        }

        public static string GetLogFilePath()
        {
            // The path is uppercased before the replacement so the %APPPATH% token matches however
            // it is cased in the configuration; the returned path is uppercase apart from the
            // substituted base directory.
            string logFilePath = AsmServerConfiguration.Current.NotificationServiceLogFilePath.ToUpper();
            logFilePath = logFilePath.Replace("%APPPATH%", AppDomain.CurrentDomain.BaseDirectory);
            return logFilePath;
        }

        private static void WriteToLog(String text) {
            try {
                Trace.WriteLine(text);

                if (AsmServerConfiguration.Current.DebugNotificationService) {
                    if (!File.Exists(GetLogFilePath())) {
                        // A missing log is recreated and then gets a snapshot of the notification
                        // settings; a size rollover further down writes only the header.
                        RestartLog();
                        using (StreamWriter _ConfigWriter = new StreamWriter(GetLogFilePath(), true)) {
                            _ConfigWriter.WriteLine(String.Format("[{0}][LogFileRollOver] {1}", DateTime.Now.ToString(), GetConfiguration()));
                        }
                    }

                    // A configured size of 0 or less turns rollover off; otherwise the limit is
                    // compared against the kilobyte figure from GetLogFileSize.
                    if (AsmServerConfiguration.Current.NotificationServiceLogFileSize > 0) {
                        Int64 _Size = GetLogFileSize();
                        if (_Size > AsmServerConfiguration.Current.NotificationServiceLogFileSize) {
                            RestartLog();
                        }
                    }

                    using (StreamWriter _ExecutionWriter = new StreamWriter(GetLogFilePath(), true)) {
                        _ExecutionWriter.WriteLine(text);
                    }
                }
            } catch (Exception _Exception) {
                AsmInstrumentation.WriteEventEntry(
                    "Active Administrator Notification Service",
                    _Exception.Message,
                    EventLogEntryType.Error,
                    1005);
            }
        }
        #endregion
    }
}
