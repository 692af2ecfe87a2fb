using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using SolneLio.Common.AuditReporting;
using Xunit;

namespace SolneLio.Active_Administrator.Auditing.UI.Tests
{
    /// <summary>
    /// A filter edited in its editor, saved with the report and read back.
    /// </summary>
    public class FilterTests : IDisposable
    {
        private readonly AaReport _report = TestUi.NewReport("Filters");

        public void Dispose()
        {
            AuditingManager.Instance.DeleteReport(_report);
        }

        [Fact]
        public void DateTimeEditor_RejectsANonPositiveSpan_AndStoresAValidOne()
        {
            DateTimeFilterItemEditor control = new DateTimeFilterItemEditor(_report.DateTimeFilter);
            IFilterComponentEditor editor = control;
            control.Controls.OfType<RadioButton>().Single(b => b.Text == "Date/Time Span:").Checked = true;
            UltraTextEditor span = TestUi.Find<UltraTextEditor>(control);

            span.Text = "0";
            Assert.False(editor.IsValid);
            Assert.Equal("The specified start date must be later than the specified end date.", editor.InvalidMessage);

            span.Text = "7";
            Assert.True(editor.IsValid);
            _report.DateTimeFilter.Update();

            AaDateTimeFilterItem stored = AuditingManager.Instance.Reports.Single(r => r.ID == _report.ID).DateTimeFilter;
            stored.Retrieve();
            Assert.Equal(DateTimeFilterType.LastAge, stored.DateTimeType);
            Assert.Equal(7, stored.TimeInterval);
        }

        [Fact]
        public void UsersEditor_ShowingAnotherFilter_LeavesThePreviousOneAsItWas()
        {
            AaUsersFilterItem first = _report.UsersFilter;
            first.AllUsed = false;
            first.IsInclusive = true;
            UsersFilterItemEditor editor = new UsersFilterItemEditor(first);

            editor.FilterItem = new AaUsersFilterItem(_report.ID);

            Assert.False(first.AllUsed);
        }
    }
}
