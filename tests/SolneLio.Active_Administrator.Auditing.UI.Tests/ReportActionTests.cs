using System;
using System.Collections.Generic;
using System.Linq;
using SolneLio.Active_Administrator.Auditing.UI.Actions;
using SolneLio.Common.AuditReporting;
using Xunit;

namespace SolneLio.Active_Administrator.Auditing.UI.Tests
{
    /// <summary>
    /// The report commands of the navigation control, with the prompts it would show answered by
    /// the test: copy, rename and clearing a schedule, each stored through AuditingManager.
    /// </summary>
    public class ReportActionTests : IDisposable
    {
        // Made the way the Live View is made: a report made by New with Windows sign-in has no
        // password until it is read back from the file, and copying it then fails in
        // EncryptionServices.Encrypt.
        private readonly AaReport _report = TestUi.NewReport("Actions");
        private readonly List<string> _told = new List<string>();

        public void Dispose()
        {
            foreach (AaReport report in AuditingManager.Instance.Reports.Where(r => r.Name.Contains(_report.Name)).ToList())
            {
                AuditingManager.Instance.DeleteReport(report);
            }
        }

        private static GetUserObjectInvoker<string> Answers(params string[] names)
        {
            Queue<string> queue = new Queue<string>(names);
            return (ref string name) => { name = queue.Dequeue(); return UserResponse.OK; };
        }

        private AaReport Stored(long id)
        {
            return AuditingManager.Instance.Reports.Single(r => r.ID == id);
        }

        [Fact]
        public void CopyAs_AsksAgainForATakenName_ThenCopiesTheFilters()
        {
            _report.DescriptionFilter.Values.Add("password");
            _report.DescriptionFilter.Update();
            AaReport added = null;

            CopyReportAction.Execute(_report, AuditingManager.Instance, Answers(_report.Name, "Copy of " + _report.Name), _told.Add, r => added = r);

            Assert.Equal(new[] { "The title you provider already exists." }, _told);
            AaReport copy = Stored(added.ID);
            Assert.Equal("Copy of " + _report.Name, copy.Name);
            copy.DescriptionFilter.Retrieve();
            Assert.Equal(new[] { "password" }, copy.DescriptionFilter.Values);
        }

        [Fact]
        public void Rename_StoresTheNewName_AndCancelKeepsIt()
        {
            AaReport shown = null;
            string newName = _report.Name + " renamed";

            RenameReportAction.Execute(_report, AuditingManager.Instance, Answers(newName), r => shown = r, info => { _told.Add(info); return UserResponse.OK; });
            RenameReportAction.Execute(_report, AuditingManager.Instance, (ref string name) => UserResponse.Cancel, r => shown = null, info => UserResponse.OK);

            Assert.Same(_report, shown);
            Assert.Empty(_told);
            Assert.Equal(newName, Stored(_report.ID).Name);
        }

        [Fact]
        public void ClearSchedule_DeletesTheScheduleOnlyOnYes()
        {
            ReportSchedule schedule = new ReportSchedule(Guid.NewGuid().ToString());
            schedule.Frequency = ReportScheduleFrequencyType.Daily;
            schedule.SharePaths.Add("/tmp/reports");
            // The task is kept; storing its run-as account needs the Windows LSA, which is not here.
            Assert.Throws<DllNotFoundException>(() => _report.CreateSchedule(schedule, "/opt/aa"));
            int refreshed = 0;

            ClearReportScheduleAction.Execute(_report, () => refreshed++, question => UserResponse.No);
            Assert.NotNull(_report.Schedule);

            ClearReportScheduleAction.Execute(_report, () => refreshed++, question => UserResponse.Yes);
            Assert.Null(_report.Schedule);
            Assert.Equal(1, refreshed);
        }
    }
}
