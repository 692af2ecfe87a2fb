/*
 * Provides static logging helpers for the management core. WriteLogEntry always sends text to the
 * trace listeners, and when a local configuration exists with EnableLogging set, it also appends
 * the text to Logging\Asm.log under the application base directory. TraceException flattens an
 * exception and its inner chain into one entry. WriteEventEntry writes to the Windows event log
 * and discards any failure.
 */
using System;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.ServiceProcess;



using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.Server.Management.Core.Instrumentation
{
    public static class AsmInstrumentation
    {
        /// <summary>
        /// Makes appends to Asm.log run one at a time, since callers such as the status processors
        /// log from thread-pool threads.
        /// </summary>
        private static object _LogFileLock = new object();

        public static void WriteEventEntry(string sourceName, string message, EventLogEntryType entryType, int eventId)
        {
            // Failures are discarded, so event-log problems never reach the caller.
            try
            {
                EventLog.WriteEntry(sourceName, message, entryType, eventId);
            }
            catch (Exception)
            {
            }

        }

        public static void TraceException(Exception ex)
        {
            StringBuilder temp = new StringBuilder();
            
            temp.AppendLine(ex.Message);
            temp.AppendLine(ex.StackTrace);

            Exception innerEx = ex.InnerException;

            // Each level of the chain adds its message and stack trace; one inner exception gives
            // four lines in total.
            while (innerEx != null)
            {
                temp.AppendLine(innerEx.Message);
                temp.AppendLine(innerEx.StackTrace);

                innerEx = innerEx.InnerException;
            }

            AsmInstrumentation.WriteLogEntry(temp.ToString());
        }

        public static void WriteLogEntry(string logEntry)
        {

            // "{0}" passes the text through unchanged, and a null entry becomes an empty string.
            string message = string.Format("{0}", logEntry);

            Trace.WriteLine(message);

            if (AsmLocalConfiguration.Current != null && AsmLocalConfiguration.Current.EnableLogging)
            {

                String _PathToConfigFile = AppDomain.CurrentDomain.BaseDirectory;

                _PathToConfigFile = Path.Combine(_PathToConfigFile, "Logging");

                // Directory creation happens outside the lock; CreateDirectory does nothing if
                // another thread has already made the folder.
                if (!Directory.Exists(_PathToConfigFile))
                {
                    Directory.CreateDirectory(_PathToConfigFile);
                }

                lock (_LogFileLock)
                {

                    String logFileName = Path.Combine(_PathToConfigFile, "Asm.log");
                    // The file opens in append mode and closes after each entry, so no handle
                    // stays open between calls.
                    using (StreamWriter sr = new StreamWriter(logFileName, true))
                    {
                        sr.WriteLine(message);
                        sr.Flush();
                    }
                }

            }

        }

    }

}
