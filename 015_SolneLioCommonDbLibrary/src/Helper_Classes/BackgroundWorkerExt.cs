namespace SolneLio.Common.DbLibrary.Helper_Classes
{
    using System.ComponentModel;

    /// <summary>
    /// This is a wrapper around the System.ComponentModel.BackgroundWorker class. The purpose of 
    /// the BackgroundWorkerExt class is to refine status reporting functionality. Reports consist
    /// of a percent complete, the main-task name, the sub-task name, and any other data sent via
    /// the Report function.
    /// </summary>
    public class BackgroundWorkerExt
    {
        private BackgroundWorker _backgroundWorker;
        private DoWorkEventArgs _doWorkEventArgs;
        private StatusInformation _statusInformation;

        #region Properties

        /// <summary>
        /// Standard BackgroundWorker object. Used for access to its public methods.
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get { return _backgroundWorker; }
            set { _backgroundWorker = value; }
        }

        /// <summary>
        /// The Main Task string for the BackgroundWorker object to use during progress reporting.
        /// </summary>
        public string MainTask
        {
            // MainTask and SubTask read through to StatusInformation, so they throw if
            // StatusInformation has been set to null.
            get { return _statusInformation.MainTask; }
            set { _statusInformation.MainTask = value; }
        }

        /// <summary>
        /// The Sub Task string for the BackgroundWorker object to use during progress reporting.
        /// </summary>
        public string SubTask
        {
            get { return _statusInformation.SubTask; }
            set { _statusInformation.SubTask = value; }
        }

        /// <summary>
        /// The DoWorkEventArgs object used in the backgroundworker DoWork function.
        /// </summary>
        public DoWorkEventArgs DoWorkEventArgs
        {
            get { return _doWorkEventArgs; }
            set { _doWorkEventArgs = value; }
        }

        /// <summary>
        /// The StatusInformation object is an object that includes all the status reporting
        /// information that should be displayed in a progress dialog that is subscribed to the
        /// ProgressChanged event of the BackgroundWorker.
        /// </summary>
        public StatusInformation StatusInformation
        {
            get { return _statusInformation; }
            // Later reports send whatever instance is assigned here, along with its current
            // Current, Maximum and Step.
            set { _statusInformation = value; }
        }

        #endregion

        #region Constructors


        /// <summary>
        /// Default Constructor. Defaults to a Maximum value of 100.
        /// Set all the other properties manually.
        /// </summary>
        /// <param name="bgWorker">The BackgroundWorker object to use.</param>
        public BackgroundWorkerExt(BackgroundWorker bgWorker)
        {
            // Unlike the other constructors, this one leaves Step as StatusInformation sets it.
            _statusInformation = new StatusInformation("");
            _statusInformation.Current = 0;
            _statusInformation.Maximum = 100;

            _backgroundWorker = bgWorker;
        }


        /// <summary>
        /// Alternate Constructor
        /// Defaults to a Maximum value of 100 and a Step of 5.
        /// </summary>
        /// <param name="mainTask">MainTask string to use.</param>
        /// <param name="bgWorker">The BackgroundWorker object to use.</param>
        public BackgroundWorkerExt(string mainTask, BackgroundWorker bgWorker)
        {
            _statusInformation = new StatusInformation(mainTask);
            _statusInformation.Current = 0;
            _statusInformation.Maximum = 100;
            _statusInformation.Step = 5;

            _backgroundWorker = bgWorker;
        }


        /// <summary>
        /// Alternate Constructor
        /// Defaults to a Maximum value of 100.
        /// </summary>
        /// <param name="step">Percent complete increment added when Report is called.</param>
        /// <param name="mainTask">MainTask string to use.</param>
        /// <param name="bgWorker">The BackgroundWorker object to use.</param>
        public BackgroundWorkerExt(int step, string mainTask, BackgroundWorker bgWorker)
        {
            _statusInformation = new StatusInformation(mainTask);
            _statusInformation.Current = 0;
            _statusInformation.Maximum = 100;
            _statusInformation.Step = step;

            _backgroundWorker = bgWorker;
        }


        #endregion

        #region Report Methods

        /// <summary>
        /// Report a progress update to the BackgroundWorker object and
        /// increment the progress counter by the Step value.
        /// </summary>
        /// <param name="subTask">SubTask string to use.</param>
        public void ReportProgress(string subTask)
        {
            // With no worker attached, nothing is reported and the counter is not advanced either.
            if (_backgroundWorker != null)
            {
                // SubTask has to be set before the call because it travels inside the
                // StatusInformation instance.
                _statusInformation.SubTask = subTask;
                // The same StatusInformation instance is passed as the user state on every call,
                // not a copy. A ProgressChanged handler runs later on the UI thread, so it may see
                // values changed after this call. BackgroundWorker.ReportProgress throws if
                // WorkerReportsProgress is false.
                _backgroundWorker.ReportProgress(
                    _statusInformation.IncrementProgress(),
                    _statusInformation);
            }
        }


        /// <summary>
        /// Report a progress update to the BackgroundWorker object and
        /// increment the progress counter by the Step value.
        /// </summary>
        public void ReportProgress()
        {
            if (_backgroundWorker != null)
            {
                _backgroundWorker.ReportProgress(
                    _statusInformation.IncrementProgress(),
                    _statusInformation);
            }
        }


        /// <summary>
        /// Report a progress update to the BackgroundWorker object and
        /// increment the progress counter by the supplied step.
        /// This can be used to temporarily change the step size, where needed.
        /// </summary>
        /// <param name="step">The temporary step size to use when updating progress.</param>
        /// <param name="subTask">SubTask string to use.</param>
        public void ReportProgress(int step, string subTask)
        {
            if (_backgroundWorker != null)
            {
                _statusInformation.SubTask = subTask;
                // The step given here applies to this report only. The stored Step is used on the
                // next plain call.
                _backgroundWorker.ReportProgress(
                    _statusInformation.IncrementProgress(step),
                    _statusInformation);
            }
        }


        /// <summary>
        /// Alternate ReportProgress function. Use this when no SubTask is
        /// available. Report a progress update to the BackgroundWorker object and
        /// increment the progress counter by the supplied step.
        /// This can be used to temporarily change the step size, where needed.
        /// </summary>
        /// <param name="step">The temporary step size to use when updating progress.</param>
        public void ReportProgress(int step)
        {
            if (_backgroundWorker != null)
            {
                _backgroundWorker.ReportProgress(
                    _statusInformation.IncrementProgress(step),
                    _statusInformation);
            }
        }


        /// <summary>
        /// Report a progress update to the BackgroundWorker object and set the
        /// Current counter to the maximum value.
        /// </summary>
        public void ReportCompletion()
        {
            if (_backgroundWorker != null)
            {
                // Current itself is passed as the percentage, which matches a percent only while
                // Maximum is 100.
                _statusInformation.Current = _statusInformation.Maximum;
                _backgroundWorker.ReportProgress(_statusInformation.Current, _statusInformation);
            }
        }


        /// <summary>
        /// Report a progress update to the BackgroundWorker object and set the DatabaseStatistics
        /// structure to the supplied DatabaseStatistics object. DatabaseStatistics provides run-time
        /// counting of the objects in a given database to the DatabaseCreation dialog.
        /// </summary>
        /// <param name="databaseStats">A populated DatabaseStatistics object.</param>
        public void SendDatabaseStatistics(DatabaseStatistics databaseStats)
        {
            if (_backgroundWorker != null)
            {
                // Sending statistics also marks the task complete. The statistics stay attached to
                // StatusInformation for every later report.
                _statusInformation.Current = _statusInformation.Maximum;
                _statusInformation.DatabaseStatistics = databaseStats;
                _backgroundWorker.ReportProgress(_statusInformation.Current, _statusInformation);
            }

        }


        #endregion

    }//class BackgroundWorkerExt

}//namespace SolneLio.Common.DbLibrary.Helper_Classes
