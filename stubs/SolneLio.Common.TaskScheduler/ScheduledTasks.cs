// Stand-in for the Windows Task Scheduler's task folder. The Task Scheduler service cannot be
// reached here, so the tasks saved through it are kept, by name, for the life of the process.
using System;
using System.Collections.Generic;

namespace SolneLio.Common.TaskScheduler
{
    public class ScheduledTasks : IDisposable
    {
        internal static readonly Dictionary<string, Task> SavedTasks = new Dictionary<string, Task>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Returns the saved task of that name, or null when there is none.
        /// </summary>
        public Task OpenTask(string name)
        {
            lock (SavedTasks)
            {
                Task task;
                return SavedTasks.TryGetValue(name, out task) ? task : null;
            }
        }

        /// <summary>
        /// Returns a new, unsaved task; a task of that name must not exist yet.
        /// </summary>
        public Task CreateTask(string name)
        {
            if (OpenTask(name) != null)
            {
                throw new ArgumentException("The task " + name + " already exists.");
            }
            return new Task(name);
        }

        public bool DeleteTask(string name)
        {
            lock (SavedTasks)
            {
                return SavedTasks.Remove(name);
            }
        }

        public void Dispose()
        {
        }
    }
}
