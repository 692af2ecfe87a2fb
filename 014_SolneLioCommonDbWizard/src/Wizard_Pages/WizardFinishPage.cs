/*
 * Provides the shared finish page that runs a wizard's final task on a background worker while a
 * progress dialog is shown. Execute creates the optional SMO results dialog, shows the progress
 * dialog, disables navigation and starts the worker. Subclasses override DoWork, call this base
 * version first, and then do their own work. ProgressChanged expects a StatusInformation in
 * UserState and copies it onto the progress dialog. RunWorkerCompleted closes the progress dialog
 * and then branches on cancelled, failed or succeeded. Cleanup closes whichever dialogs exist and
 * re-enables Back.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Microsoft.Win32;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Utility_Classes;
using SolneLio.Common.DbWizard.Dialogs;
using SolneLio.Common.DbLibrary.Exceptions;
using SolneLio.Common.DbWizard.Properties;


namespace SolneLio.Common.DbWizard.Wizard_Pages
{
  public class WizardFinishPage : WizardPage
  {
    #region Initialize Components

    private System.ComponentModel.IContainer components;
    protected System.Windows.Forms.Label labelFinishTitle;
    protected System.Windows.Forms.Label labelFinishSummary;
    protected System.Windows.Forms.Label labelFinishInstructions;
    protected System.Windows.Forms.ListBox listBoxFinish;
    /// <summary>
    /// Set up in InitializeComponent to report progress and accept cancellation, with all three
    /// handlers below attached there.
    /// </summary>
    protected System.ComponentModel.BackgroundWorker backgroundWorkerForFinishPage;
    private System.Windows.Forms.PictureBox pictureBox1;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardFinishPage));
      this.labelFinishTitle = new System.Windows.Forms.Label();
      this.labelFinishSummary = new System.Windows.Forms.Label();
      this.labelFinishInstructions = new System.Windows.Forms.Label();
      this.listBoxFinish = new System.Windows.Forms.ListBox();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.backgroundWorkerForFinishPage = new System.ComponentModel.BackgroundWorker();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // labelFinishTitle
      // 
      this.labelFinishTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFinishTitle.Location = new System.Drawing.Point(212, 23);
      this.labelFinishTitle.Name = "labelFinishTitle";
      this.labelFinishTitle.Size = new System.Drawing.Size(306, 50);
      this.labelFinishTitle.TabIndex = 3;
      this.labelFinishTitle.Text = "Finish Page Title";
      // 
      // labelFinishSummary
      // 
      this.labelFinishSummary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFinishSummary.Location = new System.Drawing.Point(214, 65);
      this.labelFinishSummary.Name = "labelFinishSummary";
      this.labelFinishSummary.Size = new System.Drawing.Size(245, 56);
      this.labelFinishSummary.TabIndex = 4;
      this.labelFinishSummary.Text = "Finish Page Summary";
      // 
      // labelFinishInstructions
      // 
      this.labelFinishInstructions.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFinishInstructions.Location = new System.Drawing.Point(216, 253);
      this.labelFinishInstructions.Name = "labelFinishInstructions";
      this.labelFinishInstructions.Size = new System.Drawing.Size(273, 62);
      this.labelFinishInstructions.TabIndex = 5;
      this.labelFinishInstructions.Text = "Finish Page Instructions  <Note:  To localize these strings go to Properties.Reso" +
          "urces.resx>";
      // 
      // listBoxFinish
      // 
      this.listBoxFinish.FormattingEnabled = true;
      this.listBoxFinish.HorizontalScrollbar = true;
      this.listBoxFinish.Location = new System.Drawing.Point(216, 124);
      this.listBoxFinish.Name = "listBoxFinish";
      this.listBoxFinish.Size = new System.Drawing.Size(245, 108);
      this.listBoxFinish.TabIndex = 7;
      // 
      // pictureBox1
      // 
      this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(0, 0);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(200, 308);
      this.pictureBox1.TabIndex = 8;
      this.pictureBox1.TabStop = false;
      // 
      // backgroundWorkerForFinishPage
      // 
      this.backgroundWorkerForFinishPage.WorkerReportsProgress = true;
      this.backgroundWorkerForFinishPage.WorkerSupportsCancellation = true;
      this.backgroundWorkerForFinishPage.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerForFinishPage_DoWork);
      this.backgroundWorkerForFinishPage.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerForFinishPage_RunWorkerCompleted);
      this.backgroundWorkerForFinishPage.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerForFinishPage_ProgressChanged);
      // 
      // WizardFinishPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.listBoxFinish);
      this.Controls.Add(this.labelFinishInstructions);
      this.Controls.Add(this.labelFinishSummary);
      this.Controls.Add(this.labelFinishTitle);
      this.Name = "WizardFinishPage";
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// Subclasses can set this to false in their constructor; the results dialog is used only when
    /// this flag and the application setting are both true.
    /// </summary>
    protected bool _SmoResultsDialogEnabled = true;
    /// <summary>
    /// Created only in Execute when both flags are true; otherwise it stays null.
    /// </summary>
    protected SMOResultsDialog _SmoResults;
    /// <summary>
    /// Created in Execute and closed on completion or in Cleanup.
    /// </summary>
    protected ProgressDialog _progress;

    public WizardFinishPage()
    {
      InitializeComponent();
      // Replaces the designer placeholder text with the localized resource.
      this.labelFinishInstructions.Text = Resources.ClickFinishToComplete;
    }

    public override void InitializeButtonState()
    {
      try
      {
        EnableFinishButton();
        EnableBackButton();
      }
      catch (Exception exception)
      {
        ExceptionMessageBox errBox = new ExceptionMessageBox(exception);
        errBox.Show(Navigator.Framewrk);
      }
    }

    public override void Execute()
    {
      try
      {
        // create a dialog to show the results of entire process
        if (_SmoResultsDialogEnabled && ConfigurationHelper.AppSettings.SMOResultsDialogEnabled)
        {
          _SmoResults = new SMOResultsDialog(true);
        }
        // create a dialog to show progress that backgroundworker is reporting
        _progress = new ProgressDialog();
        // The progress dialog must exist before the worker starts, because ProgressChanged writes
        // to its controls.
        _progress.Show();
        // disable wizard navigating buttons while executing
        DisableBackButton();
        DisableNextButton();
        // Cancel comes back only in RunWorkerCompleted, and Back comes back on an error or in
        // Cleanup.
        DisableCancelButton();
        // perform wizard duties
        backgroundWorkerForFinishPage.RunWorkerAsync();
      }
      catch (Exception exception)
      {
        // Reached if the dialogs or RunWorkerAsync throw; for example, BackgroundWorker throws
        // InvalidOperationException when the worker is already busy.
        ExceptionMessageBox errBox = new ExceptionMessageBox(exception);
        errBox.Show(Navigator.Framewrk);
        // make sure dialog boxes are closed
        Cleanup();
      }
    }

    protected virtual void backgroundWorkerForFinishPage_DoWork(object sender, DoWorkEventArgs args)
    {
      try
      {
        BackgroundWorker worker = sender as BackgroundWorker;
        // Cancellation is checked only once, before any subclass work begins.
        if (worker.CancellationPending)
        {
          args.Cancel = true;
        }
      }
      catch (Exception exception)
      {
        ExceptionMessageBox errBox = new ExceptionMessageBox(exception);
        errBox.Show(Navigator.Framewrk);
      }
    }

    protected virtual void backgroundWorkerForFinishPage_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      try
      {
        // Show global progress to user
        StatusInformation stat = (StatusInformation)e.UserState;
        _progress.labelSubTask.Text = stat.SubTask;
        _progress.labelMainTask.Text = stat.MainTask;
        // Minimum and Maximum are set before Value, so Value is checked against the new range; for
        // example, 0, 10 and 5 is accepted. A Current outside the range makes ProgressBar throw,
        // which the catch below turns into an error box and Cleanup.
        _progress.progressBar1.Minimum = stat.Minimum;
        _progress.progressBar1.Maximum = stat.Maximum;
        _progress.progressBar1.Value = stat.Current;
      }
      catch (Exception exception)
      {
        ExceptionMessageBox errBox = new ExceptionMessageBox(exception);
        errBox.Show(Navigator.Framewrk);
        Cleanup();
      }
    }

    protected virtual void backgroundWorkerForFinishPage_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      try
      {
        // Cancel is re-enabled first, whatever the outcome.
        EnableCancelButton();

        if (_progress != null)
          _progress.MyClose();

        // Cancelled is tested before Error, so a cancelled run never reaches the error dialogs.
        if (e.Cancelled == true)
        {
          EventLogger.WriteJournal("Operation Cancelled", EventLogEntryType.Error);

          MessageBox.Show(Resources.CurrentOperationCancelled);
        }
        else if (e.Error != null)
        {
          EventLogger.WriteJournal("Operation terminated abnormally.\n" + e.Error, EventLogEntryType.Error);
          
          ExceptionMessageBox errBox;
          if (e.Error is DatabaseNeedsCleanupException)
          {
            errBox = new ExceptionMessageBox(e.Error, ExceptionMessageBoxButtons.YesNo);
            DialogResult result = errBox.Show(Navigator.Framewrk);

            if (result == DialogResult.Yes)
            {
              // Answering Yes drops the connection first and then the database.
              DatabaseMgr.Lib.DropConnection();
              DatabaseMgr.Lib.DropDatabase();
            }
          }
          else if (e.Error is EventLogIsFullException)
          {
            errBox = new ExceptionMessageBox(e.Error, ExceptionMessageBoxButtons.YesNo);
            DialogResult result = errBox.Show(Navigator.Framewrk);

            if (result == DialogResult.Yes)
            {
              // Answering Yes returns here, which skips EnableBackButton; answering No falls
              // through and re-enables Back.
              return;
            }
          }
          else
          {
            errBox = new ExceptionMessageBox(e.Error);
            errBox.Show(Navigator.Framewrk);
          }
          EnableBackButton();
        }
        else
        {
          EventLogger.WriteJournal("Operation completed successfully!!!\n", EventLogEntryType.Information);
          
          // This is the same condition under which Execute created _SmoResults.
          if (_SmoResultsDialogEnabled && ConfigurationHelper.AppSettings.SMOResultsDialogEnabled)
          {
            DialogResult results = MessageBox.Show(Resources.OperationCompleteViewDetails,
                                                  Resources.DatabaseMaintenanceWizard,
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1);
            if (results == DialogResult.Yes)
            {
              _SmoResults.Show();
            }
          }
          else
          {
            DialogResult dialogResult = MessageBox.Show(Resources.OperationCompletedSuccessfully,
                                                        Resources.DatabaseMaintenanceWizard,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
          }

          // Only a successful run leaves the page, and it does so after the message box closes;
          // the cancel and error paths stay on this page.
          Navigator.GoToMainMenu();
        }
      }
      catch (Exception exception)
      {
        ExceptionMessageBox errBox = new ExceptionMessageBox(exception);
        errBox.Show(Navigator.Framewrk);
        EventLogger.WriteJournal("Operation encountered an exception\n" + exception.ToString(), EventLogEntryType.Error);

        Cleanup();
      }
    }

    private void Cleanup()
    {
      // Either dialog may still be null if Execute failed early or the results dialog was turned
      // off. Cancel is left as it is.
      if (_SmoResults != null)
        _SmoResults.Close();
      if (_progress != null)
        _progress.MyClose();
      EnableBackButton();
    }
  }
}
