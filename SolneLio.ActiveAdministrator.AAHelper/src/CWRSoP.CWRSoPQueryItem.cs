namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWRSoP
	{
		/// <summary>
		/// A saved what-if query: the user and computer with their display texts, the OUs and site
		/// they are moved to, and which of the moves are used.
		/// </summary>
		public class CWRSoPQueryItem
		{
			public string m_sDisplayName;
			public string m_sMachinePath;
			public string m_sUserPath;
			public string m_sMachineDisplay;
			public string m_sUserDisplay;
			public string m_sMachineOU;
			public string m_sUserOU;
			public string m_sSite;
			public bool m_bMachineOUCheck;
			public bool m_bUserOUCheck;
			public bool m_bSiteCheck;
		}
	}
}
