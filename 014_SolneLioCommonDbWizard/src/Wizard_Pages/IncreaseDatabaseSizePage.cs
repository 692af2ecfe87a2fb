/*
 * Final wizard page that grows the selected database. Display sets the finish title and summary
 * from resources and lists the current connection's database name as the only item, then lets the
 * base page display. The DoWork override wraps the worker in a BackgroundWorkerExt labelled with
 * the operation name. It runs the base DoWork first and then calls
 * DatabaseMgr.IncreaseDatabaseSize with that wrapper.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Summary description for IncreaseDatabaseSizePage.
    /// </summary>
    public class IncreaseDatabaseSizePage : WizardFinishPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public IncreaseDatabaseSizePage() : base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        public override void Display(Framework framework)
        {
            try
            {
                this.labelFinishTitle.Text = Resources.IncreaseDatabaseSize;
                this.labelFinishSummary.Text = Resources.IncreaseDatabaseSize_FinishSummary;
                // Clearing first keeps a revisit from showing the database name twice.
                this.listBoxFinish.Items.Clear();
                this.listBoxFinish.Items.Add(DatabaseMgr.Lib.ConnectionParams.DatabaseName);

                // The labels and list are filled before the base Display runs.
                base.Display(Navigator.Framewrk);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                throw;
            }
        }

        protected override void backgroundWorkerForFinishPage_DoWork(
            object sender,
            DoWorkEventArgs args)
        {
            // The sender is the worker raising DoWork; it is handed to the wrapper so the
            // operation can work through it.
            var bw = sender as BackgroundWorker;
            var bwParams = new BackgroundWorkerExt(Resources.IncreaseDatabaseSize, bw);

            // The base DoWork runs before the size increase starts.
            base.backgroundWorkerForFinishPage_DoWork(sender, args);

            // An exception here leaves DoWork, and BackgroundWorker reports it as the Error of its
            // completion event rather than on this thread.
            DatabaseMgr.IncreaseDatabaseSize(bwParams);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing
                && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.labelFinishInstructions.Location = new System.Drawing.Point(216, 252);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "IncreaseDatabaseSizePage";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
