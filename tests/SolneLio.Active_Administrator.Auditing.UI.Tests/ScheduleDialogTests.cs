using System;
using System.Windows.Forms;
using SolneLio.Common.AuditReporting;
using Xunit;

namespace SolneLio.Active_Administrator.Auditing.UI.Tests
{
    /// <summary>
    /// The schedule dialog of the results view: it shows a schedule, refuses OK while the run-as
    /// account is missing, and hands back the edited schedule.
    /// </summary>
    public class ScheduleDialogTests
    {
        [Fact]
        public void ScheduleDialog_AsksForTheAccount_ThenReturnsTheEditedSchedule()
        {
            ReportSchedule schedule = new ReportSchedule(Guid.NewGuid().ToString());
            schedule.Frequency = ReportScheduleFrequencyType.Weekly;
            schedule.Weekday = DayOfWeek.Tuesday;
            schedule.Subject = "Audit Report: Weekly";
            schedule.SharePaths.Add(@"\\server\reports");
            schedule.SharePathReportFormat = ReportFormatType.RTF;
            ReportScheduleDialog dialog = new ReportScheduleDialog(schedule);
            dialog.Show();

            TestUi.AnswerMessageBox("OK");
            dialog.DialogResult = DialogResult.OK;
            dialog.Close();
            Assert.True(dialog.Visible);

            dialog.Controls.Find("teAccount", true)[0].Text = @"EXAMPLE\reports";
            dialog.DialogResult = DialogResult.OK;
            dialog.Close();

            Assert.False(dialog.Visible);
            Assert.Same(schedule, dialog.Schedule);
            Assert.Equal(ReportScheduleFrequencyType.Weekly, schedule.Frequency);
            Assert.Equal(DayOfWeek.Tuesday, schedule.Weekday);
            Assert.Equal(new[] { @"\\server\reports" }, schedule.SharePaths);
            Assert.Equal(ReportFormatType.RTF, schedule.SharePathReportFormat);
            Assert.Equal(@"EXAMPLE\reports", schedule.AccountName);

            // Opened with no schedule, OK still checks the fields and hands back a new schedule.
            dialog = new ReportScheduleDialog(null);
            dialog.Show();
            TestUi.AnswerMessageBox("OK");
            dialog.DialogResult = DialogResult.OK;
            dialog.Close();
            Assert.True(dialog.Visible);
            Assert.NotNull(dialog.Schedule);
            dialog.DialogResult = DialogResult.Cancel;
            dialog.Close();
        }
    }
}
