namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPORepository
	{
	}
}
