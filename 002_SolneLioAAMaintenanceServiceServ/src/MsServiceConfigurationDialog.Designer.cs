using System;
using System.Windows.Forms;
namespace SolneLio.AA.MaintenanceService.Service
{
	partial class MsServiceConfigurationDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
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
            this._PictureBoxHeader = new System.Windows.Forms.PictureBox();
            this._GroupboxUserAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxHeader)).BeginInit();
            this.SuspendLayout();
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
            this._LabelDescription.Size = new System.Drawing.Size(367, 13);
            this._LabelDescription.TabIndex = 0;
            this._LabelDescription.Text = "Please specify a valid username and password for the Maintenance Service.";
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
            // _PictureBoxHeader
            // 
            this._PictureBoxHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this._PictureBoxHeader.Image = global::SolneLio.AA.MaintenanceService.Service.Properties.Resources.NSNotificationSetupHeader;
            this._PictureBoxHeader.Location = new System.Drawing.Point(0, 0);
            this._PictureBoxHeader.Name = "_PictureBoxHeader";
            this._PictureBoxHeader.Size = new System.Drawing.Size(492, 50);
            this._PictureBoxHeader.TabIndex = 0;
            this._PictureBoxHeader.TabStop = false;
            // 
            // MsServiceConfigurationDialog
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
            this.Name = "MsServiceConfigurationDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Maintenance Service Configuration";
            this._GroupboxUserAccount.ResumeLayout(false);
            this._GroupboxUserAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxHeader)).EndInit();
            this.ResumeLayout(false);

		}
        public MsServiceConfigurationDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
            this.CreateHandle();
            Application.EnableVisualStyles();
        }
		#endregion

		private PictureBox _PictureBoxHeader;
		private GroupBox _GroupboxUserAccount;
		private TextBox _TextBoxConfirmPassword;
		private TextBox _TextBoxPassword;
		private Label _LabelConfirmPassword;
		private Label _LabelPassword;
		private Label _LabelUserName;
		private Label _LabelDescription;
		private Button _ButtonOK;
		private Button _ButtonCancel;
		private Button _ButtonBrowse;
		private TextBox _TextBoxUsername;
	}
}
