/*
 * Abstract base for actions bound to a configuration view and a manager; an Execute that is not
 * overridden only tells the user the action is not implemented.
 */
using System;

namespace SolneLio.Common.AuditReporting.UI
{
    public abstract class ReportConfigurationAction
    {
        protected IReportConfigurationView _view;
        protected AuditReportingManager _model;

        public ReportConfigurationAction(IReportConfigurationView view, AuditReportingManager model)
        {
            _view = view;
            _model = model;
        }

        public virtual void Execute()
        {
            _view.DisplayInformation("Action not yet implemented.");
        }
    }
}
