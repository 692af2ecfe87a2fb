namespace SolneLio.AA.ServerManagement {
    partial class AsmAuditTableImportFQDNDialog {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this._CheckBoxExclude = new System.Windows.Forms.CheckBox();
            this._TextBoxDomainName = new System.Windows.Forms.TextBox();
            this._ButtomCancel = new AsmButton(this.components);
            this._ButtonOK = new AsmButton(this.components);
            this._PanelFQDN = new System.Windows.Forms.Panel();
            this._PanelFQDN.SuspendLayout();
            this.SuspendLayout();
            // 
            // _CheckBoxExclude
            // 
            this._CheckBoxExclude.AutoSize = true;
            this._CheckBoxExclude.Location = new System.Drawing.Point(13, 13);
            this._CheckBoxExclude.Name = "_CheckBoxExclude";
            this._CheckBoxExclude.Size = new System.Drawing.Size(64, 17);
            this._CheckBoxExclude.TabIndex = 0;
            this._CheckBoxExclude.Text = "Exclude";
            this._CheckBoxExclude.UseVisualStyleBackColor = true;
            // 
            // _TextBoxDomainName
            // 
            this._TextBoxDomainName.Location = new System.Drawing.Point(0, 3);
            this._TextBoxDomainName.Name = "_TextBoxDomainName";
            this._TextBoxDomainName.Size = new System.Drawing.Size(331, 20);
            this._TextBoxDomainName.TabIndex = 3;
            // 
            // _ButtomCancel
            // 
            this._ButtomCancel.Action = null;
            this._ButtomCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtomCancel.Location = new System.Drawing.Point(272, 68);
            this._ButtomCancel.Name = "_ButtomCancel";
            this._ButtomCancel.RunActionAsync = false;
            this._ButtomCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtomCancel.TabIndex = 4;
            this._ButtomCancel.Text = "Cancel";
            this._ButtomCancel.UseVisualStyleBackColor = true;
            // 
            // _ButtonOK
            // 
            this._ButtonOK.Action = null;
            this._ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._ButtonOK.Location = new System.Drawing.Point(191, 68);
            this._ButtonOK.Name = "_ButtonOK";
            this._ButtonOK.RunActionAsync = false;
            this._ButtonOK.Size = new System.Drawing.Size(75, 23);
            this._ButtonOK.TabIndex = 5;
            this._ButtonOK.Text = "OK";
            this._ButtonOK.UseVisualStyleBackColor = true;
            this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
            // 
            // _PanelFQDN
            // 
            this._PanelFQDN.AutoSize = true;
            this._PanelFQDN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._PanelFQDN.Controls.Add(this._TextBoxDomainName);
            this._PanelFQDN.Location = new System.Drawing.Point(13, 36);
            this._PanelFQDN.Name = "_PanelFQDN";
            this._PanelFQDN.Size = new System.Drawing.Size(334, 26);
            this._PanelFQDN.TabIndex = 6;
            // 
            // AsmAuditTableImportFQDNDialog
            // 
            this.AcceptButton = this._ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtomCancel;
            this.ClientSize = new System.Drawing.Size(356, 98);
            this.Controls.Add(this._PanelFQDN);
            this.Controls.Add(this._ButtonOK);
            this.Controls.Add(this._ButtomCancel);
            this.Controls.Add(this._CheckBoxExclude);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmAuditTableImportFQDNDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Domain Name";
            this._PanelFQDN.ResumeLayout(false);
            this._PanelFQDN.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox _CheckBoxExclude;
        private System.Windows.Forms.TextBox _TextBoxDomainName;
        private AsmButton _ButtomCancel;
        private AsmButton _ButtonOK;
        private System.Windows.Forms.Panel _PanelFQDN;

    }
}
