/*
 * A modal dialog that edits the email subject text and mail priority for five notification kinds
 * on a policy object: service stopped, service restarted, audit agent stopped, audit agent
 * restarted and audit agent behind. The constructor copies the policy's ten values into five
 * subject-line controls. The OK handler keeps the dialog open while any subject is empty;
 * otherwise it writes all ten values back and closes with OK. Cancel and Esc close without writing
 * anything. The Help button and F1 both run the same help action.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	public class AsmSmNotificationDeliveryOptionsDialog : Form
	{
		/// <summary>
		/// The caller's object is edited in place, and only when OK succeeds.
		/// </summary>
		public AsmServiceMonitorPolicy Policy { get; set; }

		/// <summary>
		/// InitializeComponent must run first because it creates the subject-line controls used
		/// below. The designer sets each SubjectText to empty, and these assignments then replace
		/// it.
		/// </summary>
		public AsmSmNotificationDeliveryOptionsDialog(AsmServiceMonitorPolicy policy)
		{
			InitializeComponent();

			this.Policy = policy;

			_EmailSubjectLineServiceAgentBehind.SubjectText	= this.Policy.AuditAgentBehindSubject;
			_EmailSubjectLineServiceAgentRestarted.SubjectText	= this.Policy.AuditAgentStartedSubject;
			_EmailSubjectLineServiceAgentStopped.SubjectText	= this.Policy.AuditAgentStoppedSubject;
			_EmailSubjectLineServiceRestarted.SubjectText		= this.Policy.ServiceStartedSubject;
			_EmailSubjectLineServiceStopped.SubjectText			= this.Policy.ServiceStoppedSubject ;

			_EmailSubjectLineServiceAgentBehind.Priority		= this.Policy.AuditAgentBehindPriority;
			_EmailSubjectLineServiceAgentRestarted.Priority		= this.Policy.AuditAgentStartedPriority	;
			_EmailSubjectLineServiceAgentStopped.Priority		= this.Policy.AuditAgentStoppedPriority	;
			_EmailSubjectLineServiceRestarted.Priority			= this.Policy.ServiceStartedPriority		;
			_EmailSubjectLineServiceStopped.Priority			= this.Policy.ServiceStoppedPriority		;
		}

		void OnButtonOKClick(object sender, EventArgs e)
		{
			// The checks run in a fixed order and stop at the first empty subject. Returning
			// without setting DialogResult keeps the dialog open. For example, if both Stopped and
			// Behind are empty, only the Behind message is shown.
			if (string.IsNullOrEmpty(_EmailSubjectLineServiceAgentBehind.SubjectText))
			{
				MessageBox.Show("Please enter text for the Service Behind subject line", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (string.IsNullOrEmpty(_EmailSubjectLineServiceAgentRestarted.SubjectText))
			{
				MessageBox.Show("Please enter text for the Service Agent Restarted subject line.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (string.IsNullOrEmpty(_EmailSubjectLineServiceAgentStopped.SubjectText))
			{
				MessageBox.Show("Please enter text for the Service Agent Stopped subject line.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (string.IsNullOrEmpty(_EmailSubjectLineServiceRestarted.SubjectText))
			{
				MessageBox.Show("Please enter text for the Service Restarted subject line.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (string.IsNullOrEmpty(_EmailSubjectLineServiceStopped.SubjectText))
			{
				MessageBox.Show("Please enter text for the Service Stopped subject line.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Values are copied only after all five checks pass, so the policy is never left
			// half-updated.
			this.Policy.AuditAgentBehindSubject			= _EmailSubjectLineServiceAgentBehind.SubjectText;
			this.Policy.AuditAgentStartedSubject		= _EmailSubjectLineServiceAgentRestarted.SubjectText ;
			this.Policy.AuditAgentStoppedSubject		= _EmailSubjectLineServiceAgentStopped.SubjectText;
			this.Policy.ServiceStartedSubject			= _EmailSubjectLineServiceRestarted.SubjectText;
			this.Policy.ServiceStoppedSubject			= _EmailSubjectLineServiceStopped.SubjectText;

			this.Policy.AuditAgentBehindPriority		= _EmailSubjectLineServiceAgentBehind.Priority;
			this.Policy.AuditAgentStartedPriority		= _EmailSubjectLineServiceAgentRestarted.Priority;
			this.Policy.AuditAgentStoppedPriority		= _EmailSubjectLineServiceAgentStopped.Priority;
			this.Policy.ServiceStartedPriority			= _EmailSubjectLineServiceRestarted.Priority;
			this.Policy.ServiceStoppedPriority			= _EmailSubjectLineServiceStopped.Priority;

			// Setting DialogResult on a modal form closes it. The OK button has no DialogResult of
			// its own, so this line is the only way OK closes the dialog.
			DialogResult = DialogResult.OK;
		}

		void OnButtonHelpClick(object sender, EventArgs e)
		{
			ShowHelp();
		}

		private void ShowHelp()
		{
			AsmShowHelpAction helpAction = new AsmShowHelpAction();
			helpAction.Execute();
		}

		/// <summary>
		/// F1 is caught here before the focused control sees it, and returning true marks it as
		/// handled.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.F1)
			{
				ShowHelp();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Cancel button carries DialogResult.Cancel and is also the form's CancelButton, so
		/// both clicking it and pressing Esc close the dialog.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this._EmailSubjectLineServiceRestarted = new SolneLio.AA.ServerManagement.AsmEmailSubjectLine();
			this._EmailSubjectLineServiceStopped = new SolneLio.AA.ServerManagement.AsmEmailSubjectLine();
			this._GroupBoxReplacementVar = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this._EmailSubjectLineServiceAgentBehind = new SolneLio.AA.ServerManagement.AsmEmailSubjectLine();
			this._EmailSubjectLineServiceAgentRestarted = new SolneLio.AA.ServerManagement.AsmEmailSubjectLine();
			this._EmailSubjectLineServiceAgentStopped = new SolneLio.AA.ServerManagement.AsmEmailSubjectLine();
			this._ButtonOK = new SolneLio.AA.ServerManagement.AsmButton(this.components);
			this._ButtonCancel = new SolneLio.AA.ServerManagement.AsmButton(this.components);
			this._ButtonHelp = new SolneLio.AA.ServerManagement.AsmButton(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this._GroupBoxReplacementVar.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			//
			// tabControl1
			//
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(7, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(403, 389);
			this.tabControl1.TabIndex = 13;
			//
			// tabPage1
			//
			this.tabPage1.Controls.Add(this._EmailSubjectLineServiceRestarted);
			this.tabPage1.Controls.Add(this._EmailSubjectLineServiceStopped);
			this.tabPage1.Controls.Add(this._GroupBoxReplacementVar);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(395, 363);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Services";
			this.tabPage1.UseVisualStyleBackColor = true;
			//
			// _EmailSubjectLineServiceRestarted
			//
			this._EmailSubjectLineServiceRestarted.AutoSize = true;
			this._EmailSubjectLineServiceRestarted.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._EmailSubjectLineServiceRestarted.DefaultSubject = "The %ServiceName% service on server %ServerName% has been started.";
			this._EmailSubjectLineServiceRestarted.Location = new System.Drawing.Point(7, 121);
			this._EmailSubjectLineServiceRestarted.Name = "_EmailSubjectLineServiceRestarted";
			this._EmailSubjectLineServiceRestarted.Priority = System.Net.Mail.MailPriority.Normal;
			this._EmailSubjectLineServiceRestarted.Size = new System.Drawing.Size(384, 119);
			this._EmailSubjectLineServiceRestarted.SubjectText = "";
			this._EmailSubjectLineServiceRestarted.TabIndex = 14;
			this._EmailSubjectLineServiceRestarted.Title = "Service Restarted message options";
			//
			// _EmailSubjectLineServiceStopped
			//
			this._EmailSubjectLineServiceStopped.AutoSize = true;
			this._EmailSubjectLineServiceStopped.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._EmailSubjectLineServiceStopped.DefaultSubject = "The %ServiceName% service on server %ServerName% is in a Stopped state. ";
			this._EmailSubjectLineServiceStopped.Location = new System.Drawing.Point(5, 2);
			this._EmailSubjectLineServiceStopped.Name = "_EmailSubjectLineServiceStopped";
			this._EmailSubjectLineServiceStopped.Priority = System.Net.Mail.MailPriority.Normal;
			this._EmailSubjectLineServiceStopped.Size = new System.Drawing.Size(384, 119);
			this._EmailSubjectLineServiceStopped.SubjectText = "";
			this._EmailSubjectLineServiceStopped.TabIndex = 13;
			this._EmailSubjectLineServiceStopped.Title = "Service Stopped message options";
			//
			// _GroupBoxReplacementVar
			//
			this._GroupBoxReplacementVar.Controls.Add(this.label9);
			this._GroupBoxReplacementVar.Controls.Add(this.label17);
			this._GroupBoxReplacementVar.Controls.Add(this.label18);
			this._GroupBoxReplacementVar.Location = new System.Drawing.Point(7, 240);
			this._GroupBoxReplacementVar.Name = "_GroupBoxReplacementVar";
			this._GroupBoxReplacementVar.Size = new System.Drawing.Size(377, 114);
			this._GroupBoxReplacementVar.TabIndex = 12;
			this._GroupBoxReplacementVar.TabStop = false;
			this._GroupBoxReplacementVar.Text = "Replacement Variables:";
			//
			// label9
			//
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(13, 43);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(214, 13);
			this.label9.TabIndex = 10;
			this.label9.Text = "%ServiceName% = The name of the service";
			//
			// label17
			//
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(13, 64);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(218, 13);
			this.label17.TabIndex = 12;
			this.label17.Text = "%ServiceStatus% = The status of the service";
			//
			// label18
			//
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(13, 22);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(204, 13);
			this.label18.TabIndex = 11;
			this.label18.Text = "%ServerName% = The name of the server";
			//
			// tabPage2
			//
			this.tabPage2.Controls.Add(this._EmailSubjectLineServiceAgentBehind);
			this.tabPage2.Controls.Add(this._EmailSubjectLineServiceAgentRestarted);
			this.tabPage2.Controls.Add(this._EmailSubjectLineServiceAgentStopped);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(395, 363);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Audit Agent";
			this.tabPage2.UseVisualStyleBackColor = true;
			//
			// _EmailSubjectLineServiceAgentBehind
			//
			this._EmailSubjectLineServiceAgentBehind.AutoSize = true;
			this._EmailSubjectLineServiceAgentBehind.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._EmailSubjectLineServiceAgentBehind.DefaultSubject = "The Audit Agent on Server %ServerName% is experiencing problems writing data to t" +
				"he database.";
			this._EmailSubjectLineServiceAgentBehind.Location = new System.Drawing.Point(5, 240);
			this._EmailSubjectLineServiceAgentBehind.Name = "_EmailSubjectLineServiceAgentBehind";
			this._EmailSubjectLineServiceAgentBehind.Priority = System.Net.Mail.MailPriority.Normal;
			this._EmailSubjectLineServiceAgentBehind.Size = new System.Drawing.Size(384, 119);
			this._EmailSubjectLineServiceAgentBehind.SubjectText = "";
			this._EmailSubjectLineServiceAgentBehind.TabIndex = 18;
			this._EmailSubjectLineServiceAgentBehind.Title = "Audit Agent behind message options";
			//
			// _EmailSubjectLineServiceAgentRestarted
			//
			this._EmailSubjectLineServiceAgentRestarted.AutoSize = true;
			this._EmailSubjectLineServiceAgentRestarted.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._EmailSubjectLineServiceAgentRestarted.DefaultSubject = "The Audit Agent on server %ServerName% has been restarted.";
			this._EmailSubjectLineServiceAgentRestarted.Location = new System.Drawing.Point(5, 121);
			this._EmailSubjectLineServiceAgentRestarted.Name = "_EmailSubjectLineServiceAgentRestarted";
			this._EmailSubjectLineServiceAgentRestarted.Priority = System.Net.Mail.MailPriority.Normal;
			this._EmailSubjectLineServiceAgentRestarted.Size = new System.Drawing.Size(384, 119);
			this._EmailSubjectLineServiceAgentRestarted.SubjectText = "";
			this._EmailSubjectLineServiceAgentRestarted.TabIndex = 17;
			this._EmailSubjectLineServiceAgentRestarted.Title = "Audit Agent Restarted message options";
			//
			// _EmailSubjectLineServiceAgentStopped
			//
			this._EmailSubjectLineServiceAgentStopped.AutoSize = true;
			this._EmailSubjectLineServiceAgentStopped.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._EmailSubjectLineServiceAgentStopped.DefaultSubject = "The Audit Agent on server %ServerName% is in a Stopped state.";
			this._EmailSubjectLineServiceAgentStopped.Location = new System.Drawing.Point(5, 2);
			this._EmailSubjectLineServiceAgentStopped.Name = "_EmailSubjectLineServiceAgentStopped";
			this._EmailSubjectLineServiceAgentStopped.Priority = System.Net.Mail.MailPriority.Normal;
			this._EmailSubjectLineServiceAgentStopped.Size = new System.Drawing.Size(384, 119);
			this._EmailSubjectLineServiceAgentStopped.SubjectText = "";
			this._EmailSubjectLineServiceAgentStopped.TabIndex = 16;
			this._EmailSubjectLineServiceAgentStopped.Title = "Audit Agent Stopped message options";
			//
			// _ButtonOK
			//
			this._ButtonOK.Action = null;
			this._ButtonOK.Location = new System.Drawing.Point(254, 403);
			this._ButtonOK.Name = "_ButtonOK";
			this._ButtonOK.RunActionAsync = false;
			this._ButtonOK.Size = new System.Drawing.Size(75, 23);
			this._ButtonOK.TabIndex = 15;
			this._ButtonOK.Text = "OK";
			this._ButtonOK.UseVisualStyleBackColor = true;
			this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
			//
			// _ButtonCancel
			//
			this._ButtonCancel.Action = null;
			this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._ButtonCancel.Location = new System.Drawing.Point(335, 403);
			this._ButtonCancel.Name = "_ButtonCancel";
			this._ButtonCancel.RunActionAsync = false;
			this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
			this._ButtonCancel.TabIndex = 14;
			this._ButtonCancel.Text = "Cancel";
			this._ButtonCancel.UseVisualStyleBackColor = true;
			//
			// _ButtonHelp
			//
			this._ButtonHelp.Action = null;
			this._ButtonHelp.Location = new System.Drawing.Point(7, 404);
			this._ButtonHelp.Name = "_ButtonHelp";
			this._ButtonHelp.RunActionAsync = false;
			this._ButtonHelp.Size = new System.Drawing.Size(75, 23);
			this._ButtonHelp.TabIndex = 16;
			this._ButtonHelp.Text = "&Help...";
			this._ButtonHelp.UseVisualStyleBackColor = true;
			this._ButtonHelp.Click += new System.EventHandler(this.OnButtonHelpClick);
			//
			// AsmSmNotificationDeliveryOptionsDialog
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._ButtonCancel;
			this.ClientSize = new System.Drawing.Size(414, 438);
			this.Controls.Add(this._ButtonHelp);
			this.Controls.Add(this._ButtonOK);
			this.Controls.Add(this._ButtonCancel);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AsmSmNotificationDeliveryOptionsDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Notification Delivery Options";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this._GroupBoxReplacementVar.ResumeLayout(false);
			this._GroupBoxReplacementVar.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Holds the three buttons created with it and is disposed in Dispose.
		/// </summary>
		private IContainer components;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private AsmButton _ButtonCancel;
		private AsmButton _ButtonOK;
		private GroupBox _GroupBoxReplacementVar;
		private Label label9;
		private Label label17;
		private Label label18;
		private AsmEmailSubjectLine _EmailSubjectLineServiceStopped;
		private AsmEmailSubjectLine _EmailSubjectLineServiceRestarted;
		private AsmEmailSubjectLine _EmailSubjectLineServiceAgentStopped;
		private AsmEmailSubjectLine _EmailSubjectLineServiceAgentRestarted;
		private AsmEmailSubjectLine _EmailSubjectLineServiceAgentBehind;
		private AsmButton _ButtonHelp;
	}
}
