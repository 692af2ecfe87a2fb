using System;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using System.Collections.Generic;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;
using Infragistics.Win.UltraWinListView;

using SolneLio.AA.ServerManagement.Properties;

namespace SolneLio.AA.ServerManagement {
    /// <summary>
    /// Represents the dialog that is used to set the options of a purging event log, either
    /// manually, or through the use of a schedule.
    /// </summary>
    /// <since>v5.1</since>
    public partial class AsmPurgeEventsDialog : Form {
        /// <summary>
        /// This stays null until the Schedule tab loads the saved settings.
        /// </summary>
        private MsPurgeSettings _ScheduledSettings;
        /// <summary>
        /// Purge Now starts from default options, and any changes last only while the dialog is
        /// open.
        /// </summary>
        private MsPurgeLogOptions _PurgeNowOptions = new MsPurgeLogOptions();
        private List<MsPurgeHistory> _History;

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmPurgeEventsDialog" /> class.
        /// </summary>
        /// <since>v5.1</since>
        public AsmPurgeEventsDialog() {
            InitializeComponent();
        }

        /// <summary>
        /// Called when the user has clicked on the set schedule button.
        /// </summary>
        /// <since>v5.1</since>
        private void OnButtonSetScheduleClick(object sender, EventArgs e) {
            // The schedule is replaced, and its description refreshed, only when the schedule
            // dialog returns OK.
            if (_ScheduledSettings == null) {
                return;
            }

            AsmScheduleDialog scheduleDialog = new AsmScheduleDialog(_ScheduledSettings.Scheduled);

            if (scheduleDialog.ShowDialog(this) == DialogResult.OK) {
                _ScheduledSettings.Scheduled = scheduleDialog.Schedule;
                _LabelSecheduleDetails.Text = _ScheduledSettings.Scheduled.GetDescription();
            }
        }

        /// <summary>
        /// Called when the user has changed the selected tab.
        /// </summary>
        /// <since>v5.1</since>
        private void OnTabControlSelectedIndexChanged(object sender, EventArgs e) {
            // Purge settings are fetched only on the first visit to the Schedule tab. If the fetch
            // fails, the field stays null and the next visit tries again.
            if (_TabControl.SelectedTab == _TabPageSchedule &&
                _ScheduledSettings == null) {
                    AsmGetPurgeSettingsAction getAction = new AsmGetPurgeSettingsAction();
                    getAction.PurgeType = AsmPurgeType.EventLog;
                    getAction.Execute();

                    if (getAction.Successful) {
                        _ScheduledSettings = getAction.PurgeSettings;
                        _CheckBoxEnabledPurging.Checked = _ScheduledSettings.Enabled;
                        _TextBoxPurgeDayCount.Text = _ScheduledSettings.NumberOfDaysToPurge.ToString();
                        // CheckedChanged fires only when the value changes, so this line is needed
                        // when the loaded Enabled value is already false.
                        _GroupBoxSchedule.Enabled = _ScheduledSettings.Enabled;
                        _LabelSecheduleDetails.Text = _ScheduledSettings.Scheduled.GetDescription();
                    }
                }

            if (_TabControl.SelectedTab == _TabPageHistory &&
                _History == null) {
                    LoadHistory();
                }
        }

        /// <summary>
        /// Gets the history and loads it into list view.
        /// </summary>
        /// <since>v5.1</since>
        private void LoadHistory() {
            AsmGetPurgeHistoryAction getAction = new AsmGetPurgeHistoryAction();
            getAction.PurgeType = AsmPurgeType.EventLog;
            getAction.Execute();
            // This is assigned whether or not the fetch succeeded. The tab handler reloads only
            // while this field is null.
            _History = getAction.History;

            if (getAction.Successful) {
                // Rows are cleared only on success, so a failed refresh keeps the rows already
                // shown.
                _ListViewHistory.Items.Clear();

                foreach (MsPurgeHistory info in _History) {
                    UltraListViewItem item = new UltraListViewItem(info.Date, new object[] {info.Method, info.Count, info.Account});
                    item.Appearance.Image = Resources.history;
                    // ShowPurgeLogHistoryDetails casts this Tag back to MsPurgeHistory.
                    item.Tag = info;
                    _ListViewHistory.Items.Add(item);
                }
            }

            // The last-cleared label is updated even when the history fetch failed.
            SetLastHistoryClearedInfo();
        }

