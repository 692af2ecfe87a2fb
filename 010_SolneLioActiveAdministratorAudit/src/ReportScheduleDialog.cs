/*
 * Shows a modal dialog for editing one report schedule: how often it runs, the account it runs as,
 * and where the report is delivered by e-mail or to file shares. The constructor copies the
 * schedule into the controls. Handlers keep the lists, tabs and month text in step while the user
 * edits. FormClosing copies every control back into the same schedule object and checks the
 * required fields. If a check fails, the close is cancelled and the dialog stays open. The caller
 * reads the edited result through Schedule once ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinTabControl;
using SolneLio.Common.ADObjectPicker;
using SolneLio.Active_Administrator.Common.UI.Dialogs;
using ADPicker = SolneLio.Common.ADObjectPicker.ADPicker;
using AuditingReports = SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing.UI
{
	/// <summary>
	/// Every schedule field is held in a control while the dialog is open, and the fields are
	/// written back to the schedule object only in the FormClosing handler.
	/// </summary>
	public class ReportScheduleDialog : AAFormBase
	{
		/// <summary>
		/// The one schedule object this dialog reads at construction and writes when it closes;
		/// callers see the same instance through Schedule.
		/// </summary>
		private AuditingReports.ReportSchedule _schedule;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// OK button: its DialogResult.OK closes the form, which triggers the copy-back and
		/// validation in FormClosing.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		/// <summary>
		/// Cancel button: its DialogResult.Cancel makes FormClosing return at once, so the schedule
		/// is left untouched.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton ultraButton2;
		private TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private UltraTabControl ultraTabControl;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ceNoResultsReport;
		private UltraTabPageControl ultraTabPageControl5;
		private UltraTabPageControl ultraTabPageControl6;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
		private Infragistics.Win.UltraWinListView.UltraListView lvEmailAddresses;
		private Infragistics.Win.Misc.UltraButton btnRemoveEmailAddress;
		private Infragistics.Win.Misc.UltraButton btnAddEmailAddress;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor teEmailSubject;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
		/// <summary>
		/// Frequency option set; its item DataValues are "Frequently", "Hourly", "Daily", "Weekly"
		/// and "Monthly". These strings are used both as tcSchedule tab keys and in the FormClosing
		/// comparisons, so all three must stay identical.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osSchedule;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
		private UltraFormattedLinkLabel lnkChooseAccount;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tePassword;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor teAccount;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osFileShareReportFormat;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox11;
		private Infragistics.Win.UltraWinListView.UltraListView lvFileShares;
		private Infragistics.Win.Misc.UltraButton btnRemoveFileSharePath;
		private Infragistics.Win.Misc.UltraButton btnAddFileSharePath;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osEmailReportFormat;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		/// <summary>
		/// Button-style tab control with one page per frequency, switched by
		/// osSchedule_ValueChanged rather than by the user clicking tabs.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tcSchedule;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		/// <summary>
		/// Drop-down combo offering 5, 10, 15, 20 and 30. Its DropDown style also accepts typed
		/// text, and the value is stored on the schedule as a string.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ceFrequentlyMinutes;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ceWeeklyDay;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteDailyStartTime;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteWeeklyStartTime;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteHourlyStartTime;
		/// <summary>
		/// Hour count for the Hourly frequency, limited by the designer to the range 1 to 23.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor neNumberOfHours;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraGroupBox shadowPanel1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
		private RadioButton rbWeekOfMonth;
		private RadioButton rbDayOfMonth;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbWhichDayOfMonth;
		/// <summary>
		/// Week-of-month choice with five items, first to last, stored by index 0 to 4 in the
		/// schedule's Week.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbWhichWeekOfMonth;
		/// <summary>
		/// Day of the month for the Monthly frequency, limited to the range 1 to 31, used when
		/// rbDayOfMonth is checked.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor neDayOfMonth;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteMonthlyStartTime;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		/// <summary>
		/// Read-only text that summarises the checked months. Its drop-down button hosts
		/// reportScheduleMonthSelector, and it shows a prompt text whenever it would be empty.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbMonthsOfYear;
		/// <summary>
		/// Checked list of months shown in the drop-down of tbMonthsOfYear. Item position i is the
		/// month index stored in the schedule's Months list.
		/// </summary>
		private ReportScheduleMonthSelector reportScheduleMonthSelector;

		/// <summary>
		/// A null schedule is replaced by a new one with a fresh id, whose values the controls show.
		/// </summary>
		public ReportScheduleDialog(AuditingReports.ReportSchedule schedule)
		{
			InitializeComponent();

			// Replaces the '*' set by the designer.
			tePassword.PasswordChar = '\u25CF'; // Unicode black circle

			//populate combo boxes
			ceWeeklyDay.Items.Clear();
			// Both weekday combos are rebuilt from the DayOfWeek names, Sunday through Saturday.
			// Each item's index therefore equals the enum value, and the code relies on this when
			// it casts SelectedIndex to DayOfWeek and back.
			cbWhichDayOfMonth.Items.Clear();
			string[] days = Enum.GetNames(typeof(DayOfWeek));
			foreach (string day in days)
			{
				ceWeeklyDay.Items.Add(day);
				cbWhichDayOfMonth.Items.Add(day);
			}

			// These defaults apply only until the schedule's own Week and Weekday overwrite them
			// below.
			cbWhichWeekOfMonth.SelectedIndex = 0;
			cbWhichDayOfMonth.SelectedIndex = 0;

			// Setting the text to empty raises TextChanged, which replaces it with the prompt text
			// until months are applied.
			tbMonthsOfYear.Text = String.Empty;
			reportScheduleMonthSelector.Size = new Size(tbMonthsOfYear.Width, 240);
			
			// Checking this first raises DayOrWeekOfMonthClicked, so the monthly controls start
			// enabled correctly. If MonthByDay is true, the later assignment sets rbWeekOfMonth to
			// false, which is no change and raises no event. The enabled state from this line then
			// stands.
			rbDayOfMonth.Checked = true;

			// A null argument gets a new schedule with a GUID id, so _schedule is never null after
			// this line.
			_schedule = schedule ?? new AuditingReports.ReportSchedule(Guid.NewGuid().ToString());
			if (_schedule != null)
			{
				if (_schedule.Frequency == AuditingReports.ReportScheduleFrequencyType.Daily)
				{
					// Setting osSchedule.Value raises osSchedule_ValueChanged, which brings the
					// matching tcSchedule page to the front.
					osSchedule.Value = "Daily";
				}
				else if (_schedule.Frequency == AuditingReports.ReportScheduleFrequencyType.Frequently)
				{
					osSchedule.Value = "Frequently";
				}
				else if (_schedule.Frequency == AuditingReports.ReportScheduleFrequencyType.Weekly)
				{
					osSchedule.Value = "Weekly";
				}
                else if (_schedule.Frequency == AuditingReports.ReportScheduleFrequencyType.Hourly)
                {
                    osSchedule.Value = "Hourly";
                }
                else if (_schedule.Frequency == AuditingReports.ReportScheduleFrequencyType.Monthly)
                {
                    osSchedule.Value = "Monthly";
                }

				// Every frequency page is filled from the schedule, not only the selected one.
				// StartTime is shared by the Hourly, Daily, Weekly and Monthly pages, so switching
				// frequency keeps the same time.
				ceFrequentlyMinutes.Value = _schedule.Minutes;
                neNumberOfHours.Value = _schedule.Hours;
                dteHourlyStartTime.Value = _schedule.StartTime;

				dteDailyStartTime.Value = _schedule.StartTime;

				dteWeeklyStartTime.Value = _schedule.StartTime;
				// This works because the combo's item order matches DayOfWeek. For example,
				// Weekday Wednesday (3) selects the fourth item.
				ceWeeklyDay.SelectedIndex = (int)_schedule.Weekday;

                dteMonthlyStartTime.Value = _schedule.StartTime;
                neDayOfMonth.Value = _schedule.Day;
                rbWeekOfMonth.Checked = !_schedule.MonthByDay;
                cbWhichWeekOfMonth.SelectedIndex = _schedule.Week;
                cbWhichDayOfMonth.SelectedIndex = (int)_schedule.Weekday;

				//clear any checked months
				for (int i = 0; i < reportScheduleMonthSelector.Months.Items.Count; i++)
				{
					// Clearing every check first makes the selector show exactly the schedule's
					// months.
					reportScheduleMonthSelector.Months.SetItemChecked(i, false);
				}
				//set the ones that the reportSchedule has
				foreach (int i in _schedule.Months)
				{
					reportScheduleMonthSelector.Months.SetItemChecked(i, true);
				}

				// Called directly so that tbMonthsOfYear lists the months just checked, replacing
				// the prompt text.
				reportScheduleMonthSelector_SelectedMonthChanged(reportScheduleMonthSelector, EventArgs.Empty);

				teAccount.Text = _schedule.AccountName;
				tePassword.Text = _schedule.AccountPassword;
				ceNoResultsReport.Checked = _schedule.DontSendIfNoResults;

				foreach (string email in _schedule.EmailAddresses)
				{
					Infragistics.Win.UltraWinListView.UltraListViewItem item = lvEmailAddresses.Items.Add(email);
					item.Value = email;
					item.Tag = email;
					item.Appearance.Image = Properties.Resources.mail_earth_16;
				}
				teEmailSubject.Text = _schedule.Subject;

                // The indices 0 to 3 follow the designer's item order PDF, HTML, RTF, XLS. Any
                // other format value falls back to PDF.
                if (_schedule.EmailReportFormat == AuditingReports.ReportFormatType.PDF)
                {
                    osEmailReportFormat.CheckedIndex = 0;
                }
                else if (_schedule.EmailReportFormat == AuditingReports.ReportFormatType.HTML)
                {
                    osEmailReportFormat.CheckedIndex = 1;
                }
                else if (_schedule.EmailReportFormat == AuditingReports.ReportFormatType.RTF)
                {
                    osEmailReportFormat.CheckedIndex = 2;
                }
                else if (_schedule.EmailReportFormat == AuditingReports.ReportFormatType.XLS)
                {
                    osEmailReportFormat.CheckedIndex = 3;
                }
                else
                {
                    osEmailReportFormat.CheckedIndex = 0;
                }

				foreach (string path in _schedule.SharePaths)
				{
					Infragistics.Win.UltraWinListView.UltraListViewItem item = lvFileShares.Items.Add(path);
					item.Value = path;
					item.Tag = path;
					item.Appearance.Image = Properties.Resources.folder_16;
				}

                if (_schedule.SharePathReportFormat == AuditingReports.ReportFormatType.PDF)
                {
                    osFileShareReportFormat.CheckedIndex = 0;
                }
                else if (_schedule.SharePathReportFormat == AuditingReports.ReportFormatType.HTML)
                {
                    osFileShareReportFormat.CheckedIndex = 1;
                }
                else if (_schedule.SharePathReportFormat == AuditingReports.ReportFormatType.RTF)
                {
                    osFileShareReportFormat.CheckedIndex = 2;
                }
                else if (_schedule.SharePathReportFormat == AuditingReports.ReportFormatType.XLS)
                {
                    osFileShareReportFormat.CheckedIndex = 3;
                }
                else
                {
                    osFileShareReportFormat.CheckedIndex = 0;
                }
			}

			// The File Share tab opens first only when there are share paths and no e-mail
			// addresses. In every other case, including when both lists are empty, E-Mail opens.
			if (lvEmailAddresses.Items.Count == 0 && lvFileShares.Items.Count > 0)
			{
				ultraTabControl.SelectedTab = ultraTabControl.Tabs["File Share"];
			}
			else
			{
				ultraTabControl.SelectedTab = ultraTabControl.Tabs["E-Mail"];
			}

			// The Remove buttons stay disabled until an item is activated in the matching list.
			btnRemoveEmailAddress.Enabled = false;
			btnRemoveFileSharePath.Enabled = false;
		}

		/// <summary>
		/// This is the instance passed to the constructor, or the one made for a null, updated when
		/// the dialog closes.
		/// </summary>
		public AuditingReports.ReportSchedule Schedule
		{
			get { return _schedule; }
		}

		private void osSchedule_ValueChanged(object sender, EventArgs e)
		{
			// The option's DataValue string is used directly as the tab key. An option value with
			// no tab of that key would fail here.
			tcSchedule.SelectedTab = tcSchedule.Tabs[osSchedule.Value as string];
		}

		private void btnAddEmailAddress_Click(object sender, EventArgs e)
		{
			// Repeats until sending e-mail is possible. Each round, the user can Cancel, which
			// abandons the add, or press OK, which opens the preferences on the e-mail page. After
			// the preferences dialog closes, the check is made again.
			while (!AuditingManager.Instance.CanSendEmail)
			{
				DialogResult result = MessageBox.Show(this, Properties.Resources.SmtpNotConfiguredMessage, Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
				if (result == DialogResult.Cancel)
				{
					return;
				}

			    PreferencesView preferencesView = new PreferencesView(PreferencesManager.Instance);
				preferencesView.ActiveItem = PreferencesManager.Instance.Items[Properties.Resources.EmailPreferencesText];
                UserDialog userDialog = new UserDialog(preferencesView);
				userDialog.ShowDialog(this);
			}

            ReportDeliveryOptionDialog dialog = new ReportDeliveryOptionDialog();
            dialog.DisplayEmailOptions();

            bool exists = false;
            if (dialog.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            // One dialog entry can add several addresses. For example, "a@x;b@y" is split into
            // "a@x" and "b@y", and each is checked on its own.
            string[] emailAddresses = dialog.Value.Split(';');

            foreach (string emailAddress in emailAddresses)
            {
                exists = false;
                foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in lvEmailAddresses.Items)
                {
                    // Duplicates are matched case-insensitively against item keys. Each duplicate
                    // shows the conflict message and is skipped, while the other addresses are
                    // still added.
                    if (item.Key.Equals(emailAddress, StringComparison.CurrentCultureIgnoreCase))
                    {
                        exists = true;
                        MessageBox.Show(this, Properties.Resources.EmailAddressConflictMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                }
                if (!exists)
                {
                    // The address is both the key, used by later duplicate checks, and the
                    // displayed text.
                    Infragistics.Win.UltraWinListView.UltraListViewItem item = lvEmailAddresses.Items.Add(emailAddress, emailAddress);
                    item.Appearance.Image = Properties.Resources.mail_earth_16;
                }
            }
		}

		private void btnAddFileSharePath_Click(object sender, EventArgs e)
		{
            ReportDeliveryOptionDialog dialog = new ReportDeliveryOptionDialog();
            dialog.DisplaySharePathOptions();

			bool exists = false;
			// The same delivery dialog is shown again after each duplicate path until the user
			// enters a new path or cancels. A path differing only in letter case counts as a
			// duplicate.
			do
			{
				exists = false;

                if (dialog.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }
			
			    foreach(Infragistics.Win.UltraWinListView.UltraListViewItem item in lvFileShares.Items)
			    {
				    if(item.Key.Equals(dialog.Value,StringComparison.CurrentCultureIgnoreCase))
				    {
					    exists = true;
					    MessageBox.Show(this, Properties.Resources.FilePathConflictMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
					    break;
				    }
			    }
			} while (exists);

            Infragistics.Win.UltraWinListView.UltraListViewItem newItem = lvFileShares.Items.Add(dialog.Value, dialog.Value);
            newItem.Appearance.Image = Properties.Resources.folder_16;
		}

		private void lnkChooseAccount_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			ADPicker origPicker = new ADPicker();
			
			origPicker.DownlevelFilter = ADPickerDownlevelFilter.Users;
			// Multiselect is on, but only the first returned object is read. It is converted from
			// its directory path to a domain user name.
			origPicker.Options = ADPickerOptions.Multiselect;
			origPicker.ScopeFormat = ADPickerScopeFormat.Default;
			origPicker.ScopeType = ADPickerScopeType.AllPossibleScopes;
			
			if (origPicker.ShowDialog(this) == DialogResult.Cancel)
			{
				return;
			}

			teAccount.Text = ADObject.GetDomainUserNameFromPath(origPicker.ReturnADObjects[0].Path);
		}

		private void lvEmailAddresses_ItemActivated(object sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
		{
			if (e.Item == null)
			{
				return;
			}

			// Makes the activated item the only selected one, so the Remove button acts on exactly
			// that item.
			lvEmailAddresses.SelectedItems.Clear();
			lvEmailAddresses.SelectedItems.Add(lvEmailAddresses.ActiveItem);
			btnRemoveEmailAddress.Enabled = true;
		}

		private void lvFileShares_ItemActivated(object sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
		{
			if (e.Item == null)
			{
				return;
			}

			lvFileShares.SelectedItems.Clear();
			lvFileShares.SelectedItems.Add(lvFileShares.ActiveItem);
			btnRemoveFileSharePath.Enabled = true;
		}

		private void ReportScheduleDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The checks below stop here in two cases: a Cancel result, or a close started by
			// something other than the user or the form itself, such as shutdown. In both cases
			// the schedule is left unchanged.
			if (DialogResult == DialogResult.Cancel)
			{
				return;
			}

			if (e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None)
			{
				return;
			}

			// StartTime and Weekday are read from the page of the chosen frequency. For example,
			// Weekly takes dteWeeklyStartTime and the weekday index from ceWeeklyDay. The
			// Frequently branch sets no StartTime.
			if (osSchedule.Value.Equals("Daily"))
			{
				_schedule.Frequency = AuditingReports.ReportScheduleFrequencyType.Daily;
				_schedule.StartTime = (DateTime)dteDailyStartTime.Value;
			}
			else if (osSchedule.Value.Equals("Frequently"))
			{
				_schedule.Frequency = AuditingReports.ReportScheduleFrequencyType.Frequently;
			}
			else if (osSchedule.Value.Equals("Weekly"))
			{
				_schedule.Frequency = AuditingReports.ReportScheduleFrequencyType.Weekly;
				_schedule.StartTime = (DateTime)dteWeeklyStartTime.Value;
				_schedule.Weekday = (DayOfWeek)ceWeeklyDay.SelectedIndex;
			}
            else if (osSchedule.Value.Equals("Hourly"))
            {
                _schedule.Frequency = AuditingReports.ReportScheduleFrequencyType.Hourly;
                _schedule.StartTime = (DateTime)dteHourlyStartTime.Value;
            }
            else if (osSchedule.Value.Equals("Monthly"))
            {
                _schedule.Frequency = AuditingReports.ReportScheduleFrequencyType.Monthly;
                _schedule.StartTime = (DateTime)dteMonthlyStartTime.Value;
                _schedule.Weekday = (DayOfWeek)cbWhichDayOfMonth.SelectedIndex;
            }
            // These monthly and interval fields are saved whatever the frequency, so the schedule
            // keeps every page's values.
            _schedule.MonthByDay = rbDayOfMonth.Checked;

			_schedule.Minutes = ceFrequentlyMinutes.Value as string;
            _schedule.Hours = (int)neNumberOfHours.Value;
            _schedule.Day = (int)neDayOfMonth.Value;
            _schedule.Week = cbWhichWeekOfMonth.SelectedIndex;

            // Months is rebuilt from the selector's check state, not from tbMonthsOfYear, so the
            // prompt text never reaches the schedule. For example, checked items at positions 0
            // and 2 store [0, 2].
            _schedule.Months.Clear();
            for (int i = 0; i < reportScheduleMonthSelector.Months.Items.Count; i++)
            {
                if (reportScheduleMonthSelector.Months.CheckedItems.Contains(reportScheduleMonthSelector.Months.Items[i]))
                {
                    _schedule.Months.Add(i);
                }
            }

			// The account name and password are trimmed of surrounding whitespace before they are
			// stored.
			_schedule.AccountName = teAccount.Text.Trim();
			_schedule.AccountPassword = tePassword.Text.Trim();
			_schedule.DontSendIfNoResults = ceNoResultsReport.Checked;
			
			_schedule.EmailAddresses.Clear();
			foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in lvEmailAddresses.Items)
			{
				// Item text is copied, so the lists are saved in the order they are displayed.
				_schedule.EmailAddresses.Add(item.Text);
			}
			_schedule.Subject = teEmailSubject.Text.Trim();
            // The option's DataValue is parsed case-insensitively as a ReportFormatType name, so
            // these strings must match the enum member names.
            _schedule.EmailReportFormat = (AuditingReports.ReportFormatType)Enum.Parse(typeof(AuditingReports.ReportFormatType), osEmailReportFormat.CheckedItem.DataValue as string, true);
			
			_schedule.SharePaths.Clear();
			foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in lvFileShares.Items)
			{
				_schedule.SharePaths.Add(item.Text);
			}
            _schedule.SharePathReportFormat = (AuditingReports.ReportFormatType)Enum.Parse(typeof(AuditingReports.ReportFormatType), osFileShareReportFormat.CheckedItem.DataValue as string, true);

			// The schedule has already been updated at this point. A failed check below still
			// leaves those values on the shared object. Only the first failing check is reported,
			// in this order: account, at least one e-mail address or share path, subject, and then
			// months for Monthly. The subject is required even when only share paths are set.
			string errorMessage = string.Empty;
            if(_schedule.AccountName.Trim().Length == 0)
			{
				errorMessage = Properties.Resources.ScheduleAccountNameRequiredMessage;
			}
			else if (_schedule.EmailAddresses.Count + _schedule.SharePaths.Count == 0)
			{
				errorMessage = Properties.Resources.ScheduleDeliveryTargetRequiredMessage;
			}
			else if (_schedule.Subject.Trim().Length == 0)
			{
				errorMessage = Properties.Resources.ScheduleEmailSubjectRequiredMessage;
			}
            else if (_schedule.Frequency == AuditingReports.ReportScheduleFrequencyType.Monthly && _schedule.Months.Count == 0)
            {
                errorMessage = Properties.Resources.NoMonthsSelectedErrorMessage;
            }

			if (errorMessage.Length > 0)
			{
				MessageBox.Show(this, errorMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Cancelling the close keeps the dialog open so the user can correct the field and
				// press OK again.
				e.Cancel = true;
			}
		}

		private void btnRemoveEmailAddress_Click(object sender, EventArgs e)
		{
			// Single selection mode means at most one item is removed. The button is then disabled
			// until another item is activated.
			foreach(Infragistics.Win.UltraWinListView.UltraListViewItem item in lvEmailAddresses.SelectedItems)
			{
				lvEmailAddresses.Items.Remove(item);
			}
			btnRemoveEmailAddress.Enabled = false;
		}

		private void btnRemoveFileSharePath_Click(object sender, EventArgs e)
		{
			foreach(Infragistics.Win.UltraWinListView.UltraListViewItem item in lvFileShares.SelectedItems)
			{
				lvFileShares.Items.Remove(item);
			}
			btnRemoveFileSharePath.Enabled = false;
		}

        void reportScheduleMonthSelector_SelectedMonthChanged(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            // Joins the checked items with ", ". For example, checked items "A" and "B" give "A,
            // B". No checked items give an empty string, which the TextChanged handler turns into
            // the prompt.
            foreach (string s in reportScheduleMonthSelector.Months.CheckedItems)
            {
                if (!sb.ToString().Equals(String.Empty))
                {
                    sb.Append(", ");
                }
                sb.Append(s);
            }

            tbMonthsOfYear.Text = sb.ToString();
        }

        void DayOrWeekOfMonthClicked(object sender, EventArgs e)
        {
            // Only the inputs for the chosen monthly mode are enabled: the day number for
            // rbDayOfMonth, or the week and weekday combos for rbWeekOfMonth.
            neDayOfMonth.Enabled = rbDayOfMonth.Checked;
            cbWhichWeekOfMonth.Enabled = rbWeekOfMonth.Checked;
            cbWhichDayOfMonth.Enabled = rbWeekOfMonth.Checked;
        }

        void tbMonthsOfYear_TextChanged(object sender, EventArgs e)
        {
            // Setting the prompt raises TextChanged again, but the text is then non-empty, so the
            // handler does not loop.
            if (tbMonthsOfYear.Text.Equals(String.Empty))
            {
                tbMonthsOfYear.Text = Properties.Resources.ReportScheduleSelectMonthsMessage;
            }
        }

		#region Dispose, Initialize
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is released only when disposing is true; the base class
			// handles the rest.
			if (disposing && components != null)
			{
				components.Dispose();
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportScheduleDialog));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.osEmailReportFormat = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.teEmailSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lvEmailAddresses = new Infragistics.Win.UltraWinListView.UltraListView();
            this.btnRemoveEmailAddress = new Infragistics.Win.Misc.UltraButton();
            this.btnAddEmailAddress = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.osFileShareReportFormat = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox11 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lvFileShares = new Infragistics.Win.UltraWinListView.UltraListView();
            this.btnRemoveFileSharePath = new Infragistics.Win.Misc.UltraButton();
            this.btnAddFileSharePath = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ceFrequentlyMinutes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.dteDailyStartTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.dteWeeklyStartTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ceWeeklyDay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.dteHourlyStartTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.neNumberOfHours = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbMonthsOfYear = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cbWhichDayOfMonth = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbWhichWeekOfMonth = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.neDayOfMonth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.dteMonthlyStartTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.rbWeekOfMonth = new System.Windows.Forms.RadioButton();
            this.rbDayOfMonth = new System.Windows.Forms.RadioButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.shadowPanel1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ceNoResultsReport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.osSchedule = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lnkChooseAccount = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tePassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.teAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tcSchedule = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.reportScheduleMonthSelector = new SolneLio.Active_Administrator.Auditing.UI.ReportScheduleMonthSelector();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osEmailReportFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teEmailSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvEmailAddresses)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).BeginInit();
            this.ultraGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osFileShareReportFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).BeginInit();
            this.ultraGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvFileShares)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceFrequentlyMinutes)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteDailyStartTime)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteWeeklyStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceWeeklyDay)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteHourlyStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.neNumberOfHours)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMonthsOfYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWhichDayOfMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWhichWeekOfMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.neDayOfMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonthlyStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadowPanel1)).BeginInit();
            this.shadowPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcSchedule)).BeginInit();
            this.tcSchedule.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraGroupBox7);
            this.ultraTabPageControl5.Controls.Add(this.ultraGroupBox6);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(412, 192);
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox7.Appearance = appearance1;
            this.ultraGroupBox7.Controls.Add(this.osEmailReportFormat);
            this.ultraGroupBox7.Location = new System.Drawing.Point(3, 144);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(406, 45);
            this.ultraGroupBox7.TabIndex = 1;
            this.ultraGroupBox7.Text = "Report Format";
            // 
            // osEmailReportFormat
            // 
            this.osEmailReportFormat.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osEmailReportFormat.ItemOrigin = new System.Drawing.Point(3, 3);
            valueListItem1.DataValue = "PDF";
            valueListItem1.DisplayText = "PDF";
            valueListItem2.DataValue = "HTML";
            valueListItem2.DisplayText = "HTML";
            valueListItem3.DataValue = "RTF";
            valueListItem3.DisplayText = "RTF";
            valueListItem4.DataValue = "XLS";
            valueListItem4.DisplayText = "XLS";
            this.osEmailReportFormat.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.osEmailReportFormat.ItemSpacingHorizontal = 30;
            this.osEmailReportFormat.Location = new System.Drawing.Point(6, 19);
            this.osEmailReportFormat.Name = "osEmailReportFormat";
            this.osEmailReportFormat.Size = new System.Drawing.Size(395, 20);
            this.osEmailReportFormat.TabIndex = 0;
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox6.Appearance = appearance2;
            this.ultraGroupBox6.Controls.Add(this.teEmailSubject);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox6.Controls.Add(this.lvEmailAddresses);
            this.ultraGroupBox6.Controls.Add(this.btnRemoveEmailAddress);
            this.ultraGroupBox6.Controls.Add(this.btnAddEmailAddress);
            this.ultraGroupBox6.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(406, 135);
            this.ultraGroupBox6.TabIndex = 0;
            this.ultraGroupBox6.Text = "E-Mail Addresses";
            // 
            // teEmailSubject
            // 
            this.teEmailSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teEmailSubject.Location = new System.Drawing.Point(89, 104);
            this.teEmailSubject.Name = "teEmailSubject";
            this.teEmailSubject.Size = new System.Drawing.Size(230, 21);
            this.teEmailSubject.TabIndex = 4;
            // 
            // ultraLabel10
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance3;
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(6, 108);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(77, 14);
            this.ultraLabel10.TabIndex = 3;
            this.ultraLabel10.Text = "E-Mail Subject";
            this.ultraLabel10.UseAppStyling = false;
            // 
            // lvEmailAddresses
            // 
            this.lvEmailAddresses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvEmailAddresses.ItemSettings.HideSelection = false;
            this.lvEmailAddresses.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.lvEmailAddresses.Location = new System.Drawing.Point(6, 19);
            this.lvEmailAddresses.MainColumn.Text = "Address";
            this.lvEmailAddresses.MainColumn.Width = 300;
            this.lvEmailAddresses.Name = "lvEmailAddresses";
            this.lvEmailAddresses.Size = new System.Drawing.Size(313, 83);
            this.lvEmailAddresses.TabIndex = 0;
            this.lvEmailAddresses.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.lvEmailAddresses.ViewSettingsDetails.AllowColumnMoving = false;
            this.lvEmailAddresses.ViewSettingsDetails.AllowColumnSorting = false;
            this.lvEmailAddresses.ViewSettingsDetails.ColumnHeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.lvEmailAddresses.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.lvEmailAddresses_ItemActivated);
            // 
            // btnRemoveEmailAddress
            // 
            this.btnRemoveEmailAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveEmailAddress.Location = new System.Drawing.Point(325, 48);
            this.btnRemoveEmailAddress.Name = "btnRemoveEmailAddress";
            this.btnRemoveEmailAddress.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveEmailAddress.TabIndex = 2;
            this.btnRemoveEmailAddress.Text = "Remove";
            this.btnRemoveEmailAddress.Click += new System.EventHandler(this.btnRemoveEmailAddress_Click);
            // 
            // btnAddEmailAddress
            // 
            this.btnAddEmailAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddEmailAddress.Location = new System.Drawing.Point(325, 19);
            this.btnAddEmailAddress.Name = "btnAddEmailAddress";
            this.btnAddEmailAddress.Size = new System.Drawing.Size(75, 23);
            this.btnAddEmailAddress.TabIndex = 1;
            this.btnAddEmailAddress.Text = "Add";
            this.btnAddEmailAddress.Click += new System.EventHandler(this.btnAddEmailAddress_Click);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ultraGroupBox10);
            this.ultraTabPageControl6.Controls.Add(this.ultraGroupBox11);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(412, 192);
            // 
            // ultraGroupBox10
            // 
            this.ultraGroupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox10.Appearance = appearance4;
            this.ultraGroupBox10.Controls.Add(this.osFileShareReportFormat);
            this.ultraGroupBox10.Location = new System.Drawing.Point(3, 144);
            this.ultraGroupBox10.Name = "ultraGroupBox10";
            this.ultraGroupBox10.Size = new System.Drawing.Size(406, 45);
            this.ultraGroupBox10.TabIndex = 1;
            this.ultraGroupBox10.Text = "Report Format";
            // 
            // osFileShareReportFormat
            // 
            this.osFileShareReportFormat.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osFileShareReportFormat.ItemOrigin = new System.Drawing.Point(3, 3);
            valueListItem5.DataValue = "PDF";
            valueListItem5.DisplayText = "";
            valueListItem6.DataValue = "HTML";
            valueListItem6.DisplayText = "";
            valueListItem7.DataValue = "RTF";
            valueListItem7.DisplayText = "";
            valueListItem8.DataValue = "XLS";
            valueListItem8.DisplayText = "";
            this.osFileShareReportFormat.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.osFileShareReportFormat.ItemSpacingHorizontal = 30;
            this.osFileShareReportFormat.Location = new System.Drawing.Point(6, 19);
            this.osFileShareReportFormat.Name = "osFileShareReportFormat";
            this.osFileShareReportFormat.Size = new System.Drawing.Size(395, 20);
            this.osFileShareReportFormat.TabIndex = 0;
            // 
            // ultraGroupBox11
            // 
            this.ultraGroupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox11.Appearance = appearance5;
            this.ultraGroupBox11.Controls.Add(this.lvFileShares);
            this.ultraGroupBox11.Controls.Add(this.btnRemoveFileSharePath);
            this.ultraGroupBox11.Controls.Add(this.btnAddFileSharePath);
            this.ultraGroupBox11.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox11.Name = "ultraGroupBox11";
            this.ultraGroupBox11.Size = new System.Drawing.Size(406, 135);
            this.ultraGroupBox11.TabIndex = 0;
            this.ultraGroupBox11.Text = "Share Paths";
            // 
            // lvFileShares
            // 
            this.lvFileShares.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvFileShares.ItemSettings.HideSelection = false;
            this.lvFileShares.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.lvFileShares.Location = new System.Drawing.Point(6, 19);
            this.lvFileShares.MainColumn.Text = "Path";
            this.lvFileShares.MainColumn.Width = 300;
            this.lvFileShares.Name = "lvFileShares";
            this.lvFileShares.Size = new System.Drawing.Size(313, 110);
            this.lvFileShares.TabIndex = 0;
            this.lvFileShares.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.lvFileShares.ViewSettingsDetails.AllowColumnMoving = false;
            this.lvFileShares.ViewSettingsDetails.AllowColumnSorting = false;
            this.lvFileShares.ViewSettingsDetails.ColumnHeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.lvFileShares.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.lvFileShares_ItemActivated);
            // 
            // btnRemoveFileSharePath
            // 
            this.btnRemoveFileSharePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveFileSharePath.Location = new System.Drawing.Point(325, 48);
            this.btnRemoveFileSharePath.Name = "btnRemoveFileSharePath";
            this.btnRemoveFileSharePath.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveFileSharePath.TabIndex = 2;
            this.btnRemoveFileSharePath.Text = "Remove";
            this.btnRemoveFileSharePath.Click += new System.EventHandler(this.btnRemoveFileSharePath_Click);
            // 
            // btnAddFileSharePath
            // 
            this.btnAddFileSharePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFileSharePath.Location = new System.Drawing.Point(325, 19);
            this.btnAddFileSharePath.Name = "btnAddFileSharePath";
            this.btnAddFileSharePath.Size = new System.Drawing.Size(75, 23);
            this.btnAddFileSharePath.TabIndex = 1;
            this.btnAddFileSharePath.Text = "Add";
            this.btnAddFileSharePath.Click += new System.EventHandler(this.btnAddFileSharePath_Click);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ceFrequentlyMinutes);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl1.Controls.Add(this.ultraPictureBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(299, 126);
            // 
            // ceFrequentlyMinutes
            // 
            this.ceFrequentlyMinutes.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem9.DataValue = "5";
            valueListItem10.DataValue = "10";
            valueListItem11.DataValue = "15";
            valueListItem12.DataValue = "20";
            valueListItem13.DataValue = "30";
            this.ceFrequentlyMinutes.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13});
            this.ceFrequentlyMinutes.Location = new System.Drawing.Point(77, 13);
            this.ceFrequentlyMinutes.Name = "ceFrequentlyMinutes";
            this.ceFrequentlyMinutes.Size = new System.Drawing.Size(49, 21);
            this.ceFrequentlyMinutes.TabIndex = 1;
            // 
            // ultraLabel7
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(132, 17);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(44, 14);
            this.ultraLabel7.TabIndex = 2;
            this.ultraLabel7.Text = "minutes";
            this.ultraLabel7.UseAppStyling = false;
            // 
            // ultraLabel8
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance7;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(3, 17);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(68, 14);
            this.ultraLabel8.TabIndex = 0;
            this.ultraLabel8.Text = "Recur every:";
            this.ultraLabel8.UseAppStyling = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(230, 20);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(64, 64);
            this.ultraPictureBox1.TabIndex = 4;
            this.ultraPictureBox1.UseAppStyling = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.dteDailyStartTime);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(299, 126);
            // 
            // dteDailyStartTime
            // 
            this.dteDailyStartTime.DateTime = new System.DateTime(2008, 2, 21, 0, 0, 0, 0);
            this.dteDailyStartTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dteDailyStartTime.FormatString = "";
            this.dteDailyStartTime.Location = new System.Drawing.Point(68, 13);
            this.dteDailyStartTime.MaskInput = "{time}";
            this.dteDailyStartTime.Name = "dteDailyStartTime";
            this.dteDailyStartTime.Size = new System.Drawing.Size(144, 21);
            this.dteDailyStartTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteDailyStartTime.TabIndex = 1;
            this.dteDailyStartTime.Value = new System.DateTime(2008, 2, 21, 0, 0, 0, 0);
            // 
            // ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(59, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Start Time:";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.dteWeeklyStartTime);
            this.ultraTabPageControl3.Controls.Add(this.ceWeeklyDay);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(299, 126);
            // 
            // dteWeeklyStartTime
            // 
            this.dteWeeklyStartTime.DateTime = new System.DateTime(2008, 2, 21, 0, 0, 0, 0);
            this.dteWeeklyStartTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dteWeeklyStartTime.Location = new System.Drawing.Point(68, 13);
            this.dteWeeklyStartTime.MaskInput = "{time}";
            this.dteWeeklyStartTime.Name = "dteWeeklyStartTime";
            this.dteWeeklyStartTime.Size = new System.Drawing.Size(144, 21);
            this.dteWeeklyStartTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteWeeklyStartTime.TabIndex = 1;
            this.dteWeeklyStartTime.Value = new System.DateTime(2008, 2, 21, 0, 0, 0, 0);
            // 
            // ceWeeklyDay
            // 
            this.ceWeeklyDay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem14.DataValue = "Sunday";
            valueListItem15.DataValue = "Monday";
            valueListItem16.DataValue = "Tuesday";
            valueListItem17.DataValue = "Wednesday";
            valueListItem18.DataValue = "Thursday";
            valueListItem19.DataValue = "Friday";
            valueListItem20.DataValue = "Saturday";
            this.ceWeeklyDay.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20});
            this.ceWeeklyDay.Location = new System.Drawing.Point(68, 39);
            this.ceWeeklyDay.Name = "ceWeeklyDay";
            this.ceWeeklyDay.Size = new System.Drawing.Size(144, 21);
            this.ceWeeklyDay.TabIndex = 3;
            // 
            // ultraLabel2
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance9;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(30, 43);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(32, 14);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "every";
            this.ultraLabel2.UseAppStyling = false;
            // 
            // ultraLabel6
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance10;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(3, 17);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(59, 14);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Start Time:";
            this.ultraLabel6.UseAppStyling = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.dteHourlyStartTime);
            this.ultraTabPageControl4.Controls.Add(this.neNumberOfHours);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(299, 126);
            // 
            // dteHourlyStartTime
            // 
            this.dteHourlyStartTime.DateTime = new System.DateTime(2008, 2, 21, 0, 0, 0, 0);
            this.dteHourlyStartTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dteHourlyStartTime.Location = new System.Drawing.Point(68, 13);
            this.dteHourlyStartTime.MaskInput = "{time}";
            this.dteHourlyStartTime.Name = "dteHourlyStartTime";
            this.dteHourlyStartTime.Size = new System.Drawing.Size(144, 21);
            this.dteHourlyStartTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteHourlyStartTime.TabIndex = 1;
            this.dteHourlyStartTime.Value = new System.DateTime(2008, 2, 21, 0, 0, 0, 0);
            // 
            // neNumberOfHours
            // 
            this.neNumberOfHours.Location = new System.Drawing.Point(68, 39);
            this.neNumberOfHours.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.neNumberOfHours.MaxValue = 23;
            this.neNumberOfHours.MinValue = 1;
            this.neNumberOfHours.Name = "neNumberOfHours";
            this.neNumberOfHours.PromptChar = ' ';
            this.neNumberOfHours.Size = new System.Drawing.Size(74, 21);
            this.neNumberOfHours.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.neNumberOfHours.TabIndex = 3;
            this.neNumberOfHours.Value = 1;
            // 
            // ultraLabel4
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance11;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(24, 43);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(38, 14);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "Hours:";
            this.ultraLabel4.UseAppStyling = false;
            // 
            // ultraLabel3
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance12;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 17);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(59, 14);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Start Time:";
            this.ultraLabel3.UseAppStyling = false;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.tbMonthsOfYear);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl7.Controls.Add(this.cbWhichDayOfMonth);
            this.ultraTabPageControl7.Controls.Add(this.cbWhichWeekOfMonth);
            this.ultraTabPageControl7.Controls.Add(this.neDayOfMonth);
            this.ultraTabPageControl7.Controls.Add(this.dteMonthlyStartTime);
            this.ultraTabPageControl7.Controls.Add(this.rbWeekOfMonth);
            this.ultraTabPageControl7.Controls.Add(this.rbDayOfMonth);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(299, 126);
            // 
            // tbMonthsOfYear
            // 
            dropDownEditorButton1.Control = this.reportScheduleMonthSelector;
            this.tbMonthsOfYear.ButtonsRight.Add(dropDownEditorButton1);
            this.tbMonthsOfYear.Location = new System.Drawing.Point(95, 92);
            this.tbMonthsOfYear.Name = "tbMonthsOfYear";
            this.tbMonthsOfYear.ReadOnly = true;
            this.tbMonthsOfYear.Size = new System.Drawing.Size(190, 21);
            this.tbMonthsOfYear.TabIndex = 26;
            this.tbMonthsOfYear.Text = "ultraTextEditor1";
            this.tbMonthsOfYear.TextChanged += new System.EventHandler(this.tbMonthsOfYear_TextChanged);
            // 
            // ultraLabel9
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance13;
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(3, 96);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(86, 14);
            this.ultraLabel9.TabIndex = 25;
            this.ultraLabel9.Text = "Of the month(s):";
            this.ultraLabel9.UseAppStyling = false;
            // 
            // ultraLabel5
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance14;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(3, 17);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(59, 14);
            this.ultraLabel5.TabIndex = 24;
            this.ultraLabel5.Text = "Start Time:";
            this.ultraLabel5.UseAppStyling = false;
            // 
            // cbWhichDayOfMonth
            // 
            this.cbWhichDayOfMonth.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem21.DataValue = "Sunday";
            valueListItem22.DataValue = "Monday";
            valueListItem23.DataValue = "Tuesday";
            valueListItem24.DataValue = "Wednesday";
            valueListItem25.DataValue = "Thursday";
            valueListItem26.DataValue = "Friday";
            valueListItem27.DataValue = "Saturday";
            this.cbWhichDayOfMonth.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24,
            valueListItem25,
            valueListItem26,
            valueListItem27});
            this.cbWhichDayOfMonth.Location = new System.Drawing.Point(148, 65);
            this.cbWhichDayOfMonth.Name = "cbWhichDayOfMonth";
            this.cbWhichDayOfMonth.Size = new System.Drawing.Size(76, 21);
            this.cbWhichDayOfMonth.TabIndex = 22;
            // 
            // cbWhichWeekOfMonth
            // 
            this.cbWhichWeekOfMonth.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem28.DataValue = "first";
            valueListItem29.DataValue = "second";
            valueListItem30.DataValue = "third";
            valueListItem31.DataValue = "fourth";
            valueListItem32.DataValue = "last";
            this.cbWhichWeekOfMonth.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem28,
            valueListItem29,
            valueListItem30,
            valueListItem31,
            valueListItem32});
            this.cbWhichWeekOfMonth.Location = new System.Drawing.Point(68, 65);
            this.cbWhichWeekOfMonth.Name = "cbWhichWeekOfMonth";
            this.cbWhichWeekOfMonth.Size = new System.Drawing.Size(74, 21);
            this.cbWhichWeekOfMonth.TabIndex = 21;
            // 
            // neDayOfMonth
            // 
            this.neDayOfMonth.Location = new System.Drawing.Point(68, 39);
            this.neDayOfMonth.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.neDayOfMonth.MaxValue = 31;
            this.neDayOfMonth.MinValue = 1;
            this.neDayOfMonth.Name = "neDayOfMonth";
            this.neDayOfMonth.PromptChar = ' ';
            this.neDayOfMonth.Size = new System.Drawing.Size(74, 21);
            this.neDayOfMonth.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.neDayOfMonth.TabIndex = 20;
            this.neDayOfMonth.Value = 1;
            // 
            // dteMonthlyStartTime
            // 
            this.dteMonthlyStartTime.DateTime = new System.DateTime(2008, 2, 21, 0, 0, 0, 0);
            this.dteMonthlyStartTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dteMonthlyStartTime.Location = new System.Drawing.Point(68, 13);
            this.dteMonthlyStartTime.MaskInput = "{time}";
            this.dteMonthlyStartTime.Name = "dteMonthlyStartTime";
            this.dteMonthlyStartTime.Size = new System.Drawing.Size(144, 21);
            this.dteMonthlyStartTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteMonthlyStartTime.TabIndex = 19;
            this.dteMonthlyStartTime.Value = new System.DateTime(2008, 2, 21, 0, 0, 0, 0);
            // 
            // rbWeekOfMonth
            // 
            this.rbWeekOfMonth.AutoSize = true;
            this.rbWeekOfMonth.Location = new System.Drawing.Point(5, 70);
            this.rbWeekOfMonth.Name = "rbWeekOfMonth";
            this.rbWeekOfMonth.Size = new System.Drawing.Size(44, 17);
            this.rbWeekOfMonth.TabIndex = 6;
            this.rbWeekOfMonth.TabStop = true;
            this.rbWeekOfMonth.Text = "The";
            this.rbWeekOfMonth.UseVisualStyleBackColor = true;
            this.rbWeekOfMonth.CheckedChanged += new System.EventHandler(this.DayOrWeekOfMonthClicked);
            // 
            // rbDayOfMonth
            // 
            this.rbDayOfMonth.AutoSize = true;
            this.rbDayOfMonth.Location = new System.Drawing.Point(5, 42);
            this.rbDayOfMonth.Name = "rbDayOfMonth";
            this.rbDayOfMonth.Size = new System.Drawing.Size(44, 17);
            this.rbDayOfMonth.TabIndex = 5;
            this.rbDayOfMonth.TabStop = true;
            this.rbDayOfMonth.Text = "Day";
            this.rbDayOfMonth.UseVisualStyleBackColor = true;
            this.rbDayOfMonth.CheckedChanged += new System.EventHandler(this.DayOrWeekOfMonthClicked);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            this.ultraButton1.Appearance = appearance15;
            this.ultraButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButton1.Location = new System.Drawing.Point(294, 545);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(75, 23);
            this.ultraButton1.TabIndex = 0;
            this.ultraButton1.Text = "OK";
            // 
            // ultraButton2
            // 
            this.ultraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            this.ultraButton2.Appearance = appearance16;
            this.ultraButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButton2.Location = new System.Drawing.Point(375, 545);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(75, 23);
            this.ultraButton2.TabIndex = 1;
            this.ultraButton2.Text = "Cancel";
            // 
            // shadowPanel1
            // 
            this.shadowPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadowPanel1.BackColorInternal = System.Drawing.Color.Transparent;
            this.shadowPanel1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Themed;
            this.shadowPanel1.Controls.Add(this.tableLayoutPanel1);
            this.shadowPanel1.Location = new System.Drawing.Point(12, 12);
            this.shadowPanel1.Name = "shadowPanel1";
            this.shadowPanel1.Padding = new System.Windows.Forms.Padding(4);
            this.shadowPanel1.Size = new System.Drawing.Size(438, 527);
            this.shadowPanel1.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBox1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBox8, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBox9, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBox2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(436, 526);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBox1, 2);
            this.ultraGroupBox1.Controls.Add(this.ultraTabControl);
            this.ultraGroupBox1.Controls.Add(this.ceNoResultsReport);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 254);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(430, 269);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Report Delivery Options";
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabControl.Appearance = appearance17;
            this.ultraTabControl.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl.Location = new System.Drawing.Point(8, 45);
            this.ultraTabControl.Name = "ultraTabControl";
            this.ultraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl.Size = new System.Drawing.Size(416, 218);
            this.ultraTabControl.TabIndex = 1;
            ultraTab1.Key = "E-Mail";
            ultraTab1.TabPage = this.ultraTabPageControl5;
            ultraTab1.Text = "E-Mail";
            ultraTab2.Key = "File Share";
            ultraTab2.TabPage = this.ultraTabPageControl6;
            ultraTab2.Text = "File Share";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(412, 192);
            // 
            // ceNoResultsReport
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ceNoResultsReport.Appearance = appearance18;
            this.ceNoResultsReport.BackColor = System.Drawing.Color.Transparent;
            this.ceNoResultsReport.BackColorInternal = System.Drawing.Color.Transparent;
            this.ceNoResultsReport.Location = new System.Drawing.Point(9, 19);
            this.ceNoResultsReport.Name = "ceNoResultsReport";
            this.ceNoResultsReport.Size = new System.Drawing.Size(254, 20);
            this.ceNoResultsReport.TabIndex = 0;
            this.ceNoResultsReport.Text = "Don\'t send report if there are no results.";
            this.ceNoResultsReport.UseAppStyling = false;
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox8.ContentPadding.Left = 8;
            this.ultraGroupBox8.ContentPadding.Top = 8;
            this.ultraGroupBox8.Controls.Add(this.osSchedule);
            this.ultraGroupBox8.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(119, 145);
            this.ultraGroupBox8.TabIndex = 0;
            this.ultraGroupBox8.Text = "Frequency";
            // 
            // osSchedule
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.osSchedule.Appearance = appearance19;
            this.osSchedule.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.osSchedule.ItemOrigin = new System.Drawing.Point(8, -2);
            valueListItem33.DataValue = "Frequently";
            valueListItem33.DisplayText = "";
            valueListItem34.DataValue = "Hourly";
            valueListItem35.DataValue = "Daily";
            valueListItem35.DisplayText = "";
            valueListItem36.DataValue = "Weekly";
            valueListItem36.DisplayText = "";
            valueListItem37.DataValue = "Monthly";
            this.osSchedule.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem33,
            valueListItem34,
            valueListItem35,
            valueListItem36,
            valueListItem37});
            this.osSchedule.ItemSpacingVertical = 6;
            this.osSchedule.Location = new System.Drawing.Point(11, 24);
            this.osSchedule.Name = "osSchedule";
            this.osSchedule.Size = new System.Drawing.Size(105, 118);
            this.osSchedule.TabIndex = 0;
            this.osSchedule.UseAppStyling = false;
            this.osSchedule.ValueChanged += new System.EventHandler(this.osSchedule_ValueChanged);
            // 
            // ultraGroupBox9
            // 
            this.ultraGroupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBox9, 2);
            this.ultraGroupBox9.Controls.Add(this.reportScheduleMonthSelector);
            this.ultraGroupBox9.Controls.Add(this.lnkChooseAccount);
            this.ultraGroupBox9.Controls.Add(this.tePassword);
            this.ultraGroupBox9.Controls.Add(this.teAccount);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox9.Location = new System.Drawing.Point(3, 154);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(430, 94);
            this.ultraGroupBox9.TabIndex = 2;
            this.ultraGroupBox9.Text = "Task User Account (Run as...)";
            // 
            // lnkChooseAccount
            // 
            appearance20.ForeColor = System.Drawing.Color.Blue;
            this.lnkChooseAccount.ActiveLinkAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance21.ForeColor = System.Drawing.Color.Blue;
            this.lnkChooseAccount.Appearance = appearance21;
            this.lnkChooseAccount.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance22.ForeColor = System.Drawing.Color.Blue;
            this.lnkChooseAccount.LinkAppearance = appearance22;
            this.lnkChooseAccount.Location = new System.Drawing.Point(310, 31);
            this.lnkChooseAccount.Name = "lnkChooseAccount";
            this.lnkChooseAccount.Size = new System.Drawing.Size(130, 15);
            this.lnkChooseAccount.TabIndex = 2;
            this.lnkChooseAccount.TabStop = true;
            this.lnkChooseAccount.TreatValueAs = Infragistics.Win.FormattedLinkLabel.TreatValueAs.PlainText;
            this.lnkChooseAccount.UnderlineLinks = Infragistics.Win.FormattedLinkLabel.UnderlineLink.WhenHovered;
            this.lnkChooseAccount.UseAppStyling = false;
            this.lnkChooseAccount.Value = "Choose user account";
            appearance23.ForeColor = System.Drawing.Color.Blue;
            this.lnkChooseAccount.VisitedLinkAppearance = appearance23;
            this.lnkChooseAccount.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkChooseAccount_LinkClicked);
            // 
            // tePassword
            // 
            this.tePassword.Location = new System.Drawing.Point(69, 56);
            this.tePassword.Name = "tePassword";
            this.tePassword.PasswordChar = '*';
            this.tePassword.Size = new System.Drawing.Size(235, 21);
            this.tePassword.TabIndex = 4;
            // 
            // teAccount
            // 
            this.teAccount.Location = new System.Drawing.Point(69, 25);
            this.teAccount.Name = "teAccount";
            this.teAccount.Size = new System.Drawing.Size(235, 21);
            this.teAccount.TabIndex = 1;
            // 
            // ultraLabel14
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance24;
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Location = new System.Drawing.Point(6, 60);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(57, 14);
            this.ultraLabel14.TabIndex = 3;
            this.ultraLabel14.Text = "Password:";
            this.ultraLabel14.UseAppStyling = false;
            // 
            // ultraLabel13
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance25;
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(6, 29);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(48, 14);
            this.ultraLabel13.TabIndex = 0;
            this.ultraLabel13.Text = "Account:";
            this.ultraLabel13.UseAppStyling = false;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = appearance26;
            this.ultraGroupBox2.Controls.Add(this.tcSchedule);
            this.ultraGroupBox2.Location = new System.Drawing.Point(128, 3);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(305, 145);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Schedule";
            // 
            // tcSchedule
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.tcSchedule.Appearance = appearance27;
            this.tcSchedule.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tcSchedule.Controls.Add(this.ultraTabPageControl1);
            this.tcSchedule.Controls.Add(this.ultraTabPageControl2);
            this.tcSchedule.Controls.Add(this.ultraTabPageControl3);
            this.tcSchedule.Controls.Add(this.ultraTabPageControl4);
            this.tcSchedule.Controls.Add(this.ultraTabPageControl7);
            this.tcSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcSchedule.Location = new System.Drawing.Point(3, 16);
            this.tcSchedule.Name = "tcSchedule";
            this.tcSchedule.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraPictureBox1});
            this.tcSchedule.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tcSchedule.Size = new System.Drawing.Size(299, 126);
            this.tcSchedule.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.ButtonsOnly;
            this.tcSchedule.TabIndex = 0;
            ultraTab3.Key = "Frequently";
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "Frequently";
            ultraTab4.Key = "Daily";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Daily";
            ultraTab5.Key = "Weekly";
            ultraTab5.TabPage = this.ultraTabPageControl3;
            ultraTab5.Text = "Weekly";
            ultraTab6.Key = "Hourly";
            ultraTab6.TabPage = this.ultraTabPageControl4;
            ultraTab6.Text = "Hourly";
            ultraTab7.Key = "Monthly";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "Monthly";
            this.tcSchedule.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.ultraPictureBox1);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(299, 126);
            // 
            // reportScheduleMonthSelector
            // 
            this.reportScheduleMonthSelector.BackColor = System.Drawing.SystemColors.Window;
            this.reportScheduleMonthSelector.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reportScheduleMonthSelector.Location = new System.Drawing.Point(310, 52);
            this.reportScheduleMonthSelector.Name = "reportScheduleMonthSelector";
            this.reportScheduleMonthSelector.Size = new System.Drawing.Size(111, 28);
            this.reportScheduleMonthSelector.TabIndex = 5;
            this.reportScheduleMonthSelector.Visible = false;
            this.reportScheduleMonthSelector.MonthSelected += new System.EventHandler(this.reportScheduleMonthSelector_SelectedMonthChanged);
            // 
            // ReportScheduleDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 580);
            this.Controls.Add(this.shadowPanel1);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.ultraButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportScheduleDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report Schedule";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportScheduleDialog_FormClosing);
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.osEmailReportFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teEmailSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvEmailAddresses)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).EndInit();
            this.ultraGroupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.osFileShareReportFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).EndInit();
            this.ultraGroupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvFileShares)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceFrequentlyMinutes)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteDailyStartTime)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteWeeklyStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceWeeklyDay)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteHourlyStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.neNumberOfHours)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMonthsOfYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWhichDayOfMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWhichWeekOfMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.neDayOfMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonthlyStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadowPanel1)).EndInit();
            this.shadowPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.osSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            this.ultraGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcSchedule)).EndInit();
            this.tcSchedule.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
		#endregion

	}
}
