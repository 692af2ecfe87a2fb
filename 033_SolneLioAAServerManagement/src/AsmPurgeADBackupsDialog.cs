using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using SolneLio.AA.ServerManagement.Properties;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Dialog to purge management server Active Directory backup data by date
	/// </summary>
	public partial class AsmPurgeADBackupsDialog : Form
	{
        /// <summary>
        /// Stays null until the Schedule tab is first shown. Only schedule-tab handlers and the OK
        /// path guarded by _ScheduledInitialized read it.
        /// </summary>
        private MsPurgeSettings _Settings;
		private bool _ScheduledInitialized;
		private bool _HistoryInitialized;

		/// <summary>
		/// Constructor for the purge Active Directory backups dialog
		/// </summary>

        public AsmPurgeADBackupsDialog()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Handles the Cancel button click event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void OnButtonCancelClick(object sender, EventArgs e)
		{
			// The form's CancelButton is this button, so pressing Esc closes the dialog the same
			// way.
			DialogResult = DialogResult.Cancel;
		}


		/// <summary>
		/// Handles the changed event for the check box in schedule tab that enables purging by schedule
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void OnCheckBoxEnabledPurgingCheckedChanged(object sender, EventArgs e)
		{
            _GroupBoxSchedule.Enabled = _CheckBoxEnabledPurging.Checked;
            _LabelSecheduleDetails.Text = _Settings.Scheduled.GetDescription();
		}

		/// <summary>
		/// Handles the click event for the button that opens the schedule dialog for purging backups.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void OnButtonSetScheduleClick(object sender, EventArgs e)
		{
            // The dialog starts from the current schedule. Only OK replaces it, and Cancel keeps
            // the old one.
            AsmScheduleDialog dialog = new AsmScheduleDialog(_Settings.Scheduled);
			if(dialog.ShowDialog(this) == DialogResult.OK)
			{
                _Settings.Scheduled = dialog.Schedule;
                _LabelSecheduleDetails.Text = _Settings.Scheduled.GetDescription();
			}
		}

		/// <summary>
		/// Handles the click event for the purge now button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnButtonPurgeNowClick(object sender, EventArgs e)
		{
            AsmPurgeADBackupsAction purgeAction;

            //Check that the purge date is less than today's date, if not share a warning dialog
            DateTime pickerDate = _DateTimePicker.Value;
            // Only the date parts are compared, so the time of day is ignored. If today is the
            // 10th, any time on the 10th is refused and the 9th is accepted.
            if (pickerDate.Date >= DateTime.Now.Date)
			{
                MessageBox.Show("The purge date must be less than today's date.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}


            //Purge the backups
            purgeAction = new AsmPurgeADBackupsAction(_DateTimePicker.Value);
            purgeAction.Execute();
            
            //Refresh History view
            //Display success message to user when successful
            if (purgeAction.Successful)
            {
                // This reloads the list even if the History tab was never opened. It also updates
                // the last-cleared label.
                LoadHistory();
                MessageBox.Show("AD backups purged successfully.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
		
			
		}

		/// <summary>
		/// Handles the keypress event for the text box that stores the days to retain setting
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void OnTextBoxBackupsToKeepKeyPress(object sender, KeyPressEventArgs e)
		{
			// Control characters such as backspace pass, and so do digits. char.IsNumber also
			// admits numeric characters that int.TryParse cannot read. Those end up as 0 when OK
			// is clicked and are rejected there.
			if (char.IsControl(e.KeyChar) || char.IsNumber(e.KeyChar))
			{
				e.Handled = false;
				return;
			}

			e.Handled = true;
		}

		
		/// <summary>
		/// Handles the selected index change event for the tab pages.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void OnTabControlSelectedIndexChanged(object sender, EventArgs e)
		{
			//Lazy initialize schedule tab page
			if (_TabControl.SelectedTab == _TabPageSchedule && !_ScheduledInitialized)
			{
				InitSchedule();
				// After this, switching back to the tab does not reload. Values edited on the tab
				// survive tab changes.
				_ScheduledInitialized = true;
			}

			//Lazy initialize history tab page
			if (_TabControl.SelectedTab == _TabPageHistory && !_HistoryInitialized)
			{
				LoadHistory();
				// Later reloads come only from Refresh, Clear History or a successful purge.
				_HistoryInitialized = true;
			}
		}


		/// <summary>
		/// Initializes purge history data for display
		/// </summary>

		private void LoadHistory()
		{
            _ListViewHistory.Items.Clear();

            AsmGetPurgeHistoryAction action = new AsmGetPurgeHistoryAction();
            action.PurgeType = AsmPurgeType.ADBackups;
            action.Execute();

            foreach (MsPurgeHistory history in action.History)
			{
				//Create item
                UltraListViewItem item = new UltraListViewItem(history.Date, new object[] { history.Method, history.Count, history.Account });
				item.Appearance.Image = Resources.history;
				// ShowHistoryDetialsDialog reads the record back from Tag, so every item must
				// carry an MsPurgeHistory.
				item.Tag = history;
				
				//Add to list view
                _ListViewHistory.Items.Add(item);
			}

			//Set last cleared info
			SetLastHistoryClearedInfo();
		}


		/// <summary>
		/// Sets the UI info for the last time history was cleared
		/// </summary>

		private void SetLastHistoryClearedInfo()
		{
            // Get last history cleared info
            AsmGetHistoryClearedInfoAction historyAction = new AsmGetHistoryClearedInfoAction();
            historyAction.PurgeType = AsmPurgeType.ADBackups;
            historyAction.Execute();

            if(historyAction.Successful)
            {
                // On failure the label keeps its previous text, which at first is "Last Cleared:".
                _LabelHistoryLastCleared.Text = historyAction.ClearedHistoryInfo.ToString();
            }
		}


		/// <summary>
		/// Initializes the schedule tab controls with the current value from the database
		/// </summary>

        private void InitSchedule()
		{
            AsmGetPurgeSettingsAction settingsAction = new AsmGetPurgeSettingsAction();
            settingsAction.PurgeType = AsmPurgeType.ADBackups;
            settingsAction.Execute();
            // Must be assigned before Checked is set below. Setting Checked to true raises
            // CheckedChanged, and that handler reads _Settings.Scheduled.
            _Settings = settingsAction.PurgeSettings;

            _CheckBoxEnabledPurging.Checked = _Settings.Enabled;
            _GroupBoxSchedule.Enabled = _Settings.Enabled;
            _TextBoxSchBackupsToKeep.Text = _Settings.NumberOfDaysToPurge.ToString();

            // When disabled, the details label is left blank. Ticking the check box later fills it
            // through the CheckedChanged handler.
            if (_Settings.Enabled)
            {
                _LabelSecheduleDetails.Text = _Settings.Scheduled.GetDescription();
            }
		}

		/// <summary>
		/// Handles the click event for the OK button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void OnButtonOKClick(object sender, EventArgs e)
		{
			//Only save settings if schedule data has been loaded
			if (_ScheduledInitialized)
			{
				int numberOfDaysToKeep = 0;
				// If the parse fails, numberOfDaysToKeep becomes 0. Empty text, or text too big
				// for an int such as "99999999999", is then rejected by the check below.
				int.TryParse(_TextBoxSchBackupsToKeep.Text, out numberOfDaysToKeep);

				if (numberOfDaysToKeep <= 0)
				{
                    MessageBox.Show("Invalid value for the number of days to purge.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

                // Enabled is taken from the check box only here. The schedule was already stored
                // in _Settings when the schedule dialog closed.
                _Settings.NumberOfDaysToPurge = numberOfDaysToKeep;
                _Settings.Enabled = _CheckBoxEnabledPurging.Checked;

                //Save the settings to the database
                AsmSavePurgeSettingsAction action = new AsmSavePurgeSettingsAction(this._Settings, AsmPurgeType.ADBackups);
                action.Execute();

                // If the save fails, DialogResult is left unset and the dialog stays open.
                if(action.Successful)
                {
                    DialogResult = DialogResult.OK;
                }
			}
			else
			{
				// The schedule tab was never opened, so nothing was loaded and nothing is written.
				// OK just closes the dialog.
				DialogResult = DialogResult.OK;
			}
		}


		/// <summary>
		/// Handles the export button click event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void OnButtonExportClick(object sender, EventArgs e)
		{
            AsmExportClearADBackupsToCsv action = new AsmExportClearADBackupsToCsv();
            action.Execute();
		}


		/// <summary>
		/// Handles the click event for refresh history button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void OnButtonRefreshHistoryClick(object sender, EventArgs e)
		{
			LoadHistory();
		}


		/// <summary>
		/// Handles the clear history button click event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnButtonClearHistoryClick(object sender, EventArgs e)
		{
            AsmClearPurgeHistoryAction action = new AsmClearPurgeHistoryAction();
            action.PurgeType = AsmPurgeType.ADBackups;
            action.Execute();

            if(action.Successful)
            {
                LoadHistory();
                SetLastHistoryClearedInfo();
            }
		}

		
		/// <summary>
		/// Handles the details button click event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void OnButtonHistoryDetailsClick(object sender, EventArgs e)
		{
			ShowHistoryDetialsDialog();
		}


		/// <summary>
		/// Displays the purge history details dialog
		/// </summary>

		private void ShowHistoryDetialsDialog()
		{
			// With nothing selected there is nothing to show, so double-click and Details do
			// nothing.
			if (_ListViewHistory.SelectedItems.Count == 0)
			{
				return;
			}

			//Get selected history
			UltraListViewItem item = _ListViewHistory.ActiveItem;
			MsPurgeHistory history = (MsPurgeHistory)item.Tag;

            AsmShowPurgeHistoryDetailsAction action = new AsmShowPurgeHistoryDetailsAction(history);
            action.Execute();
		}



		/// <summary>
		/// Handles the double click event for the items the history list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void OnListViewHistoryItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
		{
			ShowHistoryDetialsDialog();
		}


		/// <summary>
		/// Handles the help buton click event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void OnButtonHelpClick(object sender, EventArgs e)
		{
			ShowHelp();
		}

		/// <summary>
		/// Shows help topic
		/// </summary>

		private void ShowHelp()
		{
            AsmShowHelpAction action = new AsmShowHelpAction();
            action.Execute();
		}


		/// <summary>
		/// Processes Help key (f1) to display help
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="keyData"></param>
		/// <returns></returns>

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// This runs before the focused control sees the key. Returning true stops F1 from
			// reaching that control.
			switch (keyData)
			{
				case Keys.F1:
					ShowHelp();
					return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
