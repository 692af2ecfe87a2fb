/*
 * Shows an AsmSchedule for editing and writes the edits back into that same object. The
 * constructor checks the radio button for the schedule's mode and fills only that mode's controls.
 * Checking a mode radio button fires a shared handler that enables the matching panel and disables
 * the other three. On OK, the control values are copied into the schedule and the dialog closes
 * with an OK result; Cancel leaves the schedule untouched. OnPaint draws separator lines beside
 * each mode heading and above the buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Displays a dialog that allows the user to configure a job schedule.
    /// </summary>
    public partial class AsmScheduleDialog : Form
    {
        /// <summary>
        /// Holds the caller's schedule object itself, so an OK click changes the caller's instance
        /// directly.
        /// </summary>
        private AsmSchedule _Schedule;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:AsmScheduleDialog"/> class.
        /// </summary>
        /// <param name="schedule">The schedule to display.</param>
        public AsmScheduleDialog(AsmSchedule schedule)
        {
            // Must run before the switch, because the initialisers set values on controls that
            // this call creates.
            InitializeComponent();

            _Schedule = schedule;

            // If the mode matches none of these cases, no radio button is checked and every panel
            // stays disabled, as the designer left it.
            switch (schedule.Mode)
            {
                case AsmScheduleMode.Daily:
                    DoInitDaily();
                    break;
                case AsmScheduleMode.Monthly:
                    DoInitMonthly();
                    break;
                case AsmScheduleMode.OneTime:
                    DoInitOneTime();
                    break;
                case AsmScheduleMode.Weekly:
                    DoInitWeekly();
                    break;
            }
        }

        private void DoInitWeekly()
        {
            _RadioButtonWeekly.Checked = true;
            _DateTimeWeeklyStartTime.Value = _Schedule.StartTime;

            _CheckBoxFriday.Checked = _Schedule.Friday;
            _CheckBoxSaturday.Checked = _Schedule.Saturday;
            _CheckBoxSunday.Checked = _Schedule.Sunday;
            _CheckBoxMonday.Checked = _Schedule.Monday;
            _CheckBoxTuesday.Checked = _Schedule.Tuesday;
            _CheckBoxWednesday.Checked = _Schedule.Wednesday;
            _CheckBoxThursday.Checked = _Schedule.Thursday;
        }

        private void DoInitOneTime()
        {
            _RadioButtonOneTime.Checked = true;
            // Both pickers receive the same value: the date picker shows its date part and the
            // time picker shows its time part.
            _DateTimeOneTimeStartDate.Value = _Schedule.OneTimeStartDate;
            _DateTimeOneTimeStartTime.Value = _Schedule.OneTimeStartDate;
        }

        private void DoInitMonthly()
        {
            _RadioMonthly.Checked = true;
            _DateTimeMonthlyStartTime.Value = _Schedule.StartTime;

            // Any value other than FirstDayOfMonth, including NotSet, selects the last-day option.
            if (_Schedule.MonthlyScheduleType == AsmMonthlyScheduleType.FirstDayOfMonth)
            {
                _RadioButtionFirstDay.Checked = true;
            }
            else
            {
                _RadioButtonLastDay.Checked = true;
            }
        }

        private void DoInitDaily()
        {
            _RadioButtonDaily.Checked = true;
            _DateTimeDailyStartTime.Value = _Schedule.StartTime;
        }

        /// <summary>
        /// Gets or sets the schedule.
        /// </summary>
        /// <value>The schedule.</value>
        public AsmSchedule Schedule
        {
            get
            {
                return _Schedule;
            }

            set
            {
                _Schedule = value;
            }
        }

        /// <summary>
        /// All four mode radio buttons use this handler, so every panel is recomputed on each
        /// change and only the checked mode's panel stays enabled.
        /// </summary>
        private void OnRadioButtonOneTimeCheckedChanged(object sender, EventArgs e)
        {
            _PanelDaily.Enabled = _RadioButtonDaily.Checked;
            _PanelMonthly.Enabled = _RadioMonthly.Checked;
            _PanelOneTime.Enabled = _RadioButtonOneTime.Checked;
            _PanelWeekly.Enabled = _RadioButtonWeekly.Checked;
        }

        private void OnButtonOKClick(object sender, EventArgs e)
        {
            // The weekday flags are copied in every mode, not only in weekly mode.
            _Schedule.Friday = _CheckBoxFriday.Checked;
            _Schedule.Monday = _CheckBoxMonday.Checked;
            _Schedule.Saturday = _CheckBoxSaturday.Checked;
            _Schedule.Thursday = _CheckBoxThursday.Checked;
            _Schedule.Tuesday = _CheckBoxTuesday.Checked;
            _Schedule.Wednesday = _CheckBoxWednesday.Checked;
            _Schedule.Sunday = _CheckBoxSunday.Checked;
            // Cleared first so that a monthly type survives only when monthly mode is chosen
            // below.
            _Schedule.MonthlyScheduleType = AsmMonthlyScheduleType.NotSet;

            // If no mode button is checked, Mode and the start values keep their previous
            // contents.
            if (_RadioButtonDaily.Checked)
            {
                _Schedule.Mode = AsmScheduleMode.Daily;
                _Schedule.StartTime = _DateTimeDailyStartTime.Value;
            }

            if (_RadioButtonOneTime.Checked)
            {
                _Schedule.Mode = AsmScheduleMode.OneTime;
                // Merges the date from one picker with the hour and minute from the other and
                // drops the seconds, so 14:35:52 is stored as 14:35:00.
                _Schedule.OneTimeStartDate = new DateTime(_DateTimeOneTimeStartDate.Value.Year, _DateTimeOneTimeStartDate.Value.Month,
                    _DateTimeOneTimeStartDate.Value.Day, _DateTimeOneTimeStartTime.Value.Hour, _DateTimeOneTimeStartTime.Value.Minute, 0);
            }

            if (_RadioButtonWeekly.Checked)
            {
                _Schedule.Mode = AsmScheduleMode.Weekly;
                _Schedule.StartTime = _DateTimeWeeklyStartTime.Value;
            }

            if (_RadioMonthly.Checked)
            {
                _Schedule.Mode = AsmScheduleMode.Monthly;
                _Schedule.StartTime = _DateTimeMonthlyStartTime.Value;

                if (_RadioButtionFirstDay.Checked)
                {
                    _Schedule.MonthlyScheduleType = AsmMonthlyScheduleType.FirstDayOfMonth;
                }
                else
                {
                    _Schedule.MonthlyScheduleType = AsmMonthlyScheduleType.LastDayOfMonth;
                }
            }

            // The OK button has no DialogResult of its own, so this assignment is what closes the
            // modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            PaintLine(e.ClipRectangle, e.Graphics, _RadioButtonDaily);
            PaintLine(e.ClipRectangle, e.Graphics, _RadioButtonWeekly);
            PaintLine(e.ClipRectangle, e.Graphics, _RadioButtonOneTime);
            PaintLine(e.ClipRectangle, e.Graphics, _RadioMonthly);

            // Draws a separator 10 px above the OK button, from x = 8 to 10 px short of the right
            // edge of the painted area.
            Point p1 = new Point(8, _ButtonOK.Top - 10);
            Point p2 = new Point(e.ClipRectangle.Right - 10, _ButtonOK.Top - 10);

            e.Graphics.DrawLine(Pens.DarkGray, p1, p2);
        }

        /// <summary>
        /// Draws a line at the radio button's mid-height (8 px below its top), starting 25 px to
        /// the right of its left edge and ending 5 px short of the painted area's right edge.
        /// </summary>
        private void PaintLine(Rectangle cr, Graphics g, Control control)
        {
            Point p1 = new Point(control.Location.X + 25, control.Top + 8);
            Point p2 = new Point(cr.Right - 5, control.Top + 8);

            g.DrawLine(Pens.DarkGray, p1, p2);
        }
    }
}
