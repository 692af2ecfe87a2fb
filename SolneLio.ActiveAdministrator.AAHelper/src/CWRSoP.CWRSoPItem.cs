namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWRSoP
	{
		/// <summary>
		/// One GPO of a resultant set of policy query: where it is linked (a GPLINK value:
		/// 0 unknown, 1 local machine, 2 site, 3 domain, 4 OU), whether it applied, and the
		/// ADsPath of the object it is linked to.
		/// </summary>
		public partial class CWRSoPItem
		{
			public int m_nGPOLink;
			public bool m_bApply;
			public string m_strLinkPath;
			public string m_strLinkDisplayPath;
			public string m_strDisplayName;
			public string m_strDSPath;
			public bool m_bIsNoOverride;
			public bool m_bIsLoopBackGPO;
			public bool m_bIsFilteredOut;
			public bool m_bIsDisabled;
			public bool m_bIsBlocked;
			public bool m_bNotFound;
			public bool m_bIsEmpty;
			public int m_iDeltaType;

			public int GetGPOLink()
			{
				return m_nGPOLink;
			}
		}
	}
}
