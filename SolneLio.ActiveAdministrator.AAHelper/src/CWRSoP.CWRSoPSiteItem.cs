namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWRSoP
	{
		/// <summary>
		/// A site of the forest; m_bIsDefault marks the site the computer is in.
		/// </summary>
		public class CWRSoPSiteItem
		{
			public string m_sSiteName;
			public bool m_bIsDefault;
		}
	}
}
