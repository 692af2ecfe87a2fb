using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.IO;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.ServerManagement.Properties;

namespace SolneLio.AA.ServerManagement
{
	internal class AsmAboutDialog: Form
	{
		#region Members

		private System.ComponentModel.IContainer components; 
		private TextBox _TextBoxDescription;
		private Button _OkButton;
		private Label _LabelProductName;
		private Label _LabelVersion;
		private Label _LabelCopyright;
		private Label _LabelCompanyName;
        private Label _LabelServiceAgentVersion;
        private AsmButton _ButtonLicense;
	    private AsmShowAboutLicenseAction _AsmShowAboutLicenseAction;
		private AsmLinkLabel _LinkLabelWebSite;
		private AsmLaunchWebSiteAction _AsmLaunchWebSiteAction;
	    private PictureBox pictureBox1;

		#endregion


		#region Constructors

		public AsmAboutDialog()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// The title and labels must be set after InitializeComponent, because the designer
			// code assigns placeholder texts such as "Product Name:" that would otherwise
			// overwrite these values.
			Text = string.Format("About {0}", AsmShell.ApplicationTitle);
			_LabelProductName.Text = AsmShell.ApplicationTitle;
			_LabelVersion.Text = string.Format("Version {0}", AssemblyVersion);
            // The agent version comes from the shared local configuration rather than from this
            // assembly, so it can differ from the version shown on the line above.
            _LabelServiceAgentVersion.Text = string.Format("Service Agent Version: {0}", AsmLocalConfiguration.Current.AgentVersionNumber);
			_LabelCopyright.Text = AssemblyCopyright;
			_LabelCompanyName.Text = string.Format("Company: {0}", AssemblyCompany);
			_TextBoxDescription.Text = AssemblyDescription;
		}

		#endregion


		#region Public Properties

		public string AssemblyTitle
		{
			get
			{
				// Passing false skips inherited attributes; for an assembly this changes nothing.
				// Only the first attribute is used.
				object [] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				if (attributes.Length > 0)
				{
					AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
					if (titleAttribute.Title != "")
						return titleAttribute.Title;
				}
				// When there is no title attribute or the title is empty, this falls back to the
				// file name without its extension; a code base ending in Manager.exe yields
				// "Manager".
				return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
			}
		}

