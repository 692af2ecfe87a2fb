/*
 * Writes the service monitor's debug log. Every entry goes to the trace listeners. When
 * DebugServiceMonitor is on, entries are also appended to a file whose path comes from
 * configuration, with %APPPATH% replaced by the application base directory. The file is recreated
 * when it is missing or when it grows past the configured size in kilobytes. Initialize is meant
 * to run at startup and can delete the old file. File errors are reported to the Windows event log
 * instead of being thrown.
 */
using System;
using System.ServiceProcess;
using System.Text;
using System.IO;
using System.Diagnostics;

using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.Server.Management.Core.Instrumentation
{
    public static class MsInstrumentation
    {
        public static void Initialize()
        {
            // Both flags are required; after deletion, the first WriteToLog call recreates the
            // file with a header through RestartLog.
            if (AsmServerConfiguration.Current.DebugServiceMonitor && AsmServerConfiguration.Current.ServiceMonitorDeleteLogFile)
            {
                DeleteLogFile();
            }
        }


        public static void TraceException(Exception ex)
        {
            StringBuilder temp = new StringBuilder();

            temp.AppendLine(ex.Message);
            temp.AppendLine(ex.StackTrace);

            Exception innerEx = ex.InnerException;

            while (innerEx != null)
            {
                temp.AppendLine(innerEx.Message);
                temp.AppendLine(innerEx.StackTrace);

                innerEx = innerEx.InnerException;
            }

            WriteToLog(temp.ToString());
        }

        public static void WriteLogEntry(string messsage, params object[] args)
        {
            // The message is a composite format string, so literal braces must be doubled even
            // when no args are passed.
            messsage = string.Format(messsage, args);

            // Prefixes the time of day, for example "[14:03:07.1250000] Started".
            messsage = string.Format("[{0}] {1}", DateTime.Now.TimeOfDay, messsage);

            WriteToLog(messsage);
        }

        private static void DeleteLogFile()
        {
            try
            {
                string logFilePath = GetLogFilePath();

                if (File.Exists(logFilePath))
                {
                    File.Delete(logFilePath);
                }
            }
            catch (Exception ex)
            {
                // Failures go to the event log because the file cannot be relied on here.
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", ex.Message, 
                    EventLogEntryType.Error, 1002);
            }
        }

        private static long GetLogFileSize()
        {
            string logFilePath = GetLogFilePath();

            //get the current size of the file
            if (File.Exists(logFilePath))
            {
                FileInfo fileInfo = new FileInfo(logFilePath);

                if (fileInfo.Length > 0)
                {
                    // Integer division yields whole kilobytes; 5,000 bytes gives 4, and an empty
                    // or missing file gives 0.
                    return fileInfo.Length / 1024;
                }
            }

            return 0;
        }

        private static string GetLogFilePath()
        {
            // The path is upper-cased first so that %APPPATH% matches in any letter case; the rest
            // of the path is upper-cased too.
            string logFilePath = AsmServerConfiguration.Current.ServiceMonitorLogFilePath.ToUpper();

            //append application path
            logFilePath = logFilePath.Replace("%APPPATH%", AppDomain.CurrentDomain.BaseDirectory);
            return logFilePath;
        }

        private static void RestartLog()
        {
            string logFilePath = GetLogFilePath();

            //first make sure the directory exists
            string directory = logFilePath.Substring(0, logFilePath.LastIndexOf(@"\"));
            // The folder is the text before the last backslash, so "C:\APP\LOGS\SM.LOG" gives
            // "C:\APP\LOGS"; a path with no backslash makes Substring throw, and WriteToLog's
            // catch handles that.
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            //if the log file already exists, then delete it
            if (File.Exists(logFilePath))
            {
                // The old file is deleted first, so the new file starts with only the header line.
                File.Delete(logFilePath);
            }

            //create the new log file
            using (StreamWriter sw = new StreamWriter(logFilePath, false))
            {
                sw.WriteLine(string.Format("[{0}] Maintenance Service Log File Created", System.DateTime.Now.ToString()));
            }
        }

        private static void WriteToLog(string text)
        {
            try
            {
                //write to system logging
                Trace.WriteLine(text);

                string logFilePath = GetLogFilePath();

                //write to file if debug mode
                if (AsmServerConfiguration.Current.DebugServiceMonitor)
                {
                    if (!File.Exists(logFilePath))
                    {
                        RestartLog();
                    }

                    // A configured size of zero or less turns rollover off, and the file then
                    // grows without limit.
                    if (AsmServerConfiguration.Current.ServiceMonitorLogFileSize > 0)
                    {
                        //get the current size of the file
                        long currentSize = GetLogFileSize();

                        // The comparison uses whole kilobytes; with a limit of 1024, rollover
                        // begins once the file reaches 1025 KB.
                        if (currentSize > AsmServerConfiguration.Current.ServiceMonitorLogFileSize)
                        {
                            RestartLog();

                            //write a entry indicating that the log has been rolled over
                            using (StreamWriter sw = new StreamWriter(logFilePath, true))
                            {
                                sw.WriteLine(string.Format("[{0}] [LogFileRollOver]", DateTime.Now.ToString()));
                            }
                        }

                    }

                    // The entry is written after any rollover marker, so a fresh file reads
                    // header, marker, then entry.
                    using (StreamWriter sw = new StreamWriter(logFilePath, true))
                    {
                        sw.WriteLine(text);
                    }
                }
            }
            catch (Exception ex)
            {
                AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", ex.Message, 
                    EventLogEntryType.Error, 1002);
            }
        }
    }
}
