/*
 * Shows a dialog that imports event definitions from a file and reports progress while the import
 * runs. The constructor hands the file path to the import action bound to the Import button, which
 * the designer sets to run asynchronously, then subscribes to the before and after events of
 * AsmImportEventDefinitions. Each handler updates controls through Invoke, so progress from the
 * import thread reaches the UI thread. BeforeImporting sizes the progress bar, each insert or
 * update advances it one step, and AfterImporting turns Cancel into a Close button that returns
 * OK. Dispose removes the same subscriptions.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.ServerManagement.Properties;

namespace SolneLio.AA.ServerManagement
{
    public class AsmImportDialog : AsmDialog
    {
        
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Running counts shown in the labels; only the Invoke delegates change them, on the UI
        /// thread, so no locking is needed.
        /// </summary>
        private int _Updated;
        private int _Inserted;
        private string _FileToImport;

        public AsmImportDialog(string fileToImport)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            // Forces the window handle to exist before the form is shown; without it
            // IsHandleCreated would be false and the handlers would drop early progress updates.
            CreateHandle();
            _FileToImport = fileToImport;
            // The path must reach the action before the Import button can run it; the designer
            // leaves EdxFileToImport null.
            _AsmImportDefinitionsAction.EdxFileToImport = _FileToImport;

            // The label shows the file path until the first definition name replaces it.
            _LabelEventDefinition.Text = _FileToImport;
            
            // Every subscription here has a matching removal in Dispose; adding a handler without
            // removing it would keep the dialog reachable after it closes.
            AsmImportEventDefinitions.AfterDefinitionInserted += new EventHandler<AsmImportEventDefinitionEventArgs>(OnAfterDefinitionInserted);
            AsmImportEventDefinitions.AfterImporting += new EventHandler<AsmImportEventDefinitionEventArgs>(OnAfterImporting);
            AsmImportEventDefinitions.AfterUpdatingDefinition += new EventHandler<AsmImportEventDefinitionEventArgs>(OnAfterUpdatingDefinition);
            AsmImportEventDefinitions.BeforeDefinitionInserted += new EventHandler<AsmImportEventDefinitionEventArgs>(OnBeforeDefinitionInserted);
            AsmImportEventDefinitions.BeforeImporting += new EventHandler<AsmImportEventDefinitionEventArgs>(OnBeforeImporting);
            AsmImportEventDefinitions.BeforeUpdatingDefinition += new EventHandler<AsmImportEventDefinitionEventArgs>(OnBeforeUpdatingDefinition);
        }

        private void OnBeforeUpdatingDefinition(object sender, AsmImportEventDefinitionEventArgs e)
        {
            if (IsHandleCreated)
            {
                // Invoke blocks the thread raising the event until the label has been redrawn, so
                // the display keeps pace with the import.
                Invoke((EventHandler)delegate
                                         {
                                             _LabelEventDefinition.Text = e.DefinitionName;
                                             _LabelEventDefinition.Refresh();
                                         });
            }
        }

        private void OnBeforeImporting(object sender, AsmImportEventDefinitionEventArgs e)
        {
            if (IsHandleCreated)
            {
                Invoke((EventHandler)delegate
                                         {
                                             // Cancel stays disabled for the whole import and is
                                             // enabled again only in OnAfterImporting.
                                             _ButtonCancel.Enabled = false;
                                             // Maximum is the record count, so each insert or
                                             // update fills one step; with 20 records, 20
                                             // increments fill the bar, and ProgressBar.Increment
                                             // stops at Maximum.
                                             _ProgressBar.Maximum = e.RecordCount;
                                             _ProgressBar.Visible = true;
                                         });
            }
        }

        private void OnBeforeDefinitionInserted(object sender, AsmImportEventDefinitionEventArgs e)
        {
            if (IsHandleCreated)
            {
                Invoke((EventHandler)delegate
                                         {
                                             _LabelEventDefinition.Text = e.DefinitionName;
                                             _LabelEventDefinition.Refresh();
                                         });
            }
        }


        private void OnAfterUpdatingDefinition(object sender, AsmImportEventDefinitionEventArgs e)
        {
            if (IsHandleCreated)
            {
                Invoke((EventHandler)delegate
                                         {
                                             // Inserts and updates share one progress bar, so the
                                             // bar shows both together while each label counts its
                                             // own kind.
                                             _ProgressBar.Increment(1);
                                             _Updated++;
                                             _LabelUpdated.Text = String.Format("Event Definitions Updated:{0}", _Updated);
                                             _LabelUpdated.Refresh();
                                         });
            }
        }

        private void OnAfterImporting(object sender, AsmImportEventDefinitionEventArgs e)
        {
            if (IsHandleCreated)
            {
                Invoke((EventHandler)delegate
                                   {
                                       _LabelEventDefinition.Text = "Import Completed Successfully...";
                                       _ButtonCancel.Text = "Close";
                                       _ButtonCancel.Enabled = true;
                                       // OnButtonCancelClick copies this value to the form, so the
                                       // dialog returns OK after a successful import and Cancel
                                       // (the designer value) before.
                                       _ButtonCancel.DialogResult = DialogResult.OK;
                                       _LinkLabelViewLogFile.Visible = true;
                                   });
            }
        }

        private void OnAfterDefinitionInserted(object sender, AsmImportEventDefinitionEventArgs e)
        {
            if (IsHandleCreated)
            {
                Invoke((EventHandler)delegate
                                   {
                                       _ProgressBar.Increment(1);
                                       _Inserted++;
                                       _LabelInserted.Text = String.Format("Event Definitions Inserted:{0}", _Inserted);
                                       _LabelInserted.Refresh();
                                   });
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            // Draws a separator 40 pixels above the bottom of the painted area and the icon 48
            // pixels left of the information label.
            e.Graphics.DrawLine(Pens.DarkGray, new Point(5, e.ClipRectangle.Bottom-40), new Point(e.ClipRectangle.Right-5, e.ClipRectangle.Bottom-40));
            e.Graphics.DrawImage(Resources.data_up, _LabelInfomation.Location.X-48, _LabelInfomation.Location.Y);
        }

        public string FileToImport
        {
            get { return _FileToImport; }
            set { _FileToImport = value; }
        }

        private void OnButtonCancelClick(object sender, EventArgs e)
        {
            // The button's DialogResult decides the form's result, which lets OnAfterImporting
            // switch the outcome without another handler.
            DialogResult = _ButtonCancel.DialogResult;
        }

        /// <summary>
        /// Shows "Refreshing..." through the same Invoke pattern as the import handlers.
        /// </summary>
        private void OnUpdatingListView(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (IsHandleCreated)
            {
                Invoke((EventHandler)delegate
                                         {
                                             _LabelEventDefinition.Text = "Refreshing...";
                                             _LabelEventDefinition.Refresh();
                                         });
            }

        }

        private void OnLinkLabelViewLogFileLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the import log from the application's base directory with the program the
            // shell associates with the file.
            System.Diagnostics.Process.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EventDefinitionImport.log"));
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is always created by InitializeComponent, so the import handlers are
            // removed on every call with disposing true.
            if (disposing && components != null)
            {
                components.Dispose();
                // Removing with a new delegate works because delegates compare equal when their
                // target and method match.
                AsmImportEventDefinitions.AfterDefinitionInserted -= new EventHandler<AsmImportEventDefinitionEventArgs>(OnAfterDefinitionInserted);
                AsmImportEventDefinitions.AfterImporting -= new EventHandler<AsmImportEventDefinitionEventArgs>(OnAfterImporting);
                AsmImportEventDefinitions.AfterUpdatingDefinition -= new EventHandler<AsmImportEventDefinitionEventArgs>(OnAfterUpdatingDefinition);
                AsmImportEventDefinitions.BeforeDefinitionInserted -= new EventHandler<AsmImportEventDefinitionEventArgs>(OnBeforeDefinitionInserted);
                AsmImportEventDefinitions.BeforeImporting -= new EventHandler<AsmImportEventDefinitionEventArgs>(OnBeforeImporting);
                AsmImportEventDefinitions.BeforeUpdatingDefinition -= new EventHandler<AsmImportEventDefinitionEventArgs>(OnBeforeUpdatingDefinition);
            }

            base.Dispose(disposing);
        }

        #region Designer Generated Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmImportDialog));
            this._ButtonImport = new AsmButton(this.components);
            this._AsmImportDefinitionsAction = new AsmImportDefinitionsAction(this.components);
            this._ButtonCancel = new AsmButton(this.components);
            this._ProgressBar = new System.Windows.Forms.ProgressBar();
            this._LabelInfomation = new System.Windows.Forms.Label();
            this._LabelInserted = new System.Windows.Forms.Label();
            this._LabelUpdated = new System.Windows.Forms.Label();
            this._LabelTitle = new System.Windows.Forms.Label();
            this._LabelEventDefinition = new System.Windows.Forms.Label();
            this._LinkLabelViewLogFile = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // _ButtonImport
            // 
            this._ButtonImport.Action = this._AsmImportDefinitionsAction;
            this._ButtonImport.EnableAfterExecute = false;
            this._ButtonImport.Location = new System.Drawing.Point(324, 146);
            this._ButtonImport.Name = "_ButtonImport";
            this._ButtonImport.RunActionAsync = true;
            this._ButtonImport.Size = new System.Drawing.Size(75, 23);
            this._ButtonImport.TabIndex = 0;
            this._ButtonImport.Text = "Import";
            this._ButtonImport.UseVisualStyleBackColor = true;
            // 
            // _AsmImportDefinitionsAction
            // 
            this._AsmImportDefinitionsAction.EdxFileToImport = null;
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.Action = null;
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(405, 146);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.RunActionAsync = false;
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 2;
            this._ButtonCancel.Text = "Cancel";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            this._ButtonCancel.Click += new System.EventHandler(this.OnButtonCancelClick);
            // 
            // _ProgressBar
            // 
            this._ProgressBar.Location = new System.Drawing.Point(62, 146);
            this._ProgressBar.Name = "_ProgressBar";
            this._ProgressBar.Size = new System.Drawing.Size(256, 23);
            this._ProgressBar.TabIndex = 3;
            // 
            // _LabelInfomation
            // 
            this._LabelInfomation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._LabelInfomation.Location = new System.Drawing.Point(59, 34);
            this._LabelInfomation.Name = "_LabelInfomation";
            this._LabelInfomation.Size = new System.Drawing.Size(418, 39);
            this._LabelInfomation.TabIndex = 4;
            this._LabelInfomation.Text = resources.GetString("_LabelInfomation.Text");
            // 
            // _LabelInserted
            // 
            this._LabelInserted.Location = new System.Drawing.Point(59, 83);
            this._LabelInserted.Name = "_LabelInserted";
            this._LabelInserted.Size = new System.Drawing.Size(240, 19);
            this._LabelInserted.TabIndex = 5;
            this._LabelInserted.Text = "Event Definitions Inserted:";
            // 
            // _LabelUpdated
            // 
            this._LabelUpdated.Location = new System.Drawing.Point(59, 104);
            this._LabelUpdated.Name = "_LabelUpdated";
            this._LabelUpdated.Size = new System.Drawing.Size(240, 18);
            this._LabelUpdated.TabIndex = 6;
            this._LabelUpdated.Text = "Event Definitions Updated:";
            // 
            // _LabelTitle
            // 
            this._LabelTitle.AutoSize = true;
            this._LabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._LabelTitle.Location = new System.Drawing.Point(9, 9);
            this._LabelTitle.Name = "_LabelTitle";
            this._LabelTitle.Size = new System.Drawing.Size(160, 15);
            this._LabelTitle.TabIndex = 7;
            this._LabelTitle.Text = "Import Event Definitions";
            // 
            // _LabelEventDefinition
            // 
            this._LabelEventDefinition.Location = new System.Drawing.Point(59, 122);
            this._LabelEventDefinition.Name = "_LabelEventDefinition";
            this._LabelEventDefinition.Size = new System.Drawing.Size(418, 15);
            this._LabelEventDefinition.TabIndex = 8;
            this._LabelEventDefinition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _LinkLabelViewLogFile
            // 
            this._LinkLabelViewLogFile.AutoSize = true;
            this._LinkLabelViewLogFile.Location = new System.Drawing.Point(402, 124);
            this._LinkLabelViewLogFile.Name = "_LinkLabelViewLogFile";
            this._LinkLabelViewLogFile.Size = new System.Drawing.Size(70, 13);
            this._LinkLabelViewLogFile.TabIndex = 9;
            this._LinkLabelViewLogFile.TabStop = true;
            this._LinkLabelViewLogFile.Text = "View Log File";
            this._LinkLabelViewLogFile.Visible = false;
            this._LinkLabelViewLogFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OnLinkLabelViewLogFileLinkClicked);
            // 
            // AsmImportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(489, 180);
            this.Controls.Add(this._LinkLabelViewLogFile);
            this.Controls.Add(this._LabelEventDefinition);
            this.Controls.Add(this._LabelTitle);
            this.Controls.Add(this._LabelUpdated);
            this.Controls.Add(this._LabelInserted);
            this.Controls.Add(this._LabelInfomation);
            this.Controls.Add(this._ProgressBar);
            this.Controls.Add(this._ButtonCancel);
            this.Controls.Add(this._ButtonImport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmImportDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Event Definitions";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        private AsmButton _ButtonImport;
        private AsmButton _ButtonCancel;
        private ProgressBar _ProgressBar;
        private Label _LabelInfomation;
        private Label _LabelInserted;
        private Label _LabelUpdated;
        private Label _LabelTitle;
        private AsmImportDefinitionsAction _AsmImportDefinitionsAction;
        private Label _LabelEventDefinition;
        private LinkLabel _LinkLabelViewLogFile;

        
    }
}
