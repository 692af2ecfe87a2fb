namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWBrowseForContainer
	{
		/// <summary>
		/// The account picked in a browse dialog: its display path and its ADsPath.
		/// </summary>
		public class CWContainerOUStringPair
		{
			public string m_sDisplayPath;
			public string m_sLDAPPath;
		}
	}
}
