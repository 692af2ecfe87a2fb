using System.Runtime.InteropServices;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// The Windows group policy object class (CLSID_GroupPolicyObject) behind IGroupPolicyObject.
	/// </summary>
	[ComImport, Guid("EA502722-A23D-11d1-A7D3-0000F87571E3")]
	internal class GroupPolicyObject
	{
	}
}
