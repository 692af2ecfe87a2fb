using System;
using System.ComponentModel;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Finish page that writes a checkpoint and truncates the log of the database.
    /// </summary>
    public class CheckPointAndTruncateLogPage : WizardFinishPage
    {
        public CheckPointAndTruncateLogPage()
            : base()
        {
            this.Name = "CheckPointAndTruncateLogPage";
        }

        public override void Display(Framework framework)
        {
            try
            {
                labelFinishTitle.Text = Resources.CheckPointAndTruncateLog;
                labelFinishSummary.Text = Resources.CheckPointAndTruncateLog_FinishSummary;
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
            BackgroundWorkerExt bge = new BackgroundWorkerExt(Resources.CheckPointAndTruncateLog, bkgw);

            base.backgroundWorkerForFinishPage_DoWork(sender, args);
            DatabaseMgr.Lib.CheckPointAndTruncateLog(bge);
        }
    }
}
