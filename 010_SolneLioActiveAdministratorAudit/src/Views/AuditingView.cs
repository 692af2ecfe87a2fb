using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Auditing.UI.Controls.Auditing;
using SolneLio.Active_Administrator.Auditing.UI.Filters;

namespace SolneLio.Active_Administrator.Auditing.UI.Views
{
    /// <summary>
    /// The Auditing module's tab: the current report's filters above its results. The filter
    /// control offers each filter of the current report with the editor that edits it.
    /// </summary>
    public class AuditingView : FrameworkView
    {
        private AuditingFilterControl _filterControl = new AuditingFilterControl();
        private AuditingResultsControl _resultsControl = new AuditingResultsControl();

        public AuditingView()
        {
            SplitContainer split = new SplitContainer();
            split.Orientation = Orientation.Horizontal;
            split.Dock = DockStyle.Fill;
            split.SplitterDistance = 150;
            _filterControl.Dock = DockStyle.Fill;
            _resultsControl.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(_filterControl);
            split.Panel2.Controls.Add(_resultsControl);

            UserControl tab = new UserControl();
            tab.Dock = DockStyle.Fill;
            tab.Controls.Add(split);

            base.Init(ModuleEnums.Auditing, new string[] { "AUDITING_TAB" }, new string[] { "Auditing" }, new Control[] { tab });

            AuditingManager.Instance.CurrentReportChanged += CurrentReportChanged;
            ShowReport(AuditingManager.Instance.CurrentReport);
        }

        public AuditingFilterControl FilterControl
        {
            get { return _filterControl; }
        }

        public AuditingResultsControl ResultsControl
        {
            get { return _resultsControl; }
        }

        private void CurrentReportChanged(AuditingManager manager)
        {
            ShowReport(manager.CurrentReport);
        }

        /// <summary>
        /// Registers the report's filters before the filter control shows it, since it looks up
        /// the manager of each filter it shows.
        /// </summary>
        private void ShowReport(AaReport report)
        {
            AuditingFilterControl.FilterComponentCollection filters = _filterControl.FilterComponents;
            filters.Clear();
            if (report != null)
            {
                filters.Add("Date/Time", report.DateTimeFilter, typeof(DateTimeFilterItemEditor), false);
                filters.Add("Users", report.UsersFilter, typeof(UsersFilterItemEditor));
                filters.Add("Servers", report.ServersFilter, typeof(ServersFilterItemEditor));
                filters.Add("Events", report.EventsFilter, typeof(EventsFilterItemEditor));
                filters.Add("Description", report.DescriptionFilter, typeof(DescriptionFilterItemEditor));
                filters.Add("Event IDs", report.EventIdFilter, typeof(EventIdFilterItemEditor));
                filters.Add("Event Types", report.EventTypeFilter, typeof(EventTypeFilterItemEditor));
                filters.Add("Event Categories", report.EventCategoryFilter, typeof(EventCategoryFilterItemEditor));
                filters.Add("Event Logs", report.EventLogFilter, typeof(EventLogFilterItemEditor));
                filters.Add("Affected Object Type", report.AffectedObjectTypeFilter, typeof(AffectedObjectTypeFilterItemEditor));
                filters.Add("Affected Object Location", report.AffectedObjectLocationFilter, typeof(AffectedObjectLocationFilterItemEditor));
            }
            _filterControl.Report = report;
        }
    }
}