		public string AssemblyVersion
		{
			get
			{
				return Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
		}

		public string AssemblyDescription
		{
			get
			{
				object [] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
				if (attributes.Length == 0)
					return string.Empty;
				return ((AssemblyDescriptionAttribute)attributes[0]).Description;
			}
		}

		public string AssemblyProduct
		{
			get
			{
				object [] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
				if (attributes.Length == 0) 
					return string.Empty;
				return ((AssemblyProductAttribute)attributes[0]).Product;
			}
		}

		public string AssemblyCopyright
		{
			get
			{
				object [] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
				if(attributes.Length == 0) 
					return string.Empty;
				return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
			}
		}

		public string AssemblyCompany
		{
			get
			{
				object [] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
				if (attributes.Length == 0) 
					return string.Empty;
				return ((AssemblyCompanyAttribute)attributes[0]).Company;
			}
		}
		#endregion


		#region Dispose Implementation

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The container exists only after InitializeComponent has run; it owns the link
				// label, the button and both action components created with it.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion


		#region Designer Generated Code

		/// <summary>
		/// Every label sits at x 139, to the right of the image docked left, which is 131 pixels
		/// wide. The OK button carries DialogResult.Cancel, so clicking it ends ShowDialog with
		/// Cancel.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this._TextBoxDescription = new System.Windows.Forms.TextBox();
            this._OkButton = new System.Windows.Forms.Button();
            this._LabelProductName = new System.Windows.Forms.Label();
            this._LabelVersion = new System.Windows.Forms.Label();
            this._LabelCopyright = new System.Windows.Forms.Label();
            this._LabelCompanyName = new System.Windows.Forms.Label();
            this._LabelServiceAgentVersion = new System.Windows.Forms.Label();
            this._LinkLabelWebSite = new SolneLio.AA.ServerManagement.AsmLinkLabel(this.components);
            this._AsmLaunchWebSiteAction = new SolneLio.AA.ServerManagement.AsmLaunchWebSiteAction(this.components);
            this._ButtonLicense = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._AsmShowAboutLicenseAction = new SolneLio.AA.ServerManagement.AsmShowAboutLicenseAction(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // _TextBoxDescription
            // 
            this._TextBoxDescription.Location = new System.Drawing.Point(142, 121);
            this._TextBoxDescription.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this._TextBoxDescription.Multiline = true;
            this._TextBoxDescription.Name = "_TextBoxDescription";
            this._TextBoxDescription.ReadOnly = true;
            this._TextBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._TextBoxDescription.Size = new System.Drawing.Size(353, 102);
            this._TextBoxDescription.TabIndex = 23;
            this._TextBoxDescription.TabStop = false;
            this._TextBoxDescription.Text = "Description";
            // 
            // _OkButton
            // 
            this._OkButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._OkButton.Location = new System.Drawing.Point(420, 230);
            this._OkButton.Name = "_OkButton";
            this._OkButton.Size = new System.Drawing.Size(75, 21);
            this._OkButton.TabIndex = 24;
            this._OkButton.Text = "&OK";
            // 
            // _LabelProductName
            // 
            this._LabelProductName.Location = new System.Drawing.Point(139, 11);
            this._LabelProductName.Name = "_LabelProductName";
            this._LabelProductName.Size = new System.Drawing.Size(309, 22);
            this._LabelProductName.TabIndex = 25;
            this._LabelProductName.Text = "Product Name:";
            // 
            // _LabelVersion
            // 
            this._LabelVersion.Location = new System.Drawing.Point(139, 33);
            this._LabelVersion.Name = "_LabelVersion";
            this._LabelVersion.Size = new System.Drawing.Size(309, 22);
            this._LabelVersion.TabIndex = 26;
            this._LabelVersion.Text = "Version:";
            // 
            // _LabelCopyright
            // 
            this._LabelCopyright.Location = new System.Drawing.Point(139, 77);
            this._LabelCopyright.Name = "_LabelCopyright";
            this._LabelCopyright.Size = new System.Drawing.Size(309, 22);
            this._LabelCopyright.TabIndex = 27;
            this._LabelCopyright.Text = "Copyright:";
            // 
            // _LabelCompanyName
            // 
            this._LabelCompanyName.Location = new System.Drawing.Point(139, 99);
            this._LabelCompanyName.Name = "_LabelCompanyName";
            this._LabelCompanyName.Size = new System.Drawing.Size(309, 19);
            this._LabelCompanyName.TabIndex = 28;
            this._LabelCompanyName.Text = "Company Name:";
            // 
            // _LabelServiceAgentVersion
            // 
            this._LabelServiceAgentVersion.Location = new System.Drawing.Point(139, 55);
            this._LabelServiceAgentVersion.Name = "_LabelServiceAgentVersion";
            this._LabelServiceAgentVersion.Size = new System.Drawing.Size(309, 22);
            this._LabelServiceAgentVersion.TabIndex = 29;
            this._LabelServiceAgentVersion.Text = "Service Agent Version:";
            // 
            // _LinkLabelWebSite
            // 
            this._LinkLabelWebSite.Action = this._AsmLaunchWebSiteAction;
            this._LinkLabelWebSite.AutoSize = true;
            this._LinkLabelWebSite.Location = new System.Drawing.Point(139, 234);
            this._LinkLabelWebSite.Name = "_LinkLabelWebSite";
            this._LinkLabelWebSite.RunActionAsync = false;
            this._LinkLabelWebSite.Size = new System.Drawing.Size(172, 13);
            this._LinkLabelWebSite.TabIndex = 32;
            this._LinkLabelWebSite.TabStop = true;
            this._LinkLabelWebSite.Text = "SolneLio Windows Management";
            // 
            // _AsmLaunchWebSiteAction
            // 
            this._AsmLaunchWebSiteAction.Url = "http://www.vendor.example";
            this._AsmLaunchWebSiteAction.UseWaitCursor = false;
            // 
            // _ButtonLicense
            // 
            this._ButtonLicense.Action = this._AsmShowAboutLicenseAction;
            this._ButtonLicense.Location = new System.Drawing.Point(339, 229);
            this._ButtonLicense.Name = "_ButtonLicense";
            this._ButtonLicense.RunActionAsync = false;
            this._ButtonLicense.Size = new System.Drawing.Size(75, 23);
            this._ButtonLicense.TabIndex = 30;
            this._ButtonLicense.Text = "License...";
            this._ButtonLicense.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.About_AD;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(131, 256);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            // 
            // AsmAboutDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 256);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this._LinkLabelWebSite);
            this.Controls.Add(this._ButtonLicense);
            this.Controls.Add(this._LabelServiceAgentVersion);
            this.Controls.Add(this._LabelCompanyName);
            this.Controls.Add(this._LabelCopyright);
            this.Controls.Add(this._LabelVersion);
            this.Controls.Add(this._LabelProductName);
            this.Controls.Add(this._TextBoxDescription);
            this.Controls.Add(this._OkButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmAboutDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AsmAboutDialog";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
