/*
 * Prompts for a single report delivery target: either email addresses or a share folder. Before
 * showing the dialog, a caller picks the mode with DisplayEmailOptions or DisplaySharePathOptions.
 * That call sets the icon, the texts, whether the Browse link is visible, and a mode flag. When
 * the dialog is closed with OK, the FormClosing handler checks the trimmed text against the chosen
 * mode and can keep the dialog open. Value then returns the trimmed text.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SolneLio.Active_Administrator.Auditing.UI
{
	/// <summary>
	/// Summary description for ReportDeliveryOptionDialog.
	/// </summary>
	public class ReportDeliveryOptionDialog : SolneLio.Active_Administrator.Common.UI.Dialogs.AAFormBase
	{
		/// <summary>
		/// Set by DisplayEmailOptions. If both flags are set, the closing check validates emails
		/// and skips the folder check.
		/// </summary>
		private bool _emailOptionSet = false;
		private bool _sharePathOptionSet = false;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Infragistics.Win.Misc.UltraButton ultraButton2;
		private Infragistics.Win.Misc.UltraLabel labTitle;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor teValue;
		private System.Windows.Forms.LinkLabel lnkBrowse;
		private System.Windows.Forms.PictureBox pbImage;

		public ReportDeliveryOptionDialog()
		{
			InitializeComponent();
		}

		#region >> Public Methods <<

		/// <summary>
		/// Call this before showing the dialog. The flag is never cleared, so a later call to
		/// DisplaySharePathOptions leaves both flags set.
		/// </summary>
		public void DisplayEmailOptions()
		{
			this._emailOptionSet = true;

			this.pbImage.Image = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.mail_earth_48;
			this.lnkBrowse.Visible = false;

			this.Text = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.ReportDeliveryEmailOptionsDlgTitle;
			this.labTitle.Text = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.ReportDeliveryEmailOptionsTextTitle;
		}

		public void DisplaySharePathOptions()
		{
			this._sharePathOptionSet = true;

			this.pbImage.Image = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.folder_48;
			this.lnkBrowse.Visible = true;

			this.Text = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.ReportDeliverySharePathOptionsDlgTitle;
			this.labTitle.Text = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.ReportDeliverySharePathOptionsTextTitle;
		}

		#endregion >> Public Methods <<

		#region >> Public Properties <<

		public string Value
		{
			get
			{
				return this.teValue.Text.Trim();
			}
			set
			{
				this.teValue.Text = value;
			}
		}

		#endregion >> Public Properties <<

		#region >> Private Methods <<

		/// <summary>
		/// Setting e.Cancel keeps the dialog open so the user can correct the text. If neither mode
		/// flag is set, only the non-empty check applies.
		/// </summary>
		private void ReportDeliveryOptionDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// don't bother with validating if the user cancelled
			if (this.DialogResult == DialogResult.Cancel)
			{
				return;
			}

			// only process the title text if the user initiated the close (via close or Save button)
			if (e.CloseReason == CloseReason.UserClosing ||
				e.CloseReason == CloseReason.None)  // closing through a dialog button is reported with a value of '0'
			{
				if (this.teValue.Text.Trim().Length == 0)	// validate that a value exists
				{
					MessageBox.Show(this,
						Properties.Resources.ScheduleDeliveryTargetRequiredMessage,
						this.Text, MessageBoxButtons.OK,
						MessageBoxIcon.Information);
					e.Cancel = true;
					return;
				}
				else	// validate the value provided matches the option envelope
				{
					if (this._emailOptionSet)
					{
						string[] addresses = this.teValue.Text.Trim().Split(';');

						foreach (string address in addresses)
						{
							if (!ValidEmail(address))
							{
								DialogResult res = MessageBox.Show(this,
									string.Format(Properties.Resources.ConfirmUseInvalidEmail, address),
									this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
								// Answering Yes accepts that address and goes on checking the
								// rest. Answering No cancels the close at the first rejected
								// address.
								e.Cancel = (res == DialogResult.No);
								if (e.Cancel)
								{
									return;
								}
							}
						}
					}
					else if (this._sharePathOptionSet)
					{
						// The folder must exist from this machine's view when the dialog closes. A
						// path that names a file fails the check.
						if (!System.IO.Directory.Exists(this.teValue.Text.Trim()))
						{
							MessageBox.Show(this,
								Properties.Resources.InvalidSharePath,
								this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
							e.Cancel = true;
							return;
						}
					}
				}
			}
		}

		#region >> Utilities <<

		public static bool ValidEmail(string input)
		{
			if (
				input == null ||
				input.Trim().Equals(string.Empty)
				)
			{
				return true;
			}

			string strSql = "\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
			Regex re = new Regex(strSql);
			return re.IsMatch(input);
		}

		#endregion >> Utilities <<

		#endregion >> Private Methods <<

		private void lnkBrowse_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FolderBrowserDialog dlg = new FolderBrowserDialog();

			// A cancelled picker leaves the current text unchanged.
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				this.teValue.Text = dlg.SelectedPath;
			}
		}

		#region >> Component Designer generated code <<

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.labTitle = new Infragistics.Win.Misc.UltraLabel();
			this.teValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lnkBrowse = new System.Windows.Forms.LinkLabel();
			this.pbImage = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.teValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraButton1
			// 
			this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ultraButton1.Location = new System.Drawing.Point(209, 82);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(75, 23);
			this.ultraButton1.TabIndex = 2;
			this.ultraButton1.Text = "OK";
			// 
			// ultraButton2
			// 
			this.ultraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ultraButton2.Location = new System.Drawing.Point(290, 82);
			this.ultraButton2.Name = "ultraButton2";
			this.ultraButton2.Size = new System.Drawing.Size(75, 23);
			this.ultraButton2.TabIndex = 3;
			this.ultraButton2.Text = "Cancel";
			// 
			// labTitle
			// 
			this.labTitle.AutoSize = true;
			this.labTitle.Location = new System.Drawing.Point(66, 12);
			this.labTitle.Name = "labTitle";
			this.labTitle.Size = new System.Drawing.Size(41, 14);
			this.labTitle.TabIndex = 0;
			this.labTitle.Text = "labTitle";
			// 
			// teValue
			// 
			this.teValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.teValue.Location = new System.Drawing.Point(66, 32);
			this.teValue.Name = "teValue";
			this.teValue.Size = new System.Drawing.Size(299, 21);
			this.teValue.TabIndex = 1;
			// 
			// lnkBrowse
			// 
			this.lnkBrowse.AutoSize = true;
			this.lnkBrowse.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkBrowse.Location = new System.Drawing.Point(323, 56);
			this.lnkBrowse.Name = "lnkBrowse";
			this.lnkBrowse.Size = new System.Drawing.Size(42, 13);
			this.lnkBrowse.TabIndex = 4;
			this.lnkBrowse.TabStop = true;
			this.lnkBrowse.Text = "Browse";
			this.lnkBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBrowse_LinkClicked);
			// 
			// pbImage
			// 
			this.pbImage.Location = new System.Drawing.Point(12, 12);
			this.pbImage.Name = "pbImage";
			this.pbImage.Size = new System.Drawing.Size(48, 48);
			this.pbImage.TabIndex = 5;
			this.pbImage.TabStop = false;
			// 
			// ReportDeliveryOptionDialog
			// 
			this.AcceptButton = this.ultraButton1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ultraButton2;
			this.ClientSize = new System.Drawing.Size(377, 117);
			this.Controls.Add(this.pbImage);
			this.Controls.Add(this.lnkBrowse);
			this.Controls.Add(this.teValue);
			this.Controls.Add(this.labTitle);
			this.Controls.Add(this.ultraButton2);
			this.Controls.Add(this.ultraButton1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReportDeliveryOptionDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ReportDeliveryOptionDialog";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportDeliveryOptionDialog_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.teValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion >> Component Designer generated code <<
	}
}
