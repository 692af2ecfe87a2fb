using System.Windows.Forms;
using System;

namespace SolneLio.Active_Administrator.Common
{
    /// <summary>
    /// A helper class for writing to the event log for AA
    /// </summary>
    public static class EventLogger
    {
        /// <summary>
        /// A single dialog instance is created when the class is first used and reused for the
        /// whole process, so logged events accumulate across shows.
        /// </summary>
        private static EventLoggingDialog _eventLoggingDialog = new EventLoggingDialog();

        /// <summary>
        /// Shows the event log dialog for the application
        /// </summary>
        public static void ShowEventLogDialog()
        {
            // When logging is off, nothing is shown and every write call below is a no-op.
            if (ApplicationSettings.EventLogging)         
                _eventLoggingDialog.ShowDialog();
        }
        /// <summary>
        /// Writes an information item to the event log
        /// </summary>
        /// <param name="message">The message to write to the event log</param>
        /// <param name="source">The class and method from where this was called</param>
        public static void WriteToEventLog(string message, string source)
        {
            if (ApplicationSettings.EventLogging)
            {
                // Argument order differs from the parameters: AddEvent takes source before
                // message.
                _eventLoggingDialog.AddEvent(System.Diagnostics.EventLogEntryType.Information, source, message);
                Console.WriteLine(message);
            }
        }
        /// <summary>
        /// Writes a message to the event log
        /// </summary>
        /// <param name="type">The event log type</param>
        /// <param name="message">The message to write to the event log</param>
        /// <param name="source">The class and method from where this was called</param>
        public static void WriteToEventLog(System.Diagnostics.EventLogEntryType type, string message, string source)
        {
            if (ApplicationSettings.EventLogging)
            {
                _eventLoggingDialog.AddEvent(type, source, message);
                Console.WriteLine(message);
            }
        }
        /// <summary>
        /// Writes an exception to the event log
        /// </summary>
        /// <param name="ex">The exception</param>
        public static void WriteToEventLog(Exception ex)
        {
            if (ApplicationSettings.EventLogging)
            {
                // The Source of an exception that was constructed but never thrown is null and is
                // logged as empty. The console gets the full ToString, the dialog only the message.
                _eventLoggingDialog.AddEvent(System.Diagnostics.EventLogEntryType.Error, Convert.ToString(ex.Source), ex.Message.ToString());
                Console.WriteLine(ex.ToString());
            }
        }
       
    }
}
