using System;
using System.ComponentModel;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Dialogs;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Finish page that gathers the database and server statistics and shows them when done.
    /// </summary>
    public class ViewDatabaseStatisticsPage : WizardFinishPage
    {
        private DatabaseStatistics _statistics;

        public ViewDatabaseStatisticsPage()
            : base()
        {
            this.Name = "ViewDatabaseStatisticsPage";
        }

        public override void Display(Framework framework)
        {
            try
            {
                labelFinishTitle.Text = Resources.ViewDatabaseStatistics;
                labelFinishSummary.Text = Resources.ViewDatabaseStatistics_FinishSummary;
                listBoxFinish.Items.Clear();
                listBoxFinish.Items.Add(DatabaseMgr.Lib.ConnectionParams.DatabaseName);

                base.Display(Navigator.Framewrk);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                throw;
            }
        }

        /// <summary>
        /// Runs on the worker thread; progress goes through bge.
        /// </summary>
        protected override void backgroundWorkerForFinishPage_DoWork(object sender, DoWorkEventArgs args)
        {
            BackgroundWorker bkgw = sender as BackgroundWorker;
            BackgroundWorkerExt bge = new BackgroundWorkerExt(Resources.ViewDatabaseStatistics, bkgw);

            base.backgroundWorkerForFinishPage_DoWork(sender, args);
            _statistics = null;

            DatabaseMgr.Lib.ViewDatabaseStatistics(bge);
        }

        /// <summary>
        /// The statistics arrive with the last progress report.
        /// </summary>
        protected override void backgroundWorkerForFinishPage_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            base.backgroundWorkerForFinishPage_ProgressChanged(sender, e);

            StatusInformation stat = e.UserState as StatusInformation;
            if (stat != null && stat.DatabaseStatistics != null)
                _statistics = stat.DatabaseStatistics;
        }

        protected override void backgroundWorkerForFinishPage_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled && e.Error == null && _statistics != null)
            {
                if (_progress != null)
                    _progress.MyClose();

                ViewDatabaseStatisticsDialog dlg = new ViewDatabaseStatisticsDialog();
                dlg.AddDatabaseStatistics(_statistics);
                dlg.ShowDialog(Navigator.Framewrk);
            }

            base.backgroundWorkerForFinishPage_RunWorkerCompleted(sender, e);
        }
    }
}
