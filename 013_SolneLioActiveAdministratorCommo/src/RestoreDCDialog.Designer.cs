namespace SolneLio.Active_Administrator.Common.UI
{
    partial class RestoreDCDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonConnectToDomain = new System.Windows.Forms.Button();
            this.textBoxCurrentDomain = new System.Windows.Forms.TextBox();
            this.labelDomain = new System.Windows.Forms.Label();
            this.groupBoxAvailableDCs = new System.Windows.Forms.GroupBox();
            this.checkBoxRetrieveExtendedInformation = new System.Windows.Forms.CheckBox();
            this.labelLoadingAvailableDCs = new System.Windows.Forms.Label();
            this.listViewAvailableDCs = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.bwChangeDomain = new System.ComponentModel.BackgroundWorker();
            this.groupBoxAvailableDCs.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConnectToDomain
            // 
            this.buttonConnectToDomain.Location = new System.Drawing.Point(587, 25);
            this.buttonConnectToDomain.Name = "buttonConnectToDomain";
            this.buttonConnectToDomain.Size = new System.Drawing.Size(66, 23);
            this.buttonConnectToDomain.TabIndex = 1;
            this.buttonConnectToDomain.Text = "Connect to Domain...";
            this.buttonConnectToDomain.UseVisualStyleBackColor = true;
            this.buttonConnectToDomain.Visible = false;
            this.buttonConnectToDomain.Click += new System.EventHandler(this.buttonConnectToDomain_Click);
            // 
            // textBoxCurrentDomain
            // 
            this.textBoxCurrentDomain.Location = new System.Drawing.Point(73, 26);
            this.textBoxCurrentDomain.Name = "textBoxCurrentDomain";
            this.textBoxCurrentDomain.ReadOnly = true;
            this.textBoxCurrentDomain.Size = new System.Drawing.Size(493, 20);
            this.textBoxCurrentDomain.TabIndex = 4;
            this.textBoxCurrentDomain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCurrentDomain_KeyPress);
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Location = new System.Drawing.Point(21, 30);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(46, 13);
            this.labelDomain.TabIndex = 5;
            this.labelDomain.Text = "Domain:";
            // 
            // groupBoxAvailableDCs
            // 
            this.groupBoxAvailableDCs.Controls.Add(this.checkBoxRetrieveExtendedInformation);
            this.groupBoxAvailableDCs.Controls.Add(this.labelLoadingAvailableDCs);
            this.groupBoxAvailableDCs.Controls.Add(this.listViewAvailableDCs);
            this.groupBoxAvailableDCs.Location = new System.Drawing.Point(21, 69);
            this.groupBoxAvailableDCs.Name = "groupBoxAvailableDCs";
            this.groupBoxAvailableDCs.Size = new System.Drawing.Size(632, 216);
            this.groupBoxAvailableDCs.TabIndex = 6;
            this.groupBoxAvailableDCs.TabStop = false;
            this.groupBoxAvailableDCs.Text = "Please select which domain controller you wish to restore";
            // 
            // checkBoxRetrieveExtendedInformation
            // 
            this.checkBoxRetrieveExtendedInformation.AutoSize = true;
            this.checkBoxRetrieveExtendedInformation.Location = new System.Drawing.Point(383, 193);
            this.checkBoxRetrieveExtendedInformation.Name = "checkBoxRetrieveExtendedInformation";
            this.checkBoxRetrieveExtendedInformation.Size = new System.Drawing.Size(167, 17);
            this.checkBoxRetrieveExtendedInformation.TabIndex = 14;
            this.checkBoxRetrieveExtendedInformation.Text = "Retrieve extended information";
            this.checkBoxRetrieveExtendedInformation.UseVisualStyleBackColor = true;
            this.checkBoxRetrieveExtendedInformation.CheckedChanged += new System.EventHandler(this.checkBoxRetrieveExtendedInformation_CheckedChanged);
            // 
            // labelLoadingAvailableDCs
            // 
            this.labelLoadingAvailableDCs.AutoSize = true;
            this.labelLoadingAvailableDCs.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelLoadingAvailableDCs.Location = new System.Drawing.Point(18, 193);
            this.labelLoadingAvailableDCs.Name = "labelLoadingAvailableDCs";
            this.labelLoadingAvailableDCs.Size = new System.Drawing.Size(54, 13);
            this.labelLoadingAvailableDCs.TabIndex = 12;
            this.labelLoadingAvailableDCs.Text = "Loading...";
            this.labelLoadingAvailableDCs.Visible = false;
            // 
            // listViewAvailableDCs
            // 
            this.listViewAvailableDCs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listViewAvailableDCs.Location = new System.Drawing.Point(19, 36);
            this.listViewAvailableDCs.Name = "listViewAvailableDCs";
            this.listViewAvailableDCs.Size = new System.Drawing.Size(526, 150);
            this.listViewAvailableDCs.TabIndex = 3;
            this.listViewAvailableDCs.UseCompatibleStateImageBehavior = false;
            this.listViewAvailableDCs.View = System.Windows.Forms.View.Details;
            this.listViewAvailableDCs.SelectedIndexChanged += new System.EventHandler(this.listViewAvailableDCs_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Domain Controller (DNS Host Name)";
            this.columnHeader1.Width = 195;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "IP Address";
            this.columnHeader2.Width = 82;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Domain";
            this.columnHeader3.Width = 153;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Site";
            this.columnHeader4.Width = 136;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(481, 291);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(565, 291);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // bwChangeDomain
            // 
            this.bwChangeDomain.WorkerReportsProgress = true;
            this.bwChangeDomain.WorkerSupportsCancellation = true;
            this.bwChangeDomain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwChangeDomain_DoWork);
            this.bwChangeDomain.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwChangeDomain_RunWorkerCompleted);
            this.bwChangeDomain.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwChangeDomain_ProgressChanged);
            // 
            // RestoreDCDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(665, 322);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxAvailableDCs);
            this.Controls.Add(this.labelDomain);
            this.Controls.Add(this.textBoxCurrentDomain);
            this.Controls.Add(this.buttonConnectToDomain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "RestoreDCDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Domain Controller";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RestoreDCDialog_FormClosing);
            this.Load += new System.EventHandler(this.RestoreDCDialog_Load);
            this.groupBoxAvailableDCs.ResumeLayout(false);
            this.groupBoxAvailableDCs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button buttonConnectToDomain;
        private System.Windows.Forms.TextBox textBoxCurrentDomain;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.GroupBox groupBoxAvailableDCs;
        private System.Windows.Forms.ListView listViewAvailableDCs;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelLoadingAvailableDCs;
        private System.ComponentModel.BackgroundWorker bwChangeDomain;
        private System.Windows.Forms.CheckBox checkBoxRetrieveExtendedInformation;
    }
}
