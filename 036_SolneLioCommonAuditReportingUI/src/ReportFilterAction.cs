/*
 * Internal abstract base for filter actions working on a configuration view, a manager and one
 * report filter. All three are stored as given for subclasses, and an Execute that is not
 * overridden only shows a not-implemented message.
 */
using System;

namespace SolneLio.Common.AuditReporting.UI
{
    abstract class ReportFilterAction
    {
        protected IReportConfigurationView _reportConfigurationView;
        protected AuditReportingManager _reportConfigurationManager;
        protected ReportFilter _reportFilter;

        public ReportFilterAction(IReportConfigurationView reportConfigurationView, AuditReportingManager reportConfigurationManager, ReportFilter reportFilter)
        {
            _reportConfigurationView = reportConfigurationView;
            _reportConfigurationManager = reportConfigurationManager;
            _reportFilter = reportFilter;
        }

        public virtual void Execute()
        {
            _reportConfigurationView.DisplayInformation("Action not yet implemented.");
        }
    }
}
