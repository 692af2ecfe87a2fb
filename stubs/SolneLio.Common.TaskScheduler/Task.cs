// Stand-in for a Windows Task Scheduler task: what it runs, as whom, and its triggers. Save keeps
// it in ScheduledTasks under its name.
using System;

namespace SolneLio.Common.TaskScheduler
{
    public class Task : IDisposable
    {
        private readonly string _name;
        private readonly TriggerList _triggers = new TriggerList();
        private string _applicationName = string.Empty;
        private string _parameters = string.Empty;
        private string _comment = string.Empty;
        private string _accountName = string.Empty;
        private string _password = string.Empty;

        internal Task(string name)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
        }

        public string ApplicationName
        {
            get { return _applicationName; }
            set { _applicationName = value; }
        }

        public string Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }

        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        public TriggerList Triggers
        {
            get { return _triggers; }
        }

        public void SetAccountInformation(string accountName, string password)
        {
            _accountName = accountName;
            _password = password;
        }

        public void Save()
        {
            lock (ScheduledTasks.SavedTasks)
            {
                ScheduledTasks.SavedTasks[_name] = this;
            }
        }

        public void Close()
        {
        }

        public void Dispose()
        {
            Close();
        }
    }
}
