/*
 * Shows an alert log report in a viewer form, building and running it on a background worker and
 * offering export through a toolbar button. The constructor starts the worker. DoWork creates the
 * report and posts it as progress 0 before calling Run, so the UI-thread progress handler can bind
 * the viewer to its document. A run that completes without error stores the report and enables the
 * export button. The viewer's Load handler adds that button once, disabled, and ToolClick passes
 * the stored document to the exporter picked in the wizard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Toolbar;
using DataDynamics.ActiveReports.Viewer;

using SolneLio.Common.Reporting.Export;
using SolneLio.Active_Administrator.Common.UI.Dialogs;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI
{
	public class ReportViewer : AAFormBase
	{
		/// <summary>
		/// Toolbar Id of the export button; Load uses it to avoid adding a second button and
		/// ToolClick matches on it.
		/// </summary>
		private const int exportButtonId = 9800;
		/// <summary>
		/// Set only after a run that completes without error, so it stays null if the run failed;
		/// export reads its Document.
		/// </summary>
		private AlertLogReport _rptAlertLog;		
		/// <summary>
		/// Report definition the worker builds the alert log report from.
		/// </summary>
		private AaReport _report;
        private DataDynamics.ActiveReports.Toolbar.Button _btnExport;

		#region Constructor(s)
		public ReportViewer()
			: this(null)
		{
            
		}

		/// <param name="report"></param>
		public ReportViewer(AaReport report) {
			InitializeComponent();			
			_report = report;
			_rptAlertLog = null;
            // Started from the UI thread, the worker raises ProgressChanged and RunWorkerCompleted
            // back on that thread, so those handlers may touch controls.
            BackgroundWorker bw = new BackgroundWorker();
            // Needed because DoWork calls ReportProgress, which throws InvalidOperationException
            // when this is false.
            bw.WorkerReportsProgress = true;
            bw.DoWork += new DoWorkEventHandler(bwRunReport_DoWork);
            bw.ProgressChanged += new ProgressChangedEventHandler(bwRunReport_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwRunReport_RunWorkerCompleted);
            bw.RunWorkerAsync();

		}

        private void bwRunReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here; only its message is shown, and the
            // export button stays disabled.
            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                _rptAlertLog = e.Result as AlertLogReport;
                _btnExport.Enabled = true;
            }
        }

        private void bwRunReport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only progress value 0 carries the report, sent once by DoWork before Run.
            if (e.ProgressPercentage == 0)
            {
                // Set the viewer doc
                AlertLogReport reportMaster = e.UserState as AlertLogReport;
                this.viewer.Document = reportMaster.Document;
            }
        }

        private void bwRunReport_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            AlertLogReport report = new AlertLogReport(_report);
            // Hands the report to the UI thread before Run, so the viewer is given its document
            // while Run executes on this worker thread.
            worker.ReportProgress(0, report);
            report.Run();
            // Surfaces as e.Result in the completion handler.
            e.Result = report;
        } 
        #endregion

		#region Event Handler(s)
		private void viewer_Load(object sender, EventArgs e) {
			bool saveExists = false;
			// see if the export button has already been added to the toolbar
			foreach (DataDynamics.ActiveReports.Toolbar.Tool tool in viewer.Toolbar.Tools) {
				// Stops at the first tool carrying the export Id.
				if (tool.Id == exportButtonId) {
					saveExists = true;
					break;
				}
			}

			if (!saveExists) {
				viewer.Toolbar.Images.Images.Add(Resources.export1_24);
				this._btnExport = new DataDynamics.ActiveReports.Toolbar.Button();
				this._btnExport.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.TextAndIcon;
				// The image was just appended, so it is the last entry; with 20 images before the
				// add, Count is 21 and the index is 20.
				this._btnExport.ImageIndex = viewer.Toolbar.Images.Images.Count - 1;
				this._btnExport.Caption = Resources.ReportExportButtonText;
				this._btnExport.ToolTip = Resources.ReportExportButtonToolTip;
				this._btnExport.Id = exportButtonId;
				// Stays disabled until a report run completes successfully.
				this._btnExport.Enabled = false;
                this.viewer.Toolbar.Tools.Insert(0, new Separator());
				// Both are inserted at index 0 with the button last, so the toolbar starts with
				// the button, then the separator, then the existing tools.
				this.viewer.Toolbar.Tools.Insert(0, this._btnExport);
			}
		}

		private void viewer_ToolClick(object sender, ToolClickEventArgs e) {
			switch (e.Tool.Id) {				 
				case exportButtonId: // export
					ExportWizard exportWizard = new AaReportExportWizard();
					
					// Cancelling the wizard writes nothing.
					if (exportWizard.ShowDialog(this) == DialogResult.OK) {
						// Each case casts the wizard's ExportComponent to the exporter for that
						// format and writes the finished document to the chosen file; any other
						// format does nothing.
						switch (exportWizard.ReportExportFormat) {
							case ReportExportFormat.Html:
								DataDynamics.ActiveReports.Export.Html.HtmlExport htmlExport = exportWizard.ExportComponent as DataDynamics.ActiveReports.Export.Html.HtmlExport;
								htmlExport.Export(_rptAlertLog.Document, exportWizard.ReportExportFilename);
								break;
							case ReportExportFormat.Pdf:
								DataDynamics.ActiveReports.Export.Pdf.PdfExport pdfExport = exportWizard.ExportComponent as DataDynamics.ActiveReports.Export.Pdf.PdfExport;
								pdfExport.Export(_rptAlertLog.Document, exportWizard.ReportExportFilename);
								break;
							case ReportExportFormat.Rtf:
								DataDynamics.ActiveReports.Export.Rtf.RtfExport rtfExport = exportWizard.ExportComponent as DataDynamics.ActiveReports.Export.Rtf.RtfExport;
								rtfExport.Export(_rptAlertLog.Document, exportWizard.ReportExportFilename);
								break;
							case ReportExportFormat.Text:
								DataDynamics.ActiveReports.Export.Text.TextExport textExport = exportWizard.ExportComponent as DataDynamics.ActiveReports.Export.Text.TextExport;
								textExport.Export(_rptAlertLog.Document, exportWizard.ReportExportFilename);
								break;
							case ReportExportFormat.Tiff:
								DataDynamics.ActiveReports.Export.Tiff.TiffExport tiffExport = exportWizard.ExportComponent as DataDynamics.ActiveReports.Export.Tiff.TiffExport;
								tiffExport.Export(_rptAlertLog.Document, exportWizard.ReportExportFilename);
								break;
							case ReportExportFormat.Xls:
								DataDynamics.ActiveReports.Export.Xls.XlsExport xlsExport = exportWizard.ExportComponent as DataDynamics.ActiveReports.Export.Xls.XlsExport;
								xlsExport.Export(_rptAlertLog.Document, exportWizard.ReportExportFilename);
								break;
							default:
								break;
						}
					}
					break;
			}
		}
        #endregion


        #region Methods        
        protected override void Dispose(bool disposing) {
            // Designer components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
                components.Dispose();
            
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Viewer viewer;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewer));
            this.viewer = new DataDynamics.ActiveReports.Viewer.Viewer();
            this.SuspendLayout();
            // 
            // viewer
            // 
            this.viewer.BackColor = System.Drawing.SystemColors.Control;
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewer.Location = new System.Drawing.Point(0, 0);
            this.viewer.Name = "viewer";
            this.viewer.ReportViewer.CurrentPage = 0;
            this.viewer.ReportViewer.MultiplePageCols = 3;
            this.viewer.ReportViewer.MultiplePageRows = 2;
            this.viewer.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
            this.viewer.Size = new System.Drawing.Size(784, 564);
            this.viewer.TabIndex = 0;
            this.viewer.TableOfContents.Text = "Table Of Contents";
            this.viewer.TableOfContents.Width = 200;
            this.viewer.Toolbar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewer.ToolClick += new DataDynamics.ActiveReports.Toolbar.ToolClickEventHandler(this.viewer_ToolClick);
            this.viewer.Load += new System.EventHandler(this.viewer_Load);
            // 
            // ReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.viewer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Active Administrator Report Viewer";
            this.ResumeLayout(false);

        }
        #endregion
	}
}
