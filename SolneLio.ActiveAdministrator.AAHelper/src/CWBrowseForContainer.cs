namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWBrowseForContainer
	{
	}
}
