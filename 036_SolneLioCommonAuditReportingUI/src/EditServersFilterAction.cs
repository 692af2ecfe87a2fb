/*
 * Edits the servers filter through a copy so a cancelled dialog leaves the original untouched. The
 * order is reload, copy, show the dialog, then on confirmation copy back, save with Update and
 * refresh the view's text.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public class EditServersFilterAction : AuditReportingAction<IServersFilterItemView>
    {
        protected ServersFilterComponent _filterComponent;

        protected AuditReportingManager _manager;

        public EditServersFilterAction(IServersFilterItemView view, ServersFilterComponent filterComponent, AuditReportingManager manager)
            : base(view)
        {
            _filterComponent = filterComponent;
            _manager = manager;
        }

        public override void Execute()
        {
            // retrieve filter items
            _filterComponent.Retrieve();

            // make a copy of our filter component
            ServersFilterComponent filterComponentCopy = _filterComponent.CreateCopy();

            // Null from the dialog means cancel; nothing is copied back or saved.
            filterComponentCopy = _view.GetServersFilter(filterComponentCopy);
            if (filterComponentCopy == null)
            {
                return;
            }

            // Copies into the existing instance held in the field instead of replacing it with the
            // dialog's object.
            _filterComponent.CopyFrom(filterComponentCopy);

            // update filter items
            _filterComponent.Update();

            // update user interface
            _view.ServersFilterText = _filterComponent.Text;
        }
    }
}
