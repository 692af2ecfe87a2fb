/*
 * Appends a readable record of an exception to a per-process crash log in a LOGGING folder beside
 * the application, creating that folder first when it is missing. The record holds the exception's
 * source and the message and stack trace of every inner exception.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace SolneLio.AA.Server.Configuration
{
    public static class AsmCrashDumpUtility
    {
        public static void Dump(Exception ex)
        {
            // For a process named Svc the file is the base directory plus
            // LOGGING\Svc-CrashDmp.log, so each executable writes its own log.
            string dumpFile = string.Format("{0}\\LOGGING\\{1}-CrashDmp.log", AppDomain.CurrentDomain.BaseDirectory, Process.GetCurrentProcess().ProcessName);

            if (!Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LOGGING")))
            {
                Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LOGGING"));
            }

            using (StreamWriter writer = File.AppendText(dumpFile))
            {
                writer.WriteLine("Begin Dump");
                writer.WriteLine(string.Format("{0} Dump file - {1}", Process.GetCurrentProcess().ProcessName, DateTime.Now));
                writer.WriteLine(string.Format("Source:{0}", ex.Source));

                Exception e = ex;
                // Walks from the outermost to the innermost exception, with a blank line only
                // between entries and not after the last one.
                while (e != null)
                {
                    writer.WriteLine(e.Message);
                    writer.WriteLine(e.StackTrace);
                    e = e.InnerException;
                    if (e != null)
                    {
                        writer.WriteLine("");
                    }
                }

                writer.WriteLine("End Dump");
                writer.WriteLine("");
            }
        }
    }
}
