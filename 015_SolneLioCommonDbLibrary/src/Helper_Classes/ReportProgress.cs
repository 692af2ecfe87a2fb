/*
 * Forwards progress reports, completion, the main task name and database statistics to an optional
 * BackgroundWorkerExt, so callers can pass null when no worker is attached. With null, the four
 * Update overloads each write a single dot to the console as a bare progress trace, and the other
 * three methods do nothing. The class holds no state of its own.
 */
using System;

namespace SolneLio.Common.DbLibrary.Helper_Classes
{
    /// <summary>
    /// This is a wrapper class for the BackgroundWorkerExt class
    /// </summary>

    public static class ReportProgress
    {
        /// <summary>
        /// These are all wrapper methods for the BackgroundWorkerExt class
        /// </summary>

        public static void Update(BackgroundWorkerExt backgroundWorkerExt)
        {
            // A null worker means no listener, so a loop that calls this N times prints N dots in
            // a row.
            if (backgroundWorkerExt != null)
                backgroundWorkerExt.ReportProgress();
            else
                Console.Write(".");
        }

        /// <summary>
        /// The step and subTask are passed together in one call, but on null only the dot is
        /// written and subTask is lost.
        /// </summary>
        public static void Update(int step, string subTask, BackgroundWorkerExt backgroundWorkerExt)
        {
            if (backgroundWorkerExt != null)
                backgroundWorkerExt.ReportProgress(step, subTask);
            else
                Console.Write(".");
        }

        public static void Update(string subTask, BackgroundWorkerExt backgroundWorkerExt)
        {
            if (backgroundWorkerExt != null)
                backgroundWorkerExt.ReportProgress(subTask);
            else
                Console.Write(".");
        }

        public static void Update(int step, BackgroundWorkerExt backgroundWorkerExt)
        {
            if (backgroundWorkerExt != null)
                backgroundWorkerExt.ReportProgress(step);
            else
                Console.Write(".");
        }

        /// <summary>
        /// Unlike the Update overloads, a null worker produces no console output here.
        /// </summary>
        public static void SetComplete(BackgroundWorkerExt backgroundWorkerExt)
        {
            if (backgroundWorkerExt != null)
                backgroundWorkerExt.ReportCompletion();
        }

        public static void SetMainTask(string mainTask, BackgroundWorkerExt backgroundWorkerExt)
        {
            if (backgroundWorkerExt != null)
                backgroundWorkerExt.MainTask = mainTask;
        }

        /// <summary>
        /// With a null worker the statistics are dropped rather than printed.
        /// </summary>
        public static void SendDatabaseStatistics(DatabaseStatistics stats, BackgroundWorkerExt backgroundWorkerExt)
        {
            if (backgroundWorkerExt != null)
                backgroundWorkerExt.SendDatabaseStatistics(stats);
        }
    }
}
