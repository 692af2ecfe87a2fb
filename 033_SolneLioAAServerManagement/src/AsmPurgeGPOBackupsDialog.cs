/*
 * A three-tab dialog for purging GPO history backups. The General tab runs an immediate purge that
 * keeps a typed number of backups, the Schedule tab loads and saves the purge settings, and the
 * History tab lists past purges. The Schedule and History tabs load their data only the first time
 * they are selected, tracked by two flags. _Settings stays null until the Schedule tab has loaded.
 * Every server operation follows the same pattern: build an action object, call Execute, then
 * check Successful where the code needs the result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;
using SolneLio.AA.ServerManagement.Properties;

namespace SolneLio.AA.ServerManagement
{
	public class AsmPurgeGPOBackupsDialog : Form
	{
		/// <summary>
		/// Purge settings fetched by InitSchedule; null until the Schedule tab is first shown, so
		/// any handler that reads it relies on that tab having loaded.
		/// </summary>
		private MsPurgeSettings _Settings;
		/// <summary>
		/// Set once InitSchedule has run; OK saves settings only when this is true, otherwise it
		/// just closes.
		/// </summary>
		private bool _ScheduledInitialized;
		/// <summary>
		/// Guards only the first load; later reloads come from Refresh, Purge Now and Clear
		/// History.
		/// </summary>
		private bool _HistoryInitialized;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl _TabControl;
		private System.Windows.Forms.TabPage _TabPageGeneral;
		private System.Windows.Forms.TabPage _TabPageSchedule;
		private System.Windows.Forms.TabPage _TabPageHistory;
		private System.Windows.Forms.GroupBox _GroupBoxPurgeNow;
		private AsmButton _ButtonPurgeNow;
		private System.Windows.Forms.Label _labelDescription;
		private System.Windows.Forms.Label label1;
		private AsmButton _ButtonCancel;
		private AsmButton _ButtonOK;
		private System.Windows.Forms.GroupBox _GroupBoxSchedule;
		private System.Windows.Forms.GroupBox _GroupBoxSecheduleDetails;
		private System.Windows.Forms.Label _LabelSecheduleDetails;
		private AsmButton _ButtonSetSchedule;
		private System.Windows.Forms.TextBox _TextBoxSchBackupsToKeep;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox _CheckBoxEnabledPurging;
		private AsmButton _ButtonExport;
		private AsmButton _ButtonHistoryDetails;
		private System.Windows.Forms.Label _LabelHistoryLastCleared;
		private AsmButton _ButtonRefreshHistory;
		private AsmButton _ButtonClearHistory;
		private Infragistics.Win.UltraWinListView.UltraListView _ListViewHistory;
		private System.Windows.Forms.TextBox _TextBoxBackupsToKeep;
		private AsmButton _ButtonHelp;

		public AsmPurgeGPOBackupsDialog()
		{
			InitializeComponent();
		}

		#region callbacks

		private void OnButtonCancelClick(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void OnCheckBoxEnabledPurgingCheckedChanged(object sender, EventArgs e)
		{
			_GroupBoxSchedule.Enabled = _CheckBoxEnabledPurging.Checked;
			// The description is refreshed on every toggle, including when the box is unchecked.
			_LabelSecheduleDetails.Text = _Settings.Scheduled.GetDescription();
		}

		private void OnButtonSetScheduleClick(object sender, EventArgs e)
		{
			// The schedule dialog starts from the current schedule; _Settings.Scheduled is
			// replaced only when it returns OK.
			AsmScheduleDialog dialog = new AsmScheduleDialog(_Settings.Scheduled);
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				_Settings.Scheduled = dialog.Schedule;
				_LabelSecheduleDetails.Text = _Settings.Scheduled.GetDescription();
			}
		}

		private void OnButtonPurgeNowClick(object sender, EventArgs e)
		{
			int backupsToKeepCount = 0;
			// TryParse leaves 0 on failure, so an empty box or a value too large for int, such as
			// "99999999999", falls into the zero check below.
			int.TryParse(_TextBoxBackupsToKeep.Text, out backupsToKeepCount);

			// if invalid purge count, notify and get out
			if (backupsToKeepCount == 0)
			{
				MessageBox.Show("Invalid value for the number of GPO history backups to keeep.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// execute the purge action
			AsmPurgeGPOBackupsAction action = new AsmPurgeGPOBackupsAction(backupsToKeepCount);
			action.Execute();

			// On failure nothing is shown here and the history is not reloaded.
			if (action.Successful)
			{
				// Reloads the history so the new purge appears in the list.
				LoadHistory();

				// notify success
				MessageBox.Show("GPO backups purged successfully.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void OnTextBoxBackupsToKeepKeyPress(object sender, KeyPressEventArgs e)
		{
			// Lets through control keys (backspace, clipboard shortcuts) and characters
			// char.IsNumber accepts; every other key is swallowed, so a minus sign cannot be typed
			// here.
			if (char.IsControl(e.KeyChar) || char.IsNumber(e.KeyChar))
				e.Handled = false;
			else
				e.Handled = true;
		}

		private void OnTabControlSelectedIndexChanged(object sender, EventArgs e)
		{
			if (_TabControl.SelectedTab == _TabPageSchedule && !_ScheduledInitialized)
			{
				InitSchedule();
				_ScheduledInitialized = true;
			}

			if (_TabControl.SelectedTab == _TabPageHistory && !_HistoryInitialized)
			{
				LoadHistory();
				_HistoryInitialized = true;
			}
		}

		#endregion

		#region methods

		/// <summary>
		/// Clears the list, fetches the GPO purge history and adds one row per record, then
		/// refreshes the last-cleared label. Each row's Tag holds its record, which the details
		/// dialog reads back.
		/// </summary>
		private void LoadHistory()
		{
			this._ListViewHistory.Items.Clear();

			//retrieve history;
			AsmGetPurgeHistoryAction action = new AsmGetPurgeHistoryAction();
            action.PurgeType = AsmPurgeType.Gpo;
			action.Execute();

			foreach (MsPurgeHistory history in action.History)
			{
				// Sub-item values follow the order of the SubItemColumns AddRange call (method,
				// count, account), not the columns' visible positions.
				UltraListViewItem item = new UltraListViewItem(history.Date, new object[]{history.Method, history.Count, history.Account});
				item.Appearance.Image = Resources.history;
				item.Tag = history;
				this._ListViewHistory.Items.Add(item);
			}

			SetLastHistoryClearedInfo();
		}

		private void SetLastHistoryClearedInfo()
		{
			AsmGetHistoryClearedInfoAction action = new AsmGetHistoryClearedInfoAction();
            action.PurgeType = AsmPurgeType.Gpo;
			action.Execute();

			// On failure the label keeps its previous text.
			if (action.Successful)
			{
				_LabelHistoryLastCleared.Text = action.ClearedHistoryInfo.ToString();
			}
		}

		private void InitSchedule()
		{
			//load settings
			AsmGetPurgeSettingsAction action = new AsmGetPurgeSettingsAction();
            action.PurgeType = AsmPurgeType.Gpo;
			action.Execute();
			// _Settings must be assigned before Checked is set below, because a change of Checked
			// runs the handler that reads _Settings.
			_Settings = action.PurgeSettings;

			_CheckBoxEnabledPurging.Checked = _Settings.Enabled; //must set check box before group Enabled
			_GroupBoxSchedule.Enabled = _Settings.Enabled;
			_TextBoxSchBackupsToKeep.Text = _Settings.NumberOfGPOBackupsToKeep.ToString();

			// When purging is disabled the schedule label stays blank until the check box is
			// toggled.
			if (_Settings.Enabled)
				_LabelSecheduleDetails.Text = _Settings.Scheduled.GetDescription();
		}

		#endregion

		private void OnButtonOKClick(object sender, EventArgs e)
		{
			// only want to do this part for the schedule tab
			if ( _ScheduledInitialized )
			{
				// get the number of backups to keep for the schedule
				int backupsToKeepCount = 0;
				// This box has no key filter, so "-5" parses to -5 and is caught by the < 1 check,
				// as is the 0 left by a failed parse.
				int.TryParse(_TextBoxSchBackupsToKeep.Text, out backupsToKeepCount);

				// if invalid purge count, notify and get out
				if (backupsToKeepCount < 1)
				{
					MessageBox.Show("Invalid value for the number of GPO history backups to keeep. The GPO history backups to keep must be one or greater.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// Both values are copied into _Settings only after validation, so a rejected count
				// leaves the settings unchanged.
				_Settings.NumberOfGPOBackupsToKeep = backupsToKeepCount;
				_Settings.Enabled = _CheckBoxEnabledPurging.Checked;

				AsmSavePurgeSettingsAction action = new AsmSavePurgeSettingsAction(_Settings, AsmPurgeType.Gpo);
				action.Execute();

				// If the save fails the dialog stays open with the user's edits intact.
				if (action.Successful)
					this.DialogResult = DialogResult.OK;
			}
			// if not on the schedule tab then just close out with OK
			else
				this.DialogResult = DialogResult.OK;
		}

		private void OnButtonExportClick(object sender, EventArgs e)
		{
			AsmExportClearGPOBackupsToCsv exportAction = new AsmExportClearGPOBackupsToCsv();
			exportAction.Execute();
		}

		private void OnButtonRefreshHistoryClick(object sender, EventArgs e)
		{
			LoadHistory();
		}

		private void OnButtonClearHistoryClick(object sender, EventArgs e)
		{
			AsmClearPurgeHistoryAction action = new AsmClearPurgeHistoryAction();
            action.PurgeType = AsmPurgeType.Gpo;
            action.Execute();

			if (action.Successful)
			{
				LoadHistory();
				SetLastHistoryClearedInfo();
			}
		}

		private void OnButtonHistoryDetailsClick(object sender, EventArgs e)
		{
			ShowHistoryDetialsDialog();
		}

		private void ShowHistoryDetialsDialog()
		{
			// non selection
			if (this._ListViewHistory.SelectedItems.Count == 0)
				return;

			// Selection is checked, but details are shown for ActiveItem; the Tag cast expects a
			// row created by LoadHistory.
			UltraListViewItem selectedItem = this._ListViewHistory.ActiveItem;

            MsPurgeHistory history = (MsPurgeHistory)selectedItem.Tag;
			AsmShowPurgeHistoryDetailsAction action = new AsmShowPurgeHistoryDetailsAction(history);
			action.Execute();
		}

		private void OnListViewHistoryItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
		{
			ShowHistoryDetialsDialog();
		}

		private void OnButtonHelpClick(object sender, EventArgs e)
		{
			ShowHelp();
		}

		private void ShowHelp()
		{
			AsmShowHelpAction action = new AsmShowHelpAction();
			action.Execute();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// F1 opens help from anywhere in the dialog; returning true stops the key from
			// reaching the focused control.
			if (keyData == Keys.F1)
			{
				ShowHelp();
				return true;
			}
			else
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region designer

		/// <summary>
		/// The Cancel button carries DialogResult.Cancel and is the form's CancelButton, so Esc
		/// closes the dialog. The OK button has no DialogResult, so the dialog closes only when
		/// OnButtonOKClick sets one.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn methodColumn = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("METHOD");
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn purgedColumn = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 1");
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn userColumn = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("User");
			this._TabControl = new System.Windows.Forms.TabControl();
			this._TabPageGeneral = new System.Windows.Forms.TabPage();
			this._GroupBoxPurgeNow = new System.Windows.Forms.GroupBox();
			this._TextBoxBackupsToKeep = new System.Windows.Forms.TextBox();
			this._ButtonPurgeNow = new AsmButton(this.components);
			this._labelDescription = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this._TabPageSchedule = new System.Windows.Forms.TabPage();
			this._CheckBoxEnabledPurging = new System.Windows.Forms.CheckBox();
			this._GroupBoxSchedule = new System.Windows.Forms.GroupBox();
			this._ButtonSetSchedule = new AsmButton(this.components);
			this._GroupBoxSecheduleDetails = new System.Windows.Forms.GroupBox();
			this._LabelSecheduleDetails = new System.Windows.Forms.Label();
			this._TextBoxSchBackupsToKeep = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this._TabPageHistory = new System.Windows.Forms.TabPage();
			this._ButtonExport = new AsmButton(this.components);
			this._ButtonHistoryDetails = new AsmButton(this.components);
			this._LabelHistoryLastCleared = new System.Windows.Forms.Label();
			this._ButtonRefreshHistory = new AsmButton(this.components);
			this._ButtonClearHistory = new AsmButton(this.components);
			this._ListViewHistory = new Infragistics.Win.UltraWinListView.UltraListView();
			this._ButtonCancel = new AsmButton(this.components);
			this._ButtonOK = new AsmButton(this.components);
			this._ButtonHelp = new AsmButton(this.components);
			this._TabControl.SuspendLayout();
			this._TabPageGeneral.SuspendLayout();
			this._GroupBoxPurgeNow.SuspendLayout();
			this._TabPageSchedule.SuspendLayout();
			this._GroupBoxSchedule.SuspendLayout();
			this._GroupBoxSecheduleDetails.SuspendLayout();
			this._TabPageHistory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._ListViewHistory)).BeginInit();
			this.SuspendLayout();
			// 
			// _TabControl
			// 
			this._TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this._TabControl.Controls.Add(this._TabPageGeneral);
			this._TabControl.Controls.Add(this._TabPageSchedule);
			this._TabControl.Controls.Add(this._TabPageHistory);
			this._TabControl.Location = new System.Drawing.Point(12, 12);
			this._TabControl.Name = "_TabControl";
			this._TabControl.SelectedIndex = 0;
			this._TabControl.Size = new System.Drawing.Size(520, 422);
			this._TabControl.TabIndex = 0;
			this._TabControl.SelectedIndexChanged += new System.EventHandler(this.OnTabControlSelectedIndexChanged);
			// 
			// _TabPageGeneral
			// 
			this._TabPageGeneral.Controls.Add(this._GroupBoxPurgeNow);
			this._TabPageGeneral.Location = new System.Drawing.Point(4, 22);
			this._TabPageGeneral.Name = "_TabPageGeneral";
			this._TabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
			this._TabPageGeneral.Size = new System.Drawing.Size(512, 396);
			this._TabPageGeneral.TabIndex = 0;
			this._TabPageGeneral.Text = "General";
			this._TabPageGeneral.UseVisualStyleBackColor = true;
			// 
			// _GroupBoxPurgeNow
			// 
			this._GroupBoxPurgeNow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this._GroupBoxPurgeNow.Controls.Add(this._TextBoxBackupsToKeep);
			this._GroupBoxPurgeNow.Controls.Add(this._ButtonPurgeNow);
			this._GroupBoxPurgeNow.Controls.Add(this._labelDescription);
			this._GroupBoxPurgeNow.Controls.Add(this.label1);
			this._GroupBoxPurgeNow.Location = new System.Drawing.Point(5, 6);
			this._GroupBoxPurgeNow.Name = "_GroupBoxPurgeNow";
			this._GroupBoxPurgeNow.Size = new System.Drawing.Size(481, 124);
			this._GroupBoxPurgeNow.TabIndex = 1;
			this._GroupBoxPurgeNow.TabStop = false;
			this._GroupBoxPurgeNow.Text = "Purge GPO History backups now";
			// 
			// _TextBoxBackupsToKeep
			// 
			this._TextBoxBackupsToKeep.Location = new System.Drawing.Point(9, 65);
			this._TextBoxBackupsToKeep.Name = "_TextBoxBackupsToKeep";
			this._TextBoxBackupsToKeep.Size = new System.Drawing.Size(48, 20);
			this._TextBoxBackupsToKeep.TabIndex = 5;
			this._TextBoxBackupsToKeep.Text = "3";
			this._TextBoxBackupsToKeep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextBoxBackupsToKeepKeyPress);
			// 
			// _ButtonPurgeNow
			// 
			this._ButtonPurgeNow.Action = null;
			this._ButtonPurgeNow.Location = new System.Drawing.Point(9, 91);
			this._ButtonPurgeNow.Name = "_ButtonPurgeNow";
			this._ButtonPurgeNow.RunActionAsync = false;
			this._ButtonPurgeNow.Size = new System.Drawing.Size(75, 23);
			this._ButtonPurgeNow.TabIndex = 4;
			this._ButtonPurgeNow.Text = "Purge Now";
			this._ButtonPurgeNow.UseVisualStyleBackColor = true;
			this._ButtonPurgeNow.Click += new System.EventHandler(this.OnButtonPurgeNowClick);
			// 
			// _labelDescription
			// 
			this._labelDescription.Location = new System.Drawing.Point(6, 16);
			this._labelDescription.Name = "_labelDescription";
			this._labelDescription.Size = new System.Drawing.Size(330, 30);
			this._labelDescription.TabIndex = 0;
			this._labelDescription.Text = "This option will purge all GPO History backups only keeping the latest number of backups specified here.";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 49);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Number of GPO History backups to keep";
			// 
			// _TabPageSchedule
			// 
			this._TabPageSchedule.Controls.Add(this._CheckBoxEnabledPurging);
			this._TabPageSchedule.Controls.Add(this._GroupBoxSchedule);
			this._TabPageSchedule.Location = new System.Drawing.Point(4, 22);
			this._TabPageSchedule.Name = "_TabPageSchedule";
			this._TabPageSchedule.Padding = new System.Windows.Forms.Padding(3);
			this._TabPageSchedule.Size = new System.Drawing.Size(512, 396);
			this._TabPageSchedule.TabIndex = 1;
			this._TabPageSchedule.Text = "Schedule";
			this._TabPageSchedule.UseVisualStyleBackColor = true;
			// 
			// _CheckBoxEnabledPurging
			// 
			this._CheckBoxEnabledPurging.AutoSize = true;
			this._CheckBoxEnabledPurging.Location = new System.Drawing.Point(15, 10);
			this._CheckBoxEnabledPurging.Name = "_CheckBoxEnabledPurging";
			this._CheckBoxEnabledPurging.Size = new System.Drawing.Size(283, 17);
			this._CheckBoxEnabledPurging.TabIndex = 2;
			this._CheckBoxEnabledPurging.Text = "Enable scheduling for purging of GPO History backups";
			this._CheckBoxEnabledPurging.UseVisualStyleBackColor = true;
			this._CheckBoxEnabledPurging.CheckedChanged += new System.EventHandler(this.OnCheckBoxEnabledPurgingCheckedChanged);
			// 
			// _GroupBoxSchedule
			// 
			this._GroupBoxSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this._GroupBoxSchedule.Controls.Add(this._ButtonSetSchedule);
			this._GroupBoxSchedule.Controls.Add(this._GroupBoxSecheduleDetails);
			this._GroupBoxSchedule.Controls.Add(this._TextBoxSchBackupsToKeep);
			this._GroupBoxSchedule.Controls.Add(this.label2);
			this._GroupBoxSchedule.Location = new System.Drawing.Point(4, 12);
			this._GroupBoxSchedule.Name = "_GroupBoxSchedule";
			this._GroupBoxSchedule.Size = new System.Drawing.Size(490, 363);
			this._GroupBoxSchedule.TabIndex = 1;
			this._GroupBoxSchedule.TabStop = false;
			// 
			// _ButtonSetSchedule
			// 
			this._ButtonSetSchedule.Action = null;
			this._ButtonSetSchedule.Location = new System.Drawing.Point(9, 63);
			this._ButtonSetSchedule.Name = "_ButtonSetSchedule";
			this._ButtonSetSchedule.RunActionAsync = false;
			this._ButtonSetSchedule.Size = new System.Drawing.Size(90, 23);
			this._ButtonSetSchedule.TabIndex = 3;
			this._ButtonSetSchedule.Text = "Set Schedule...";
			this._ButtonSetSchedule.UseVisualStyleBackColor = true;
			this._ButtonSetSchedule.Click += new System.EventHandler(this.OnButtonSetScheduleClick);
			// 
			// _GroupBoxSecheduleDetails
			// 
			this._GroupBoxSecheduleDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this._GroupBoxSecheduleDetails.Controls.Add(this._LabelSecheduleDetails);
			this._GroupBoxSecheduleDetails.Location = new System.Drawing.Point(6, 92);
			this._GroupBoxSecheduleDetails.Name = "_GroupBoxSecheduleDetails";
			this._GroupBoxSecheduleDetails.Size = new System.Drawing.Size(478, 253);
			this._GroupBoxSecheduleDetails.TabIndex = 1;
			this._GroupBoxSecheduleDetails.TabStop = false;
			this._GroupBoxSecheduleDetails.Text = "Schedule";
			// 
			// _LabelSecheduleDetails
			// 
			this._LabelSecheduleDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this._LabelSecheduleDetails.Location = new System.Drawing.Point(3, 16);
			this._LabelSecheduleDetails.Name = "_LabelSecheduleDetails";
			this._LabelSecheduleDetails.Size = new System.Drawing.Size(472, 234);
			this._LabelSecheduleDetails.TabIndex = 0;
			// 
			// _TextBoxSchBackupsToKeep
			// 
			this._TextBoxSchBackupsToKeep.Location = new System.Drawing.Point(9, 37);
			this._TextBoxSchBackupsToKeep.Name = "_TextBoxSchBackupsToKeep";
			this._TextBoxSchBackupsToKeep.Size = new System.Drawing.Size(48, 20);
			this._TextBoxSchBackupsToKeep.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(200, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Number of GPO History backups to keep";
			// 
			// _TabPageHistory
			// 
			this._TabPageHistory.Controls.Add(this._ButtonExport);
			this._TabPageHistory.Controls.Add(this._ButtonHistoryDetails);
			this._TabPageHistory.Controls.Add(this._LabelHistoryLastCleared);
			this._TabPageHistory.Controls.Add(this._ButtonRefreshHistory);
			this._TabPageHistory.Controls.Add(this._ButtonClearHistory);
			this._TabPageHistory.Controls.Add(this._ListViewHistory);
			this._TabPageHistory.Location = new System.Drawing.Point(4, 22);
			this._TabPageHistory.Name = "_TabPageHistory";
			this._TabPageHistory.Size = new System.Drawing.Size(512, 396);
			this._TabPageHistory.TabIndex = 2;
			this._TabPageHistory.Text = "History";
			this._TabPageHistory.UseVisualStyleBackColor = true;
			// 
			// _ButtonExport
			// 
			this._ButtonExport.Action = null;
			this._ButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._ButtonExport.Location = new System.Drawing.Point(184, 365);
			this._ButtonExport.Name = "_ButtonExport";
			this._ButtonExport.RunActionAsync = false;
			this._ButtonExport.Size = new System.Drawing.Size(75, 23);
			this._ButtonExport.TabIndex = 11;
			this._ButtonExport.Text = "Export...";
			this._ButtonExport.UseVisualStyleBackColor = true;
			this._ButtonExport.Click += new System.EventHandler(this.OnButtonExportClick);
			// 
			// _ButtonHistoryDetails
			// 
			this._ButtonHistoryDetails.Action = null;
			this._ButtonHistoryDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._ButtonHistoryDetails.Location = new System.Drawing.Point(267, 365);
			this._ButtonHistoryDetails.Name = "_ButtonHistoryDetails";
			this._ButtonHistoryDetails.RunActionAsync = false;
			this._ButtonHistoryDetails.Size = new System.Drawing.Size(75, 23);
			this._ButtonHistoryDetails.TabIndex = 10;
			this._ButtonHistoryDetails.Text = "Details...";
			this._ButtonHistoryDetails.UseVisualStyleBackColor = true;
			this._ButtonHistoryDetails.Click += new System.EventHandler(this.OnButtonHistoryDetailsClick);
			// 
			// _LabelHistoryLastCleared
			// 
			this._LabelHistoryLastCleared.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this._LabelHistoryLastCleared.BackColor = System.Drawing.SystemColors.Info;
			this._LabelHistoryLastCleared.Location = new System.Drawing.Point(5, 333);
			this._LabelHistoryLastCleared.Name = "_LabelHistoryLastCleared";
			this._LabelHistoryLastCleared.Size = new System.Drawing.Size(503, 29);
			this._LabelHistoryLastCleared.TabIndex = 9;
			this._LabelHistoryLastCleared.Text = "Last Cleared:";
			// 
			// _ButtonRefreshHistory
			// 
			this._ButtonRefreshHistory.Action = null;
			this._ButtonRefreshHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._ButtonRefreshHistory.Location = new System.Drawing.Point(350, 365);
			this._ButtonRefreshHistory.Name = "_ButtonRefreshHistory";
			this._ButtonRefreshHistory.RunActionAsync = false;
			this._ButtonRefreshHistory.Size = new System.Drawing.Size(75, 23);
			this._ButtonRefreshHistory.TabIndex = 8;
			this._ButtonRefreshHistory.Text = "Refresh";
			this._ButtonRefreshHistory.UseVisualStyleBackColor = true;
			this._ButtonRefreshHistory.Click += new System.EventHandler(this.OnButtonRefreshHistoryClick);
			// 
			// _ButtonClearHistory
			// 
			this._ButtonClearHistory.Action = null;
			this._ButtonClearHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._ButtonClearHistory.Location = new System.Drawing.Point(433, 365);
			this._ButtonClearHistory.Name = "_ButtonClearHistory";
			this._ButtonClearHistory.RunActionAsync = false;
			this._ButtonClearHistory.Size = new System.Drawing.Size(75, 23);
			this._ButtonClearHistory.TabIndex = 7;
			this._ButtonClearHistory.Text = "Clear History";
			this._ButtonClearHistory.UseVisualStyleBackColor = true;
			this._ButtonClearHistory.Click += new System.EventHandler(this.OnButtonClearHistoryClick);
			// 
			// _ListViewHistory
			// 
			this._ListViewHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this._ListViewHistory.Location = new System.Drawing.Point(5, 7);
			this._ListViewHistory.MainColumn.Key = "DATE";
			this._ListViewHistory.MainColumn.Text = "Date";
			this._ListViewHistory.MainColumn.VisiblePositionInDetailsView = 0;
			this._ListViewHistory.MainColumn.Width = 150;
			this._ListViewHistory.Name = "_ListViewHistory";
			this._ListViewHistory.Size = new System.Drawing.Size(503, 323);
			methodColumn.Key = "METHOD";
			methodColumn.Text = "Method";
			methodColumn.VisiblePositionInDetailsView = 3;
			methodColumn.Width = 85;
			purgedColumn.Key = "SubItemColumn 1";
			purgedColumn.Text = "Backups Purged";
			purgedColumn.VisiblePositionInDetailsView = 2;
			purgedColumn.Width = 100;
			userColumn.Key = "User";
			userColumn.Text = "User";
			userColumn.VisiblePositionInDetailsView = 1;
			userColumn.Width = 150;
			this._ListViewHistory.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
			methodColumn,
			purgedColumn,
			userColumn});
			this._ListViewHistory.TabIndex = 6;
			this._ListViewHistory.Text = "ultraListView1";
			this._ListViewHistory.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this._ListViewHistory.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.OnListViewHistoryItemDoubleClick);
			// 
			// _ButtonCancel
			// 
			this._ButtonCancel.Action = null;
			this._ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._ButtonCancel.Location = new System.Drawing.Point(453, 440);
			this._ButtonCancel.Name = "_ButtonCancel";
			this._ButtonCancel.RunActionAsync = false;
			this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
			this._ButtonCancel.TabIndex = 1;
			this._ButtonCancel.Text = "Cancel";
			this._ButtonCancel.UseVisualStyleBackColor = true;
			this._ButtonCancel.Click += new System.EventHandler(this.OnButtonCancelClick);
			// 
			// _ButtonOK
			// 
			this._ButtonOK.Action = null;
			this._ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._ButtonOK.Location = new System.Drawing.Point(372, 440);
			this._ButtonOK.Name = "_ButtonOK";
			this._ButtonOK.RunActionAsync = false;
			this._ButtonOK.Size = new System.Drawing.Size(75, 23);
			this._ButtonOK.TabIndex = 2;
			this._ButtonOK.Text = "OK";
			this._ButtonOK.UseVisualStyleBackColor = true;
			this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
			// 
			// _ButtonHelp
			// 
			this._ButtonHelp.Action = null;
			this._ButtonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._ButtonHelp.Location = new System.Drawing.Point(16, 440);
			this._ButtonHelp.Name = "_ButtonHelp";
			this._ButtonHelp.RunActionAsync = false;
			this._ButtonHelp.Size = new System.Drawing.Size(75, 23);
			this._ButtonHelp.TabIndex = 3;
			this._ButtonHelp.Text = "&Help...";
			this._ButtonHelp.UseVisualStyleBackColor = true;
			this._ButtonHelp.Click += new System.EventHandler(this.OnButtonHelpClick);
			// 
			// AsmPurgeGPOBackupsDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._ButtonCancel;
			this.ClientSize = new System.Drawing.Size(536, 472);
			this.Controls.Add(this._ButtonHelp);
			this.Controls.Add(this._ButtonOK);
			this.Controls.Add(this._ButtonCancel);
			this.Controls.Add(this._TabControl);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AsmPurgeGPOBackupsDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Purge GPO History Backups";
			this._TabControl.ResumeLayout(false);
			this._TabPageGeneral.ResumeLayout(false);
			this._GroupBoxPurgeNow.ResumeLayout(false);
			this._GroupBoxPurgeNow.PerformLayout();
			this._TabPageSchedule.ResumeLayout(false);
			this._TabPageSchedule.PerformLayout();
			this._GroupBoxSchedule.ResumeLayout(false);
			this._GroupBoxSchedule.PerformLayout();
			this._GroupBoxSecheduleDetails.ResumeLayout(false);
			this._TabPageHistory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._ListViewHistory)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
