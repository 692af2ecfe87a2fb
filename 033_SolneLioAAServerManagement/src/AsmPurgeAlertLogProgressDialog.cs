/*
 * Runs an alert-log purge on a thread-pool thread while this dialog shows progress. The
 * constructor creates the window handle, subscribes to the service's batch event and queues
 * DoPurge. DoPurge marshals every UI step onto the form with Invoke: an optional notice, the
 * status text, a count of matching rows and batches, a Yes/No confirmation, and then the purge
 * itself, during which the progress bar advances once per finished batch. _Finished gates the
 * FormClosing handler, so the user cannot close the dialog until the worker sets it in its finally
 * block and closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using System.Threading;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;
using Infragistics.Win.UltraWinProgressBar;

namespace SolneLio.AA.ServerManagement
{
    public class AsmPurgeAlertLogProgressDialog : Form
    {
        #region Private Members

        MsPurgeAlertLogService _PurgeService;
        DateTime _OlderThenDate;
        /// <summary>
        /// This default instance is replaced in the constructor by the caller's options.
        /// </summary>
        MsPurgeLogOptions _PurgeNowOptions = new MsPurgeLogOptions();
        /// <summary>
        /// Set either inside invoked delegates when the user declines or no rows exist, or by the
        /// worker in its finally block. While it is false, FormClosing cancels every close.
        /// </summary>
        bool _Finished;

        private IContainer components;
        private Label _LabelStatusLabel;
        private Label label2;
        private UltraProgressBar _ProgressBar;

        #endregion

        /// <summary>
        /// The work starts during construction, before the caller shows the form. The worker's
        /// first Invoke waits until the UI thread processes it.
        /// </summary>
        public AsmPurgeAlertLogProgressDialog(MsPurgeLogOptions purgeOptions, DateTime date)
        {
            InitializeComponent();

            // This forces the window handle to be created so the worker thread can invoke onto the form.
            CreateHandle();

            _PurgeNowOptions = purgeOptions;
            _OlderThenDate = date;

            _PurgeService = new MsPurgeAlertLogService();
            _PurgeService.BatchCompleted += OnPurgeServiceBatchCompleted;

            //Perform the actual purging.
            ThreadPool.QueueUserWorkItem(w => DoPurge());
        }

        /// <summary>
        /// EventHandler for purge service events, used to increment the progress bar & update GUI.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnPurgeServiceBatchCompleted(object sender, EventArgs e)
        {
            // Each batch adds 1 to a bar whose Maximum is the batch count, so with 5 batches the
            // bar is full after the fifth event. Invoke is used because the event is raised
            // wherever PurgeAlertLog is running.
            Invoke(new Action(() => _ProgressBar.IncrementValue(1)));
        }

        /// <summary>
        /// Performs the actual purging based on our inputs from the UX
        /// </summary>
        private void DoPurge()
        {
            MsPurgeAlertLogInfo purgeInfo = null;

            try
            {
                Invoke(new Action(() =>
                                      {
                                          // The notice appears on the UI thread unless the local
                                          // configuration turns it off.
                                          if (!AsmLocalConfiguration.Current.DoNotShowLiteSpeedInfo)
                                              AsmLitespeedMessageBox.ShowMessage();
                                      } ));

                //set the status label
                Invoke(new Action(() => _LabelStatusLabel.Text = "Preparing... please wait."));

                //Set up the purge.
                purgeInfo = _PurgeService.SetPurgeInfo(_OlderThenDate, _PurgeNowOptions, AsmPurgeMethod.Batch);

                //Set up the UX & make sure the user wants to continue.
                Invoke(new Action(() =>
                {
                    // This assignment runs after SetPurgeInfo has counted the rows and batches on
                    // the worker thread. BatchCount is cast to int to fit the bar's Maximum.
                    _ProgressBar.Maximum = (int)purgeInfo.BatchCount;

                    // With no matching rows, the user only sees an information box; _Finished
                    // skips both the confirmation and the purge, and the finally block then closes
                    // the dialog.
                    if (purgeInfo.RowCount == 0)
                    {
                        MessageBox.Show(string.Format("No records older then {0} were found in the database.", _OlderThenDate.ToShortDateString()),
                            AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        _Finished = true;
                    }

                    if(!_Finished)
                    {
                        DialogResult result = MessageBox.Show(
                            string.Format("The database contains {0} events that occurred before {1}. Deleting these records may take a long time. Are you sure you want to continue?",
                            purgeInfo.RowCount.ToString("##,##,##"), _OlderThenDate.ToShortDateString()),
                            AsmShell.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        // Any answer other than No leaves _Finished false, so the worker goes on
                        // to purge.
                        if (result == DialogResult.No)
                            _Finished = true;
                    }
                }));

                // Invoke is synchronous, so by this point the delegate above has already set
                // _Finished to reflect the user's choice.
                if(!_Finished)
                {
                    Invoke(new Action(() => _LabelStatusLabel.Text = "Purging events... please wait."));
                    // This call runs on the worker and blocks until the purge completes, raising
                    // BatchCompleted as batches finish.
                    _PurgeService.PurgeAlertLog();
                }
            }
            catch (Exception ex)
            {
                // A failure in any step is traced and reported, and the finally block still closes
                // the dialog.
                MsInstrumentation.TraceException(ex);
                System.Windows.Forms.MessageBox.Show(string.Format("Event purging failed. {0}", ex.Message), AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This must be set before Close, or the FormClosing handler would cancel the close
                // and leave the dialog open.
                _Finished = true;
                Invoke(new Action(() => Close()));
            }
        }

        #region Generated Form Handlers

        /// <summary>
        /// Windows event handler to respond to window closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAsmPurgeAlertLogProgressDialogFormClosing(object sender, FormClosingEventArgs e)
        {
            //Make sure the purging is finished before we let the user close the progress dialog.
            if (!_Finished)
                e.Cancel = true;
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The status label's designer text is replaced by DoPurge. This method also wires up the
        /// FormClosing handler that enforces the _Finished gate.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmPurgeAlertLogProgressDialog));
            this._LabelStatusLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._ProgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.SuspendLayout();
            // 
            // _LabelStatusLabel
            // 
            this._LabelStatusLabel.AutoSize = true;
            this._LabelStatusLabel.Location = new System.Drawing.Point(90, 9);
            this._LabelStatusLabel.Name = "_LabelStatusLabel";
            this._LabelStatusLabel.Size = new System.Drawing.Size(143, 13);
            this._LabelStatusLabel.TabIndex = 0;
            this._LabelStatusLabel.Text = "Purging events… please wait.";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(53, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(217, 57);
            this.label2.TabIndex = 1;
            this.label2.Text = "This may take a sometime to complete depending on the number of events selected for deletion. ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _ProgressBar
            // 
            this._ProgressBar.Location = new System.Drawing.Point(12, 79);
            this._ProgressBar.Name = "_ProgressBar";
            this._ProgressBar.Size = new System.Drawing.Size(303, 23);
            this._ProgressBar.TabIndex = 2;
            this._ProgressBar.Text = "[Formatted]";
            // 
            // AsmPurgeAlertLogProgressDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 114);
            this.Controls.Add(this._ProgressBar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._LabelStatusLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmPurgeAlertLogProgressDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Purging Events";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnAsmPurgeAlertLogProgressDialogFormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
