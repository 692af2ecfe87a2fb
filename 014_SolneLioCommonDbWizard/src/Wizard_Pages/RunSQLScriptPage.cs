using System;
using System.ComponentModel;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Finish page that runs the chosen script against the database.
    /// </summary>
    public class RunSQLScriptPage : WizardFinishPage
    {
        public RunSQLScriptPage()
            : base()
        {
            this.Name = "RunSQLScriptPage";
        }

        public override void Display(Framework framework)
        {
            try
            {
                labelFinishTitle.Text = Resources.RunSQLScript;
                labelFinishSummary.Text = Resources.RunSQLScript_FinishSummary;
                listBoxFinish.Items.Clear();
                listBoxFinish.Items.Add(DatabaseMgr.FileName);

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
            BackgroundWorkerExt bge = new BackgroundWorkerExt(Resources.RunSQLScript, bkgw);

            base.backgroundWorkerForFinishPage_DoWork(sender, args);
            DatabaseMgr.RunSQLScript(bge);
        }
    }
}
