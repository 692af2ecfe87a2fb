/*
 * Users filter dialog contract, plus cursor calls the users action uses around retrieving users.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public interface IUsersFilterItemView : IAuditReportingView
	{
		UsersFilterComponent GetUsersFilter(UsersFilterComponent fcUsersOld);

        string UsersFilterText { set; }

        void DisplayWaitCursor();

        void DisplayDefaultCursor();
	}
}
