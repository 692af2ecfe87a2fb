namespace SolneLio.AA.Server.Configuration.Installation.Wizard.Controls {
    partial class AsmConfigActiveTemplateRepairControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.label5 = new System.Windows.Forms.Label();
            this._NumericUpDownSeconds = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this._CheckBoxSendBrokenATByEmail = new System.Windows.Forms.CheckBox();
            this._CheckBoxAutoRepairBrokentAT = new System.Windows.Forms.CheckBox();
            this._PanelContent = new System.Windows.Forms.Panel();
            this._TextBoxEmailAddress = new System.Windows.Forms.TextBox();
            this._LabelToEmaiAddress = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._NumericUpDownSeconds)).BeginInit();
            this._PanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(375, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Check for broken Active Templates using the value specified here in seconds.";
            // 
            // _NumericUpDownSeconds
            // 
            this._NumericUpDownSeconds.Location = new System.Drawing.Point(6, 30);
            this._NumericUpDownSeconds.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this._NumericUpDownSeconds.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._NumericUpDownSeconds.Name = "_NumericUpDownSeconds";
            this._NumericUpDownSeconds.Size = new System.Drawing.Size(49, 20);
            this._NumericUpDownSeconds.TabIndex = 1;
            this._NumericUpDownSeconds.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(61, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Seconds";
            // 
            // _CheckBoxSendBrokenATByEmail
            // 
            this._CheckBoxSendBrokenATByEmail.AutoSize = true;
            this._CheckBoxSendBrokenATByEmail.Location = new System.Drawing.Point(6, 60);
            this._CheckBoxSendBrokenATByEmail.Name = "_CheckBoxSendBrokenATByEmail";
            this._CheckBoxSendBrokenATByEmail.Size = new System.Drawing.Size(231, 17);
            this._CheckBoxSendBrokenATByEmail.TabIndex = 6;
            this._CheckBoxSendBrokenATByEmail.Text = "Send a report of broken Templates by email";
            this._CheckBoxSendBrokenATByEmail.UseVisualStyleBackColor = true;
            this._CheckBoxSendBrokenATByEmail.CheckedChanged += new System.EventHandler(this.OnCheckBoxSendBrokenATByEmailCheckedChanged);
            // 
            // _CheckBoxAutoRepairBrokentAT
            // 
            this._CheckBoxAutoRepairBrokentAT.AutoSize = true;
            this._CheckBoxAutoRepairBrokentAT.Checked = true;
            this._CheckBoxAutoRepairBrokentAT.CheckState = System.Windows.Forms.CheckState.Checked;
            this._CheckBoxAutoRepairBrokentAT.Location = new System.Drawing.Point(6, 5);
            this._CheckBoxAutoRepairBrokentAT.Name = "_CheckBoxAutoRepairBrokentAT";
            this._CheckBoxAutoRepairBrokentAT.Size = new System.Drawing.Size(241, 17);
            this._CheckBoxAutoRepairBrokentAT.TabIndex = 0;
            this._CheckBoxAutoRepairBrokentAT.Text = "Automatically repair broken Active Templates ";
            this._CheckBoxAutoRepairBrokentAT.UseVisualStyleBackColor = true;
            this._CheckBoxAutoRepairBrokentAT.CheckedChanged += new System.EventHandler(this.OnCheckBoxAutoRepairBrokentATCheckedChanged);
            // 
            // _PanelContent
            // 
            this._PanelContent.AutoSize = true;
            this._PanelContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._PanelContent.Controls.Add(this._TextBoxEmailAddress);
            this._PanelContent.Controls.Add(this._LabelToEmaiAddress);
            this._PanelContent.Controls.Add(this.label5);
            this._PanelContent.Controls.Add(this._CheckBoxSendBrokenATByEmail);
            this._PanelContent.Controls.Add(this._NumericUpDownSeconds);
            this._PanelContent.Controls.Add(this.label4);
            this._PanelContent.Location = new System.Drawing.Point(19, 20);
            this._PanelContent.Name = "_PanelContent";
            this._PanelContent.Size = new System.Drawing.Size(405, 107);
            this._PanelContent.TabIndex = 1;
            // 
            // _TextBoxEmailAddress
            // 
            this._TextBoxEmailAddress.Enabled = false;
            this._TextBoxEmailAddress.Location = new System.Drawing.Point(114, 84);
            this._TextBoxEmailAddress.Name = "_TextBoxEmailAddress";
            this._TextBoxEmailAddress.Size = new System.Drawing.Size(288, 20);
            this._TextBoxEmailAddress.TabIndex = 8;
            // 
            // _LabelToEmaiAddress
            // 
            this._LabelToEmaiAddress.AutoSize = true;
            this._LabelToEmaiAddress.Enabled = false;
            this._LabelToEmaiAddress.Location = new System.Drawing.Point(16, 88);
            this._LabelToEmaiAddress.Name = "_LabelToEmaiAddress";
            this._LabelToEmaiAddress.Size = new System.Drawing.Size(90, 13);
            this._LabelToEmaiAddress.TabIndex = 7;
            this._LabelToEmaiAddress.Text = "To email address:";
            // 
            // AsmConfigActiveTemplateRepairControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._PanelContent);
            this.Controls.Add(this._CheckBoxAutoRepairBrokentAT);
            this.Name = "AsmConfigActiveTemplateRepairControl";
            this.Size = new System.Drawing.Size(490, 152);
            ((System.ComponentModel.ISupportInitialize)(this._NumericUpDownSeconds)).EndInit();
            this._PanelContent.ResumeLayout(false);
            this._PanelContent.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown _NumericUpDownSeconds;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox _CheckBoxSendBrokenATByEmail;
        private System.Windows.Forms.CheckBox _CheckBoxAutoRepairBrokentAT;
        private System.Windows.Forms.Panel _PanelContent;
        private System.Windows.Forms.TextBox _TextBoxEmailAddress;
        private System.Windows.Forms.Label _LabelToEmaiAddress;
    }
}
