/*
 * Edits the users filter through a copy so a cancelled dialog leaves the original untouched. It
 * reloads users under a wait cursor, shows the dialog, and on confirmation copies back, saves with
 * Update and refreshes the view's text.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public class EditUsersFilterAction : AuditReportingAction<IUsersFilterItemView>
    {
        protected UsersFilterComponent _filterComponent;

        protected AuditReportingManager _manager;

        public EditUsersFilterAction(IUsersFilterItemView view, UsersFilterComponent filterComponent, AuditReportingManager manager)
            : base(view)
        {
            _filterComponent = filterComponent;
            _manager = manager;
        }

        public override void Execute()
        {
            // load users
            _view.DisplayWaitCursor();
            // The wait cursor covers only this retrieval; the default cursor is back before the
            // dialog opens.
            _filterComponent.Retrieve();
            _view.DisplayDefaultCursor();

            // make a copy of our filter component
            UsersFilterComponent filterComponentCopy = _filterComponent.CreateCopy();

            // Null from the dialog means cancel; nothing is copied back or saved.
            filterComponentCopy = _view.GetUsersFilter(filterComponentCopy);
            if (filterComponentCopy == null)
            {
                return;
            }

            _filterComponent.CopyFrom(filterComponentCopy);

            // update filter items
            _filterComponent.Update();

            // update user interface
            _view.UsersFilterText = _filterComponent.Text;
        }
    }
}
