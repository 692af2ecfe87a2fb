namespace SolneLio.AA.ServerManagement.Preferences.Controls
{
    partial class AsmConfigCollectionAgentControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this._AsmCMColumnSelectionControl = new SolneLio.AA.ServerManagement.Common.Controls.AsmCMColumnSelectionControl();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this._CheckBoxAcquireStatusOnItsOwnThread = new System.Windows.Forms.CheckBox();
            this._CheckBoxAcquireDCStatus = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this._NumberBoxCollectionLimit = new System.Windows.Forms.TextBox();
            this._LabelCollectionLimitMessage = new System.Windows.Forms.Label();
            this._LabelHistory = new System.Windows.Forms.Label();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this._AsmCMColumnSelectionControl);
            this.groupBox9.Location = new System.Drawing.Point(7, 183);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(353, 184);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Visible columns";
            // 
            // _AsmCMColumnSelectionControl
            // 
            this._AsmCMColumnSelectionControl.AutoSize = true;
            this._AsmCMColumnSelectionControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._AsmCMColumnSelectionControl.Location = new System.Drawing.Point(6, 14);
            this._AsmCMColumnSelectionControl.Name = "_AsmCMColumnSelectionControl";
            this._AsmCMColumnSelectionControl.Size = new System.Drawing.Size(341, 160);
            this._AsmCMColumnSelectionControl.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this._CheckBoxAcquireStatusOnItsOwnThread);
            this.groupBox8.Controls.Add(this._CheckBoxAcquireDCStatus);
            this.groupBox8.Location = new System.Drawing.Point(7, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(353, 86);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Load domain controller options";
            // 
            // _CheckBoxAcquireStatusOnItsOwnThread
            // 
            this._CheckBoxAcquireStatusOnItsOwnThread.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this._CheckBoxAcquireStatusOnItsOwnThread.Location = new System.Drawing.Point(12, 44);
            this._CheckBoxAcquireStatusOnItsOwnThread.Name = "_CheckBoxAcquireStatusOnItsOwnThread";
            this._CheckBoxAcquireStatusOnItsOwnThread.Size = new System.Drawing.Size(322, 31);
            this._CheckBoxAcquireStatusOnItsOwnThread.TabIndex = 1;
            this._CheckBoxAcquireStatusOnItsOwnThread.Text = "Acquire the status of each domain controller asynchronously (multithreaded)";
            this._CheckBoxAcquireStatusOnItsOwnThread.UseVisualStyleBackColor = true;
            // 
            // _CheckBoxAcquireDCStatus
            // 
            this._CheckBoxAcquireDCStatus.AutoSize = true;
            this._CheckBoxAcquireDCStatus.Location = new System.Drawing.Point(12, 21);
            this._CheckBoxAcquireDCStatus.Name = "_CheckBoxAcquireDCStatus";
            this._CheckBoxAcquireDCStatus.Size = new System.Drawing.Size(235, 17);
            this._CheckBoxAcquireDCStatus.TabIndex = 0;
            this._CheckBoxAcquireDCStatus.Text = "Acquire Domain Controller status on start-up.";
            this._CheckBoxAcquireDCStatus.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this._NumberBoxCollectionLimit);
            this.groupBox5.Controls.Add(this._LabelCollectionLimitMessage);
            this.groupBox5.Controls.Add(this._LabelHistory);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(7, 94);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(353, 88);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Collection Limit:";
            // 
            // _NumberBoxCollectionLimit
            // 
            this._NumberBoxCollectionLimit.Location = new System.Drawing.Point(9, 51);
            this._NumberBoxCollectionLimit.Name = "_NumberBoxCollectionLimit";
            this._NumberBoxCollectionLimit.Size = new System.Drawing.Size(136, 20);
            this._NumberBoxCollectionLimit.TabIndex = 1;
            this._NumberBoxCollectionLimit.Text = "7";
            // 
            // _LabelCollectionLimitMessage
            // 
            this._LabelCollectionLimitMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._LabelCollectionLimitMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._LabelCollectionLimitMessage.Location = new System.Drawing.Point(6, 16);
            this._LabelCollectionLimitMessage.Name = "_LabelCollectionLimitMessage";
            this._LabelCollectionLimitMessage.Size = new System.Drawing.Size(318, 36);
            this._LabelCollectionLimitMessage.TabIndex = 0;
            this._LabelCollectionLimitMessage.Text = "Events are only collected if they occurred within the past number of days specifi" +
                "ed here:";
            // 
            // _LabelHistory
            // 
            this._LabelHistory.AutoSize = true;
            this._LabelHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._LabelHistory.Location = new System.Drawing.Point(145, 55);
            this._LabelHistory.Name = "_LabelHistory";
            this._LabelHistory.Size = new System.Drawing.Size(155, 13);
            this._LabelHistory.TabIndex = 2;
            this._LabelHistory.Text = "(0=No history, only new events)";
            // 
            // AsmConfigCollectionAgentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Name = "AsmConfigCollectionAgentControl";
            this.Size = new System.Drawing.Size(372, 384);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox9;
        private SolneLio.AA.ServerManagement.Common.Controls.AsmCMColumnSelectionControl _AsmCMColumnSelectionControl;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox _CheckBoxAcquireStatusOnItsOwnThread;
        private System.Windows.Forms.CheckBox _CheckBoxAcquireDCStatus;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox _NumberBoxCollectionLimit;
        private System.Windows.Forms.Label _LabelCollectionLimitMessage;
        private System.Windows.Forms.Label _LabelHistory;
    }
}
