/*
 * Generic base for view-driven actions: it keeps the view it is given, and an Execute that is not
 * overridden only tells the user, through that view, that the action has no implementation.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public class AuditReportingAction<TView>
        where TView : IAuditReportingView
    {
        protected TView _view;

        public AuditReportingAction(TView view)
        {
            _view = view;
        }

        public virtual void Execute()
        {
            _view.DisplayInformation(GetType().Name + ".Execute() is not yet implemented.");
        }
    }
}
