namespace SolneLio.AA.Server.NotificationService.Service
{
    partial class NsServiceConfigurationDialog
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox _PictureBoxHeader;
        private System.Windows.Forms.GroupBox _GroupboxUserAccount;
        private System.Windows.Forms.TextBox _TextBoxUsername;
        private System.Windows.Forms.Button _ButtonBrowse;
        private System.Windows.Forms.TextBox _TextBoxConfirmPassword;
        private System.Windows.Forms.TextBox _TextBoxPassword;
        private System.Windows.Forms.Label _LabelConfirmPassword;
        private System.Windows.Forms.Label _LabelPassword;
        private System.Windows.Forms.Label _LabelUserName;
        private System.Windows.Forms.Label _LabelDescription;
        private System.Windows.Forms.Button _ButtonOK;
        private System.Windows.Forms.Button _ButtonCancel;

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
            this._PictureBoxHeader = new System.Windows.Forms.PictureBox();
            this._GroupboxUserAccount = new System.Windows.Forms.GroupBox();
            this._TextBoxUsername = new System.Windows.Forms.TextBox();
            this._ButtonBrowse = new System.Windows.Forms.Button();
            this._TextBoxConfirmPassword = new System.Windows.Forms.TextBox();
            this._TextBoxPassword = new System.Windows.Forms.TextBox();
            this._LabelConfirmPassword = new System.Windows.Forms.Label();
            this._LabelPassword = new System.Windows.Forms.Label();
            this._LabelUserName = new System.Windows.Forms.Label();
            this._LabelDescription = new System.Windows.Forms.Label();
            this._ButtonOK = new System.Windows.Forms.Button();
            this._ButtonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxHeader)).BeginInit();
            this._GroupboxUserAccount.SuspendLayout();
            this.SuspendLayout();
            // 
            // _PictureBoxHeader
            // 
            this._PictureBoxHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this._PictureBoxHeader.Image = global::SolneLio.AA.Server.NotificationService.Service.Properties.Resources.NSNotificationSetupHeader;
            this._PictureBoxHeader.Location = new System.Drawing.Point(0, 0);
            this._PictureBoxHeader.Name = "_PictureBoxHeader";
            this._PictureBoxHeader.Size = new System.Drawing.Size(492, 50);
            this._PictureBoxHeader.TabIndex = 0;
            this._PictureBoxHeader.TabStop = false;
            // 
            // _GroupboxUserAccount
            // 
            this._GroupboxUserAccount.Controls.Add(this._TextBoxUsername);
            this._GroupboxUserAccount.Controls.Add(this._ButtonBrowse);
            this._GroupboxUserAccount.Controls.Add(this._TextBoxConfirmPassword);
            this._GroupboxUserAccount.Controls.Add(this._TextBoxPassword);
            this._GroupboxUserAccount.Controls.Add(this._LabelConfirmPassword);
            this._GroupboxUserAccount.Controls.Add(this._LabelPassword);
            this._GroupboxUserAccount.Controls.Add(this._LabelUserName);
            this._GroupboxUserAccount.Controls.Add(this._LabelDescription);
            this._GroupboxUserAccount.Location = new System.Drawing.Point(12, 56);
            this._GroupboxUserAccount.Name = "_GroupboxUserAccount";
            this._GroupboxUserAccount.Size = new System.Drawing.Size(473, 144);
            this._GroupboxUserAccount.TabIndex = 0;
            this._GroupboxUserAccount.TabStop = false;
            this._GroupboxUserAccount.Text = "Log On";
            // 
            // _TextBoxUsername
            // 
            this._TextBoxUsername.Location = new System.Drawing.Point(113, 44);
            this._TextBoxUsername.Name = "_TextBoxUsername";
            this._TextBoxUsername.Size = new System.Drawing.Size(311, 20);
            this._TextBoxUsername.TabIndex = 0;
            this._TextBoxUsername.Text = "<Please enter the name of a user name>";
            // 
            // _ButtonBrowse
            // 
            this._ButtonBrowse.Location = new System.Drawing.Point(430, 44);
            this._ButtonBrowse.Name = "_ButtonBrowse";
            this._ButtonBrowse.Size = new System.Drawing.Size(37, 20);
            this._ButtonBrowse.TabIndex = 1;
            this._ButtonBrowse.Text = "...";
            this._ButtonBrowse.UseVisualStyleBackColor = true;
            this._ButtonBrowse.Click += new System.EventHandler(this.OnButtonBrowseClick);
            // 
            // _TextBoxConfirmPassword
            // 
            this._TextBoxConfirmPassword.Location = new System.Drawing.Point(113, 100);
            this._TextBoxConfirmPassword.Name = "_TextBoxConfirmPassword";
            this._TextBoxConfirmPassword.Size = new System.Drawing.Size(354, 20);
            this._TextBoxConfirmPassword.TabIndex = 3;
            this._TextBoxConfirmPassword.Text = "{438d-9A17-B0}";
            this._TextBoxConfirmPassword.UseSystemPasswordChar = true;
            // 
            // _TextBoxPassword
            // 
            this._TextBoxPassword.Location = new System.Drawing.Point(113, 73);
            this._TextBoxPassword.Name = "_TextBoxPassword";
            this._TextBoxPassword.Size = new System.Drawing.Size(354, 20);
            this._TextBoxPassword.TabIndex = 2;
            this._TextBoxPassword.Text = "{29B0D39E-ED9}";
            this._TextBoxPassword.UseSystemPasswordChar = true;
            // 
            // _LabelConfirmPassword
            // 
            this._LabelConfirmPassword.AutoSize = true;
            this._LabelConfirmPassword.Location = new System.Drawing.Point(10, 105);
            this._LabelConfirmPassword.Name = "_LabelConfirmPassword";
            this._LabelConfirmPassword.Size = new System.Drawing.Size(94, 13);
            this._LabelConfirmPassword.TabIndex = 3;
            this._LabelConfirmPassword.Text = "Confirm Password:";
            // 
            // _LabelPassword
            // 
            this._LabelPassword.AutoSize = true;
            this._LabelPassword.Location = new System.Drawing.Point(10, 76);
            this._LabelPassword.Name = "_LabelPassword";
            this._LabelPassword.Size = new System.Drawing.Size(56, 13);
            this._LabelPassword.TabIndex = 2;
            this._LabelPassword.Text = "Password:";
            // 
            // _LabelUserName
            // 
            this._LabelUserName.AutoSize = true;
            this._LabelUserName.Location = new System.Drawing.Point(10, 48);
            this._LabelUserName.Name = "_LabelUserName";
            this._LabelUserName.Size = new System.Drawing.Size(58, 13);
            this._LabelUserName.TabIndex = 1;
            this._LabelUserName.Text = "Username:";
            // 
            // _LabelDescription
            // 
            this._LabelDescription.AutoSize = true;
            this._LabelDescription.Location = new System.Drawing.Point(7, 20);
            this._LabelDescription.Name = "_LabelDescription";
            this._LabelDescription.Size = new System.Drawing.Size(356, 13);
            this._LabelDescription.TabIndex = 0;
            this._LabelDescription.Text = "Please specify a valid username and password for the Notification service.";
            // 
            // _ButtonOK
            // 
            this._ButtonOK.Location = new System.Drawing.Point(181, 207);
            this._ButtonOK.Name = "_ButtonOK";
            this._ButtonOK.Size = new System.Drawing.Size(75, 23);
            this._ButtonOK.TabIndex = 1;
            this._ButtonOK.Text = "OK";
            this._ButtonOK.UseVisualStyleBackColor = true;
            this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(262, 206);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 2;
            this._ButtonCancel.Text = "Cancel";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // NsServiceConfigurationDialog
            // 
            this.AcceptButton = this._ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(492, 238);
            this.Controls.Add(this._ButtonCancel);
            this.Controls.Add(this._ButtonOK);
            this.Controls.Add(this._GroupboxUserAccount);
            this.Controls.Add(this._PictureBoxHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NsServiceConfigurationDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notification Service Configuration";
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxHeader)).EndInit();
            this._GroupboxUserAccount.ResumeLayout(false);
            this._GroupboxUserAccount.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
