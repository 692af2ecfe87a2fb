using System;
using System.ComponentModel;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Finish page that sets the server's login mode chosen on the security mode page.
    /// </summary>
    public class ChangeServerSecurityModePage : WizardFinishPage
    {
        public ChangeServerSecurityModePage()
            : base()
        {
            this.Name = "ChangeServerSecurityModePage";
        }

        public override void Display(Framework framework)
        {
            try
            {
                labelFinishTitle.Text = Resources.ChangeServerSecurityMode;
                labelFinishSummary.Text = Resources.ChangeServerSecurityMode_FinishSummary;
                listBoxFinish.Items.Clear();
                listBoxFinish.Items.Add(DatabaseMgr.Lib.ConnectionParams.ServerName);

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
            BackgroundWorkerExt bge = new BackgroundWorkerExt(Resources.ChangeServerSecurityMode, bkgw);

            base.backgroundWorkerForFinishPage_DoWork(sender, args);
            DatabaseMgr.ChangeSecurityMode(bge);
        }
    }
}
