namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// The group membership of a user or computer account, used for resultant set of policy.
	/// </summary>
	public partial class CWMemberOf
	{
	}
}
