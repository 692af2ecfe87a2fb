using System;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Shown before the audit data is purged: deleting many events may take long, and the link
	/// opens LitespeedInfoUrl of the local configuration. "Do not show this message again" sets
	/// DoNotShowLiteSpeedInfo and saves Asm.xml; the options dialog's reset clears it again.
	/// </summary>
	public class AsmLitespeedMessageBox : AsmDialog
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _LabelMessage;
		private System.Windows.Forms.LinkLabel _LinkLabelInfo;
		private System.Windows.Forms.CheckBox _CheckBoxDoNotShow;
		private AsmButton _ButtonOK;

		public AsmLitespeedMessageBox()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the message modally over the active window.
		/// </summary>
		public static void ShowMessage()
		{
			using (AsmLitespeedMessageBox messageBox = new AsmLitespeedMessageBox())
			{
				messageBox.ShowDialog();
			}
		}

		private void OnLinkLabelInfoLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			AsmLaunchWebSiteAction launchAction = new AsmLaunchWebSiteAction();
			launchAction.Url = AsmLocalConfiguration.Current.LitespeedInfoUrl;
			launchAction.Execute();
		}

		private void OnButtonOKClick(object sender, EventArgs e)
		{
			if (_CheckBoxDoNotShow.Checked)
			{
				AsmLocalConfiguration.Current.DoNotShowLiteSpeedInfo = true;
				AsmLocalConfiguration.Save(false);
			}

			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._LabelMessage = new System.Windows.Forms.Label();
			this._LinkLabelInfo = new System.Windows.Forms.LinkLabel();
			this._CheckBoxDoNotShow = new System.Windows.Forms.CheckBox();
			this._ButtonOK = new AsmButton();
			this.SuspendLayout();
			this._LabelMessage.Location = new System.Drawing.Point(12, 12);
			this._LabelMessage.Name = "_LabelMessage";
			this._LabelMessage.Size = new System.Drawing.Size(400, 60);
			this._LabelMessage.TabIndex = 0;
			this._LabelMessage.Text = "Purging a large number of events from the audit database may take a long time. Back up the database before purging; a SQL Server backup tool with compression keeps such backups small and fast.";
			this._LinkLabelInfo.AutoSize = true;
			this._LinkLabelInfo.Location = new System.Drawing.Point(12, 78);
			this._LinkLabelInfo.Name = "_LinkLabelInfo";
			this._LinkLabelInfo.TabIndex = 1;
			this._LinkLabelInfo.TabStop = true;
			this._LinkLabelInfo.Text = "More information";
			this._LinkLabelInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelInfoLinkClicked);
			this._CheckBoxDoNotShow.AutoSize = true;
			this._CheckBoxDoNotShow.Location = new System.Drawing.Point(12, 108);
			this._CheckBoxDoNotShow.Name = "_CheckBoxDoNotShow";
			this._CheckBoxDoNotShow.TabIndex = 2;
			this._CheckBoxDoNotShow.Text = "Do not show this message again";
			this._ButtonOK.Location = new System.Drawing.Point(337, 104);
			this._ButtonOK.Name = "_ButtonOK";
			this._ButtonOK.Size = new System.Drawing.Size(75, 23);
			this._ButtonOK.TabIndex = 3;
			this._ButtonOK.Text = "OK";
			this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
			this.AcceptButton = this._ButtonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(424, 139);
			this.Controls.Add(this._ButtonOK);
			this.Controls.Add(this._CheckBoxDoNotShow);
			this.Controls.Add(this._LinkLabelInfo);
			this.Controls.Add(this._LabelMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AsmLitespeedMessageBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Purge Audit Data";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