        /// <summary>
        /// Sets the last history cleared info.
        /// </summary>
        /// <since>v5.1</since>
        private void SetLastHistoryClearedInfo() {
            AsmGetHistoryClearedInfoAction action = new AsmGetHistoryClearedInfoAction();
            action.PurgeType = AsmPurgeType.EventLog;
            action.Execute();

            if (action.Successful) {
                _LabelHistoryLastCleared.Text = action.ClearedHistoryInfo.ToString();
            }
        }

        /// <summary>
        /// Called when the user changes the state of the enabled checkbox.
        /// </summary>
        /// <since>v5.1</since>
        private void OnCheckBoxEnabledPurgingCheckedChanged(object sender, EventArgs e) {
            _GroupBoxSchedule.Enabled = _CheckBoxEnabledPurging.Checked;
        }

        /// <summary>
        /// Called when the user clicks OK, and the form is going to save the settings and close.
        /// </summary>
        /// <since>v5.1</since>
        private void OnButtonOKClick(object sender, EventArgs e) {
            // Null here means the Schedule tab was never opened or its settings failed to load, so
            // there is nothing to save and the dialog just closes with OK.
            if (_ScheduledSettings != null) {
                _ScheduledSettings.Enabled = _CheckBoxEnabledPurging.Checked;

                int number = 0;
            
                // The key filter lets digits through, but pasted text, an empty box, a value too
                // large for an int, or Unicode digits that Char.IsNumber accepts can still get
                // here. TryParse rejects all of these, and returning keeps the dialog open.
                if (!int.TryParse(_TextBoxPurgeDayCount.Text, out number)) {
                    MessageBox.Show("Invalid value for the number of days to keep", AsmShell.ApplicationTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                _ScheduledSettings.NumberOfDaysToPurge = number;

                AsmSavePurgeSettingsAction saveAction = new AsmSavePurgeSettingsAction(_ScheduledSettings, AsmPurgeType.EventLog);
                saveAction.Execute();

                if (saveAction.Successful) {
                    // The OK button sets no DialogResult of its own, so if the save fails the
                    // dialog stays open.
                    DialogResult = DialogResult.OK;
                }
            } else {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Called when the user is entering too the number of days to keep.
        /// </summary>
        /// <since>v5.1</since>
        private void OnTextBoxPurgeDayCountKeyPress(object sender, KeyPressEventArgs e) {
            // Control characters are allowed so Backspace and clipboard shortcuts still work.
            // Setting Handled to true swallows any other key.
            if (Char.IsControl(e.KeyChar) || Char.IsNumber(e.KeyChar)) {
                e.Handled = false;
            }
            else {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Called when the user has clicked on the refresh history button.
        /// </summary>
        /// <since>v5.1</since>
        private void OnButtonRefreshHistoryClick(object sender, EventArgs e) {
            LoadHistory();
        }

        /// <summary>
        /// Called when the user has clicked on the purge now options button.
        /// </summary>
        /// <since>v5.1</since>
        private void OnButtonPurgeNowOptionsClick(object sender, EventArgs e) {
            AsmShowPurgeLogOptionsDialogAction action = new AsmShowPurgeLogOptionsDialogAction(_PurgeNowOptions);
            action.HideAdvancedOptions = false;
            action.Execute();

            if (action.Successful) {
                _PurgeNowOptions = action.Options;
            }
        }

        /// <summary>
        /// Called when the user has clicked on the scheduled purge log options button.
        /// </summary>
        /// <since>v5.1</since>
        private void OnButtonSchPurgeLogOptionsClick(object sender, EventArgs e) {
            // Scheduled purges hide the advanced options, unlike Purge Now, which shows them. The
            // options are kept only if the options dialog succeeds.
            if (_ScheduledSettings == null) {
                return;
            }

            AsmShowPurgeLogOptionsDialogAction action = new AsmShowPurgeLogOptionsDialogAction(_ScheduledSettings.Options);
            action.HideAdvancedOptions = true;
            action.Execute();

            if (action.Successful) {
                _ScheduledSettings.Options = action.Options;
            }
        }

        /// <summary>
        /// Called when the user clicks on the clear history button.
        /// </summary>
        /// <since>v5.1</since>
        private void OnButtonClearHistoryClick(object sender, EventArgs e) {
            AsmClearPurgeHistoryAction action = new AsmClearPurgeHistoryAction();
            action.PurgeType = AsmPurgeType.EventLog;
            action.Execute();

            if (action.Successful) {
                LoadHistory();
                SetLastHistoryClearedInfo();
            }
        }

        /// <summary>
        /// Executed when the user clicks the purge now button.
        /// </summary>
        /// <since>v5.1</since>
        private void OnButtonPurgeNowClick(object sender, EventArgs e) {
            // The controls are disabled so no second purge can start and the dialog cannot close
            // while the progress dialog runs.
            _ButtonOK.Enabled = false;
            _ButtonPurgeNow.Enabled = false;
            _TabControl.Enabled = false;
            _ButtonCancel.Enabled = false;

            try {
                DateTime date = _DateTimePicker.Value;

                // This drops the time of day, so purging works from midnight of the chosen day.
                // For example, a pick at 15:42 becomes 00:00 on the same date.
                DateTime time = new DateTime(date.Year, _DateTimePicker.Value.Month, _DateTimePicker.Value.Day);

                AsmPurgeAlertLogProgressDialog dialog = new AsmPurgeAlertLogProgressDialog(_PurgeNowOptions, time);
                dialog.ShowDialog(this);
            }
            finally {
                // This runs in finally so the controls come back even if the progress dialog
                // throws. The history is reloaded so the new purge shows up.
                _ButtonOK.Enabled = true;
                _ButtonPurgeNow.Enabled = true;
                _TabControl.Enabled = true;
                _ButtonCancel.Enabled = true;

                LoadHistory();
            }
        }

        /// <summary>
        /// Called when the user clicks on the history details button.
        /// </summary>
        /// <since>v5.1</since>
        private void OnButtonHistoryDetailsClick(object sender, EventArgs e) {
            ShowPurgeLogHistoryDetails();
        }

        /// <summary>
        /// Shows the purge log history details.
        /// </summary>
        /// <since>v5.1</since>
        private void ShowPurgeLogHistoryDetails() {
            // With nothing selected, the Details button and double-click do nothing.
            if (_ListViewHistory.SelectedItems.Count == 0) {
                return;
            }

            UltraListViewItem item = _ListViewHistory.ActiveItem;

            MsPurgeHistory history = (MsPurgeHistory) item.Tag;

            AsmShowPurgeHistoryDetailsAction action = new AsmShowPurgeHistoryDetailsAction(history);
            action.Execute();
        }

        /// <summary>
        /// Called when the user double-clicks on a log history item.
        /// </summary>
        /// <since>v5.1</since>
        private void OnListViewHistoryItemDoubleClick(object sender, ItemDoubleClickEventArgs e) {
            ShowPurgeLogHistoryDetails();
        }

        /// <summary>
        /// Executed when the user clicks the export button.
        /// </summary>
        /// <since>v5.1</since>
        private void OnButtonExportClick(object sender, EventArgs e) {
            AsmExportClearAlertHistoryToCsv action = new AsmExportClearAlertHistoryToCsv();
            action.Execute();
        }

        /// <summary>
        /// Executed when the user clicks the help button.
        /// </summary>
        /// <since>v5.1</since>
        private void OnButtonHelpClick(object sender, EventArgs e) {
            ShowHelp();
        }

        /// <summary>
        /// Shows the help.
        /// </summary>
        /// <since>v5.1</since>
        private void ShowHelp() {
            AsmShowHelpAction action = new AsmShowHelpAction();
            action.Execute();
        }

        /// <summary>
        /// Processes the F1 Command.
        /// </summary>
        /// <since>v5.1</since>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // F1 is caught at form level so help opens whichever control has focus. Returning true
            // stops further handling of the key.
            if (keyData == Keys.F1) {
                ShowHelp();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
