namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOList
	{
		public partial class CWGroupPolicyObject
		{
			/// <summary>
			/// A trustee in the ACL of a GPO, with whether it is allowed or denied to apply, read
			/// and write the GPO.
			/// </summary>
			public partial class CWSecurityGroupFilterItem
			{
				public enum eAllowDeny
				{
					Allow,
					Deny,
					None
				}

				public string m_strDisplayName;
				public string m_strSid;
				public bool m_bIsGroup;
				public eAllowDeny m_eApplyGPO = eAllowDeny.None;
				public eAllowDeny m_eReadGPO = eAllowDeny.None;
				public eAllowDeny m_eWriteGPO = eAllowDeny.None;

				/// <summary>
				/// Shows the properties of the trustee's account.
				/// </summary>
				public void DisplayFilterAccountProperties(string dc, int hwnd)
				{
					new CWSecurity().ViewProperties(hwnd, m_strSid, dc, m_strDisplayName);
				}
			}
		}
	}
}
