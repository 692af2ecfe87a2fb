/*
 * Runs an agent update against each computer in a list on a background thread while this fixed
 * dialog shows progress. The constructor starts the work at once: BeginUpdate queues UpdateAgents
 * through the delegate's BeginInvoke, and EndUpdate completes the call with EndInvoke. Each
 * control change from the worker is marshalled to the UI thread through Invoke, and the Close
 * button stays disabled until the loop ends or fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.ServiceInstaller;
using System.Drawing;

namespace SolneLio.AA.ServerManagement
{
    public class AsmUpdateDCAgentDialog : AsmDialog 
    {
        /// <summary>
        /// Parameterless signature so UpdateAgents can run asynchronously through the delegate's
        /// BeginInvoke and EndInvoke pair.
        /// </summary>
        private delegate void UpdateAgentHandler();
        private IContainer components;
        private Label _LabelStatus;
        private ProgressBar _ProgressBar;
        private AsmButton _ButtonClose;
        private List<AsmComputer> _Computers = new List<AsmComputer>();

        public AsmUpdateDCAgentDialog(List<AsmComputer> computers)
        {
            InitializeComponent();

            // Forces the window handle to exist before the background work starts, because Invoke
            // from the worker thread needs a handle even when the dialog has not been shown yet.
            CreateHandle();
            _Computers = computers;
            // The bar's range is the number of computers, and UpdateAgents steps it once after
            // each computer.
            _ProgressBar.Maximum = _Computers.Count;

            BeginUpdate(); 
        }

        public List<AsmComputer> Computers
        {
            get { return _Computers; }
        }

        private IAsyncResult BeginUpdate()
        {
            AsyncCallback aCB = EndUpdate;
            var aD = new UpdateAgentHandler(UpdateAgents);
            return aD.BeginInvoke(aCB, null);
        }

        private void EndUpdate(IAsyncResult ar)
        {
            // The callback receives the remoting AsyncResult, whose AsyncDelegate is the delegate
            // started in BeginUpdate; calling EndInvoke on it completes the call.
            var aR = ar as AsyncResult;
            var aD = aR.AsyncDelegate as UpdateAgentHandler;
            aD.EndInvoke(ar);
        } 

        private void UpdateAgents()
        {
            try
            {
                AsmAuditAgentInstallerServiceBase.LoggingEnabled = true;

                foreach (var aDomainController in _Computers)
                {
                    // A fresh log file is opened for each computer and disposed after that
                    // computer's update.
                    using (StreamWriter aWriter = GetLogFileStream())
                    {
                        aWriter.WriteLine("Update Audit Agent log **");
                        aWriter.WriteLine("");

                        var aUpdate = new AsmUpdateAgentService(aDomainController, aWriter);
                        aUpdate.Update();
                        UpdateProgressBar();
                    }
                }

                UpdateStatusLabel();
            }
            catch (Exception ex)
            {
                // The first exception ends the loop, so later computers are not processed, and
                // this message box is raised from the worker thread.
                MessageBox.Show(ex.Message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                AsmInstrumentation.WriteLogEntry(ex.Message);
                _ButtonClose.DialogResult = DialogResult.OK;
            }
            finally
            {
                EnableCloseButton();
            }
        }

        private void UpdateProgressBar()
        {
            EventHandler aM = (a, b) => _ProgressBar.PerformStep();
            Invoke(aM);
        }

        private void EnableCloseButton()
        {
            EventHandler aM = (a, b) =>
            {
                _ButtonClose.Enabled = true;
            };

            Invoke(aM);
        }

        private void UpdateStatusLabel()
        {
            EventHandler aM = (a, b) =>
                {
                    _LabelStatus.Text = "Update(s) Completed Successfully";
                };

            Invoke(aM);
        }

        private void acuButton1_Click(object sender, EventArgs e)
        {
            BeginUpdate();
        }

        private StreamWriter GetLogFileStream()
        {
            // The name carries a timestamp down to seconds, with a 12-hour hour field, a month
            // without a leading zero and seconds without a leading zero.
            string aFileName = string.Format("AuditAgentUpdate.{0}.log",
                DateTime.Now.ToString("dd.M.yyyy-hh.mm.s"));

            string aFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging");
            if (!Directory.Exists(aFolder))
                Directory.CreateDirectory(aFolder);

            string aPath = string.Format("{0}\\{1}", aFolder, aFileName);
            // Ownership passes to the caller, which disposes the writer.
            var aWriter = new StreamWriter(aPath);

            return aWriter;
        }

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
            components = new Container();
            _LabelStatus = new Label();
            _ProgressBar = new ProgressBar();
            _ButtonClose = new AsmButton(components);
            SuspendLayout();
            // 
            // _LabelStatus
            // 
            _LabelStatus.Dock = DockStyle.Top;
            _LabelStatus.Location = new Point(0, 0);
            _LabelStatus.Name = "_LabelStatus";
            _LabelStatus.Size = new Size(423, 21);
            _LabelStatus.TabIndex = 0;
            _LabelStatus.Text = "Updating Auditing Agent";
            _LabelStatus.TextAlign = ContentAlignment.BottomCenter;
            // 
            // _ProgressBar
            // 
            _ProgressBar.Location = new Point(35, 29);
            _ProgressBar.Name = "_ProgressBar";
            _ProgressBar.Size = new Size(352, 23);
            _ProgressBar.Style = ProgressBarStyle.Continuous;
            _ProgressBar.TabIndex = 1;
            // 
            // _ButtonClose
            // 
            _ButtonClose.Action = null;
            _ButtonClose.DialogResult = DialogResult.OK;
            _ButtonClose.Enabled = false;
            _ButtonClose.Location = new Point(174, 63);
            _ButtonClose.Name = "_ButtonClose";
            _ButtonClose.RunActionAsync = false;
            _ButtonClose.Size = new Size(75, 23);
            _ButtonClose.TabIndex = 2;
            _ButtonClose.Text = "Close";
            _ButtonClose.UseVisualStyleBackColor = true;
            // 
            // AsmUpdateDCAgentDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(423, 93);
            Controls.Add(_ButtonClose);
            Controls.Add(_ProgressBar);
            Controls.Add(_LabelStatus);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AsmUpdateDCAgentDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Update Auditing Agent";
            ResumeLayout(false);
        }
    }
}
