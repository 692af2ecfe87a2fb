namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWMemberOf
	{
		/// <summary>
		/// One group of an account's membership: its name, object class and ADsPath.
		/// </summary>
		public class CGroupMembership
		{
			public string m_strName;
			public string m_strClass;
			public string m_strPath;
			public string m_strSid;
		}
	}
}
