using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using SolneLio.Common.DbLibrary.Exceptions;

namespace SolneLio.Common.DbLibrary.Helper_Classes
{
    /// <summary>
    /// Keeps a journal of the current wizard operation and writes it, or single errors, to the
    /// Application event log. A full event log is reported as an EventLogIsFullException.
    /// </summary>
    public static class EventLogger
    {
        private const string EventSource = "DatabaseWizard";

        // An event log entry holds at most 32766 characters.
        private const int MaxEntryLength = 32000;

        // ERROR_LOG_FILE_FULL
        private const int LogFileFull = 1502;

        private static StringBuilder _journal = new StringBuilder();
        private static object _lock = new object();
        private static bool _disableEventLogging = false;

        /// <summary>
        /// When set, nothing more is written to the event log; the journal is still kept.
        /// </summary>
        public static bool DisableEventLogging
        {
            get { return _disableEventLogging; }
            set { _disableEventLogging = value; }
        }

        /// <summary>
        /// Starts a new journal for the named operation, dropping the lines kept so far.
        /// </summary>
        public static void StartJournal(string operationName)
        {
            lock (_lock)
            {
                _journal = new StringBuilder();
            }
            AppendJournal("Operation: " + operationName);
        }

        public static void AppendJournal(string message)
        {
            lock (_lock)
            {
                _journal.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + message);
            }
        }

        public static void AppendJournal(string message, List<string> items)
        {
            AppendJournal(message);
            lock (_lock)
            {
                foreach (string item in items)
                {
                    _journal.AppendLine("    " + item);
                }
            }
        }

        /// <summary>
        /// The journal text gathered since StartJournal.
        /// </summary>
        public static string Journal
        {
            get { lock (_lock) { return _journal.ToString(); } }
        }

        /// <summary>
        /// Writes the journal followed by the exception as an error entry.
        /// </summary>
        public static void WriteJournal(Exception ex)
        {
            WriteJournal(ex.ToString(), EventLogEntryType.Error);
        }

        /// <summary>
        /// Writes the journal followed by the message, then starts the journal afresh.
        /// </summary>
        public static void WriteJournal(string message, EventLogEntryType type)
        {
            string text;
            lock (_lock)
            {
                text = _journal.ToString() + message;
                _journal = new StringBuilder();
            }
            Write(text, type);
        }

        public static void WriteToEventLog(Exception ex, EventLogEntryType type)
        {
            Write(ex.ToString(), type);
        }

        private static void Write(string text, EventLogEntryType type)
        {
            if (_disableEventLogging)
                return;

            // The end of a long journal is kept, since it holds the last steps and the error.
            if (text.Length > MaxEntryLength)
                text = text.Substring(text.Length - MaxEntryLength);

            try
            {
                EventLog.WriteEntry(EventSource, text, type);
            }
            catch (Win32Exception ex)
            {
                if (ex.NativeErrorCode == LogFileFull)
                    throw new EventLogIsFullException("The event log is full. Do you want to turn off event logging and continue?", ex);
                throw;
            }
        }
    }
}
