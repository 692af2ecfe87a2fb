/*
 * A wizard finish page for attaching a database. When shown, it fills its title and summary from
 * resources and lists the connection's database name. It then hands off to the base display. When
 * the finish step's background worker runs, it first does the base finish work and then attaches
 * the file named by DatabaseMgr.FileName. Progress goes through a wrapper around that worker.
 */
using System;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    public class AttachDatabasePage : WizardFinishPage
    {
        #region Designed Components	    
        private System.ComponentModel.IContainer components;

        public AttachDatabasePage()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting up the panel information in this function is important otherwise
        /// it will inherit the panel info from its direcct parent
        /// </summary>
        /// <param name="framework"></param>
        public override void Display(Framework framework)
        {
            try
            {
                labelFinishTitle.Text = SolneLio.Common.DbWizard.Properties.Resources.AttachDatabase;
                labelFinishSummary.Text = SolneLio.Common.DbWizard.Properties.Resources.AttachDatabase_FinishSummary;

                // Clearing first keeps the list to the one current database name if the page is
                // displayed more than once.
                listBoxFinish.Items.Clear();
                listBoxFinish.Items.Add(DatabaseMgr.Lib.ConnectionParams.DatabaseName);

                //Must come after the banner is set up above
                base.Display(Navigator.Framewrk);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
                // Rethrowing with a bare throw keeps the original stack trace after the console
                // log.
                throw;
            }
        }

        protected override void backgroundWorkerForFinishPage_DoWork(object sender, System.ComponentModel.DoWorkEventArgs args)
        {
            System.ComponentModel.BackgroundWorker bkgw = sender as System.ComponentModel.BackgroundWorker;
            // The wrapper pairs the calling worker with the attach label and goes to
            // AttachDatabase for its progress reports.
            BackgroundWorkerExt bge = new BackgroundWorkerExt(SolneLio.Common.DbWizard.Properties.Resources.AttachDatabase, bkgw);

            // The base finish work runs before the attach starts.
            base.backgroundWorkerForFinishPage_DoWork(sender, args);

            DatabaseMgr.Lib.AttachDatabase(DatabaseMgr.FileName,bge);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only resizes or moves labels inherited from the finish page and sets font-based scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // labelFinishTitle
            // 
            this.labelFinishTitle.Size = new System.Drawing.Size(385, 30);
            // 
            // labelFinishSummary
            // 
            this.labelFinishSummary.Size = new System.Drawing.Size(245, 46);
            // 
            // labelFinishInstructions
            // 
            this.labelFinishInstructions.Location = new System.Drawing.Point(216, 244);
            // 
            // AttachDatabasePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AttachDatabasePage";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
