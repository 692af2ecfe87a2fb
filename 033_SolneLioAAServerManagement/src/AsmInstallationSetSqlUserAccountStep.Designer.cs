namespace SolneLio.AA.ServerManagement {
    partial class AsmInstallationSetSqlUserAccountStep {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel _PanelSqlAuthentication;
        private System.Windows.Forms.TextBox _TextBoxSqlUserName;
        private System.Windows.Forms.Label _LabelUserName;
        private System.Windows.Forms.PictureBox _PictureBoxConfirmSqlPassword;
        private System.Windows.Forms.TextBox _TextBoxSqlPassword;
        private System.Windows.Forms.Label _LabelPassword;
        private System.Windows.Forms.TextBox _TextBoxConfirmSqlPassword;
        private System.Windows.Forms.Label _LableConfirmPassword;
        private System.Windows.Forms.RadioButton _RadioButtonUseSqlAuthentication;
        private System.Windows.Forms.RadioButton _RadioButtonUseWindowsAuthentication;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList _ImageList;
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmInstallationSetSqlUserAccountStep));
            this.label5 = new System.Windows.Forms.Label();
            this._PanelSqlAuthentication = new System.Windows.Forms.Panel();
            this._TextBoxSqlUserName = new System.Windows.Forms.TextBox();
            this._LabelUserName = new System.Windows.Forms.Label();
            this._PictureBoxConfirmSqlPassword = new System.Windows.Forms.PictureBox();
            this._TextBoxSqlPassword = new System.Windows.Forms.TextBox();
            this._LabelPassword = new System.Windows.Forms.Label();
            this._TextBoxConfirmSqlPassword = new System.Windows.Forms.TextBox();
            this._LableConfirmPassword = new System.Windows.Forms.Label();
            this._RadioButtonUseSqlAuthentication = new System.Windows.Forms.RadioButton();
            this._RadioButtonUseWindowsAuthentication = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this._ImageList = new System.Windows.Forms.ImageList(this.components);
            this._PanelContent.SuspendLayout();
            this._PanelSqlAuthentication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxConfirmSqlPassword)).BeginInit();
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
            // _ButtonCancel
            // 
            this._ButtonCancel.TabIndex = 0;
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this.label1);
            this._PanelContent.Controls.Add(this.label5);
            this._PanelContent.Controls.Add(this._PanelSqlAuthentication);
            this._PanelContent.Controls.Add(this._RadioButtonUseSqlAuthentication);
            this._PanelContent.Controls.Add(this._RadioButtonUseWindowsAuthentication);
            this._PanelContent.TabIndex = 1;
            // 
            // _ButtonFinish
            // 
            this._ButtonFinish.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.INFO;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(26, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(332, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Account must have access to the Active Administrator database";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _PanelSqlAuthentication
            // 
            this._PanelSqlAuthentication.Controls.Add(this._TextBoxSqlUserName);
            this._PanelSqlAuthentication.Controls.Add(this._LabelUserName);
            this._PanelSqlAuthentication.Controls.Add(this._PictureBoxConfirmSqlPassword);
            this._PanelSqlAuthentication.Controls.Add(this._TextBoxSqlPassword);
            this._PanelSqlAuthentication.Controls.Add(this._LabelPassword);
            this._PanelSqlAuthentication.Controls.Add(this._TextBoxConfirmSqlPassword);
            this._PanelSqlAuthentication.Controls.Add(this._LableConfirmPassword);
            this._PanelSqlAuthentication.Enabled = false;
            this._PanelSqlAuthentication.Location = new System.Drawing.Point(35, 102);
            this._PanelSqlAuthentication.Name = "_PanelSqlAuthentication";
            this._PanelSqlAuthentication.Size = new System.Drawing.Size(323, 90);
            this._PanelSqlAuthentication.TabIndex = 4;
            // 
            // _TextBoxSqlUserName
            // 
            this._TextBoxSqlUserName.Location = new System.Drawing.Point(15, 24);
            this._TextBoxSqlUserName.Name = "_TextBoxSqlUserName";
            this._TextBoxSqlUserName.Size = new System.Drawing.Size(279, 20);
            this._TextBoxSqlUserName.TabIndex = 1;
            // 
            // _LabelUserName
            // 
            this._LabelUserName.AutoSize = true;
            this._LabelUserName.Location = new System.Drawing.Point(15, 7);
            this._LabelUserName.Name = "_LabelUserName";
            this._LabelUserName.Size = new System.Drawing.Size(63, 13);
            this._LabelUserName.TabIndex = 0;
            this._LabelUserName.Text = "User Name:";
            // 
            // _PictureBoxConfirmSqlPassword
            // 
            this._PictureBoxConfirmSqlPassword.ErrorImage = null;
            this._PictureBoxConfirmSqlPassword.InitialImage = null;
            this._PictureBoxConfirmSqlPassword.Location = new System.Drawing.Point(300, 62);
            this._PictureBoxConfirmSqlPassword.Name = "_PictureBoxConfirmSqlPassword";
            this._PictureBoxConfirmSqlPassword.Size = new System.Drawing.Size(16, 16);
            this._PictureBoxConfirmSqlPassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._PictureBoxConfirmSqlPassword.TabIndex = 12;
            this._PictureBoxConfirmSqlPassword.TabStop = false;
            // 
            // _TextBoxSqlPassword
            // 
            this._TextBoxSqlPassword.Location = new System.Drawing.Point(15, 62);
            this._TextBoxSqlPassword.Name = "_TextBoxSqlPassword";
            this._TextBoxSqlPassword.Size = new System.Drawing.Size(134, 20);
            this._TextBoxSqlPassword.TabIndex = 3;
            this._TextBoxSqlPassword.UseSystemPasswordChar = true;
            this._TextBoxSqlPassword.TextChanged += new System.EventHandler(this.OnConfirmPasswordsMatch);
            // 
            // _LabelPassword
            // 
            this._LabelPassword.AutoSize = true;
            this._LabelPassword.Location = new System.Drawing.Point(12, 46);
            this._LabelPassword.Name = "_LabelPassword";
            this._LabelPassword.Size = new System.Drawing.Size(56, 13);
            this._LabelPassword.TabIndex = 2;
            this._LabelPassword.Text = "Password:";
            // 
            // _TextBoxConfirmSqlPassword
            // 
            this._TextBoxConfirmSqlPassword.Location = new System.Drawing.Point(160, 62);
            this._TextBoxConfirmSqlPassword.Name = "_TextBoxConfirmSqlPassword";
            this._TextBoxConfirmSqlPassword.Size = new System.Drawing.Size(134, 20);
            this._TextBoxConfirmSqlPassword.TabIndex = 5;
            this._TextBoxConfirmSqlPassword.UseSystemPasswordChar = true;
            this._TextBoxConfirmSqlPassword.TextChanged += new System.EventHandler(this.OnConfirmPasswordsMatch);
            // 
            // _LableConfirmPassword
            // 
            this._LableConfirmPassword.AutoSize = true;
            this._LableConfirmPassword.Location = new System.Drawing.Point(157, 46);
            this._LableConfirmPassword.Name = "_LableConfirmPassword";
            this._LableConfirmPassword.Size = new System.Drawing.Size(94, 13);
            this._LableConfirmPassword.TabIndex = 4;
            this._LableConfirmPassword.Text = "Confirm Password:";
            // 
            // _RadioButtonUseSqlAuthentication
            // 
            this._RadioButtonUseSqlAuthentication.AutoSize = true;
            this._RadioButtonUseSqlAuthentication.Location = new System.Drawing.Point(15, 79);
            this._RadioButtonUseSqlAuthentication.Name = "_RadioButtonUseSqlAuthentication";
            this._RadioButtonUseSqlAuthentication.Size = new System.Drawing.Size(172, 17);
            this._RadioButtonUseSqlAuthentication.TabIndex = 3;
            this._RadioButtonUseSqlAuthentication.Text = "Use SQL Server authentication";
            this._RadioButtonUseSqlAuthentication.UseVisualStyleBackColor = true;
            this._RadioButtonUseSqlAuthentication.CheckedChanged += new System.EventHandler(this.OnRadioButtonSqlAuthenticationModeCheckedChanged);
            // 
            // _RadioButtonUseWindowsAuthentication
            // 
            this._RadioButtonUseWindowsAuthentication.AutoSize = true;
            this._RadioButtonUseWindowsAuthentication.Checked = true;
            this._RadioButtonUseWindowsAuthentication.Location = new System.Drawing.Point(15, 41);
            this._RadioButtonUseWindowsAuthentication.Name = "_RadioButtonUseWindowsAuthentication";
            this._RadioButtonUseWindowsAuthentication.Size = new System.Drawing.Size(193, 17);
            this._RadioButtonUseWindowsAuthentication.TabIndex = 1;
            this._RadioButtonUseWindowsAuthentication.TabStop = true;
            this._RadioButtonUseWindowsAuthentication.Text = "Use Auditing Agent startup account";
            this._RadioButtonUseWindowsAuthentication.UseVisualStyleBackColor = true;
            this._RadioButtonUseWindowsAuthentication.CheckedChanged += new System.EventHandler(this.OnRadioButtonSqlAuthenticationModeCheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(188)))));
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(430, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select SQL Server Authentication Type";
            // 
            // _ImageList
            // 
            this._ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_ImageList.ImageStream")));
            this._ImageList.TransparentColor = System.Drawing.Color.Magenta;
            this._ImageList.Images.SetKeyName(0, "Critical.bmp");
            this._ImageList.Images.SetKeyName(1, "activated_16x16.png");
            // 
            // AsmInstallationSetSqlUserAccountStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackStep = "SetStartUpAccount";
            this.ClientSize = new System.Drawing.Size(509, 367);
            this.Name = "AsmInstallationSetSqlUserAccountStep";
            this.NextStep = "Summary";
            this.Title = "SQL Server Authentication Type";
            this._PanelContent.ResumeLayout(false);
            this._PanelContent.PerformLayout();
            this._PanelSqlAuthentication.ResumeLayout(false);
            this._PanelSqlAuthentication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxConfirmSqlPassword)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
