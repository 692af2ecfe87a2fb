/*
 * Edits the date/time filter on a copy, so the original changes only if the user confirms. The
 * component is reloaded first, the copy goes to the view's dialog, and a confirmed result is
 * copied back, saved with Update and shown as text.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public class EditDateTimeFilterAction : AuditReportingAction<IDateTimeFilterItemView>
    {
        protected DateTimeFilterComponent _filterComponent;

        protected AuditReportingManager _manager;

        public EditDateTimeFilterAction(IDateTimeFilterItemView view, DateTimeFilterComponent filterComponent, AuditReportingManager manager)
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
            DateTimeFilterComponent filterComponentCopy = _filterComponent.CreateCopy();

            // A null result means the user cancelled; nothing is copied back or saved.
            filterComponentCopy = _view.GetDateTimeFilter(filterComponentCopy);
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
            _view.DateTimeFilterText = _filterComponent.Text;
        }
    }
}
