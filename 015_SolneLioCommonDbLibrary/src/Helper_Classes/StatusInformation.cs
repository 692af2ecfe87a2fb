namespace SolneLio.Common.DbLibrary.Helper_Classes
{
    /// <summary>
    /// Progress state sent with each BackgroundWorker report: the task names, the counter and its
    /// range, and the statistics of a statistics run.
    /// </summary>
    public class StatusInformation
    {
        private string _mainTask;
        private string _subTask = "";
        private int _current;
        private int _minimum;
        private int _maximum = 100;
        private int _step = 1;
        private DatabaseStatistics _databaseStatistics;

        public StatusInformation(string mainTask)
        {
            _mainTask = mainTask;
        }

        public string MainTask
        {
            get { return _mainTask; }
            set { _mainTask = value; }
        }

        public string SubTask
        {
            get { return _subTask; }
            set { _subTask = value; }
        }

        public int Current
        {
            get { return _current; }
            set { _current = value; }
        }

        public int Minimum
        {
            get { return _minimum; }
            set { _minimum = value; }
        }

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; }
        }

        public int Step
        {
            get { return _step; }
            set { _step = value; }
        }

        public DatabaseStatistics DatabaseStatistics
        {
            get { return _databaseStatistics; }
            set { _databaseStatistics = value; }
        }

        /// <summary>
        /// Advances the counter by Step and returns it.
        /// </summary>
        public int IncrementProgress()
        {
            return IncrementProgress(_step);
        }

        /// <summary>
        /// Advances the counter by the given step; past Maximum it starts again at Minimum, since
        /// the number of steps of a task is not known in advance.
        /// </summary>
        public int IncrementProgress(int step)
        {
            _current += step;
            if (_current > _maximum)
                _current = _minimum;
            return _current;
        }
    }
}
