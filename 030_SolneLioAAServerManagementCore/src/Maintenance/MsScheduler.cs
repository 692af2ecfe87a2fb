/*
 * Keeps one process-wide list of scheduled jobs behind a static instance. Initialize must run
 * before Current, AddJob or Shutdown are used, because the instance is null until then; calling it
 * again replaces the list with an empty one and clears IsShutdown. Shutdown disposes each listed
 * job and then sets IsShutdown. Lookups and removals match jobs by JobID.
 */
namespace SolneLio.AA.Server.Management.Core.Maintenance
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SolneLio.AA.Server.Management.Core.Instrumentation;

    public class MsScheduler
    {
        private static MsScheduler _Scheduler;
        /// <summary>
        /// Private, so the only instance is the one Initialize creates.
        /// </summary>
        private MsScheduler()
        {
            this.Jobs = new List<MsScheduleJob>();
        }

        public List<MsScheduleJob> Jobs { get; private set; }

        public static void Initialize()
        {
            _Scheduler = new MsScheduler();
            MsScheduler.IsShutdown = false;
        }

        public static MsScheduler Current
        {
            get { return _Scheduler; }
        }

        public static bool IsShutdown
        {
            get;
            private set;
        }
        public static void Shutdown()
        {
            MsInstrumentation.WriteLogEntry("Shutting down the job scheduler");
            foreach (var job in _Scheduler.Jobs)
            {
                // Disposed jobs are left in Jobs; the list is not cleared.
                job.Dispose();
            }
            MsScheduler.IsShutdown = true;
        }

        public void AddJob(MsScheduleJob job)
        {
            MsInstrumentation.WriteLogEntry("Adding job {0}", job.JobID);
            this.Jobs.Add(job);
            MsInstrumentation.WriteLogEntry("Job {0} added successfully", job.JobID);
        }

        public void RemoveJob(Guid jobId)
        {
            MsInstrumentation.WriteLogEntry("Removing job {0}", jobId);
            // With duplicate IDs only the first match is removed; an unknown ID removes nothing,
            // but the success entry is still logged.
            MsScheduleJob jobToRemove = this.Jobs.Where(j => j.JobID == jobId).FirstOrDefault();
            if (jobToRemove != null)
            {
                this.Jobs.Remove(jobToRemove);
            }
            MsInstrumentation.WriteLogEntry("Job {0} removed successfully", jobId);
        }

        public MsScheduleJob GetJob(Guid jobId)
        {
            MsInstrumentation.WriteLogEntry("Getting job {0}", jobId);
            // Returns null rather than throwing when no job has this ID.
            MsScheduleJob foundJob = this.Jobs.Where(j => j.JobID == jobId).FirstOrDefault();
            if (foundJob != null)
            {
                MsInstrumentation.WriteLogEntry("Job {0} found.", jobId);
                return foundJob;
            }
            else
            {
                MsInstrumentation.WriteLogEntry("Job {0} not found.", jobId);
                return null;
            }

        }

    }
}
