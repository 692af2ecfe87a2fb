namespace SolneLio.AA.ServerManagement {
    partial class AsmInstallationSetStartupAccountStep {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox _TextboxAgentStartUpAccount;
        private AsmButton _ButtonBrowseForServiceStartUpAccount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox _PictureBoxConfirmAgentPassword;
        private System.Windows.Forms.TextBox _TextBoxConfirmAgentPassword;
        private System.Windows.Forms.TextBox _TextBoxAgentPassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ImageList _ImageList;
        private AsmShowAdPickerDialogAction _AsmShowAdPickerDialogAction;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmInstallationSetStartupAccountStep));
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this._TextboxAgentStartUpAccount = new System.Windows.Forms.TextBox();
            this._ButtonBrowseForServiceStartUpAccount = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._AsmShowAdPickerDialogAction = new SolneLio.AA.ServerManagement.AsmShowAdPickerDialogAction(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this._PictureBoxConfirmAgentPassword = new System.Windows.Forms.PictureBox();
            this._TextBoxConfirmAgentPassword = new System.Windows.Forms.TextBox();
            this._TextBoxAgentPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this._ImageList = new System.Windows.Forms.ImageList(this.components);
            this._PanelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxConfirmAgentPassword)).BeginInit();
            this.SuspendLayout();
            // 
            // _ButtonBack
            // 
            this._ButtonBack.TabIndex = 1;
            // 
            // _ButtonNext
            // 
            this._ButtonNext.TabIndex = 0;
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this.label4);
            this._PanelContent.Controls.Add(this._TextboxAgentStartUpAccount);
            this._PanelContent.Controls.Add(this._ButtonBrowseForServiceStartUpAccount);
            this._PanelContent.Controls.Add(this.label3);
            this._PanelContent.Controls.Add(this._PictureBoxConfirmAgentPassword);
            this._PanelContent.Controls.Add(this._TextBoxConfirmAgentPassword);
            this._PanelContent.Controls.Add(this._TextBoxAgentPassword);
            this._PanelContent.Controls.Add(this.label2);
            this._PanelContent.Controls.Add(this.label5);
            this._PanelContent.Controls.Add(this.label1);
            this._PanelContent.TabIndex = 0;
            // 
            // _ButtonFinish
            // 
            this._ButtonFinish.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(188)))));
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(460, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select the account you want to use as the Agent\'s startup account.";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.INFO;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(15, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(230, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Account must have domain admin rights.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _TextboxAgentStartUpAccount
            // 
            this._TextboxAgentStartUpAccount.Location = new System.Drawing.Point(15, 56);
            this._TextboxAgentStartUpAccount.Name = "_TextboxAgentStartUpAccount";
            this._TextboxAgentStartUpAccount.Size = new System.Drawing.Size(282, 20);
            this._TextboxAgentStartUpAccount.TabIndex = 2;
            // 
            // _ButtonBrowseForServiceStartUpAccount
            // 
            this._ButtonBrowseForServiceStartUpAccount.Action = this._AsmShowAdPickerDialogAction;
            this._ButtonBrowseForServiceStartUpAccount.BackColor = System.Drawing.SystemColors.Control;
            this._ButtonBrowseForServiceStartUpAccount.Location = new System.Drawing.Point(303, 56);
            this._ButtonBrowseForServiceStartUpAccount.Name = "_ButtonBrowseForServiceStartUpAccount";
            this._ButtonBrowseForServiceStartUpAccount.RunActionAsync = false;
            this._ButtonBrowseForServiceStartUpAccount.Size = new System.Drawing.Size(30, 20);
            this._ButtonBrowseForServiceStartUpAccount.TabIndex = 3;
            this._ButtonBrowseForServiceStartUpAccount.Text = "&...";
            this._ButtonBrowseForServiceStartUpAccount.UseVisualStyleBackColor = false;
            // 
            // _AsmShowAdPickerDialogAction
            // 
            this._AsmShowAdPickerDialogAction.ADPickerScopeFormat = SolneLio.Common.ADObjectPicker.ADPickerScopeFormat.DomainSimple;
            this._AsmShowAdPickerDialogAction.DownLevelFilter = SolneLio.Common.ADObjectPicker.ADPickerDownlevelFilter.UsersOnly;
            this._AsmShowAdPickerDialogAction.Enabled = true;
            this._AsmShowAdPickerDialogAction.UpLevelFilter = SolneLio.Common.ADObjectPicker.ADPickerUplevelFilter.UsersOnly;
            this._AsmShowAdPickerDialogAction.UseWaitCursor = false;
            this._AsmShowAdPickerDialogAction.ActionExecuted += new System.EventHandler<SolneLio.AA.ServerManagement.AsmActionEventArgs>(this.OnAsmShowAdPickerDialogActionActionExecuted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Run as:";
            // 
            // _PictureBoxConfirmAgentPassword
            // 
            this._PictureBoxConfirmAgentPassword.ErrorImage = null;
            this._PictureBoxConfirmAgentPassword.InitialImage = null;
            this._PictureBoxConfirmAgentPassword.Location = new System.Drawing.Point(345, 118);
            this._PictureBoxConfirmAgentPassword.Name = "_PictureBoxConfirmAgentPassword";
            this._PictureBoxConfirmAgentPassword.Size = new System.Drawing.Size(16, 16);
            this._PictureBoxConfirmAgentPassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._PictureBoxConfirmAgentPassword.TabIndex = 26;
            this._PictureBoxConfirmAgentPassword.TabStop = false;
            // 
            // _TextBoxConfirmAgentPassword
            // 
            this._TextBoxConfirmAgentPassword.Location = new System.Drawing.Point(180, 116);
            this._TextBoxConfirmAgentPassword.Name = "_TextBoxConfirmAgentPassword";
            this._TextBoxConfirmAgentPassword.Size = new System.Drawing.Size(159, 20);
            this._TextBoxConfirmAgentPassword.TabIndex = 7;
            this._TextBoxConfirmAgentPassword.UseSystemPasswordChar = true;
            this._TextBoxConfirmAgentPassword.TextChanged += new System.EventHandler(this.ConfirmPassword);
            // 
            // _TextBoxAgentPassword
            // 
            this._TextBoxAgentPassword.Location = new System.Drawing.Point(15, 116);
            this._TextBoxAgentPassword.Name = "_TextBoxAgentPassword";
            this._TextBoxAgentPassword.Size = new System.Drawing.Size(159, 20);
            this._TextBoxAgentPassword.TabIndex = 5;
            this._TextBoxAgentPassword.UseSystemPasswordChar = true;
            this._TextBoxAgentPassword.TextChanged += new System.EventHandler(this.ConfirmPassword);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Password:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(177, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Confirm Password:";
            // 
            // _ImageList
            // 
            this._ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_ImageList.ImageStream")));
            this._ImageList.TransparentColor = System.Drawing.Color.Magenta;
            this._ImageList.Images.SetKeyName(0, "Critical.bmp");
            this._ImageList.Images.SetKeyName(1, "activated_16x16.png");
            // 
            // AsmInstallationSetStartupAccountStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackStep = "SelectAgentComputer";
            this.ClientSize = new System.Drawing.Size(509, 367);
            this.Name = "AsmInstallationSetStartupAccountStep";
            this.NextStep = "SetSqlAccount";
            this.Title = "Service Agent Startup Account";
            this._PanelContent.ResumeLayout(false);
            this._PanelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxConfirmAgentPassword)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
