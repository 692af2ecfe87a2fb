using System;
using System.ComponentModel;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Finish page that creates the database with the settings and configuration file entered
    /// before.
    /// </summary>
    public class CreateDatabasePage : WizardFinishPage
    {
        public CreateDatabasePage()
            : base()
        {
            this.Name = "CreateDatabasePage";
        }

        public override void Display(Framework framework)
        {
            try
            {
                labelFinishTitle.Text = Resources.CreateNewDatabase;
                labelFinishSummary.Text = Resources.CreateNewDatabase_FinishSummary;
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
            BackgroundWorkerExt bge = new BackgroundWorkerExt(Resources.CreateNewDatabase, bkgw);

            base.backgroundWorkerForFinishPage_DoWork(sender, args);
            DatabaseMgr.CreateDatabase(bge);
        }
    }
}
