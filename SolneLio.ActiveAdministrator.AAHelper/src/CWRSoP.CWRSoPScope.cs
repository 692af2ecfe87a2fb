namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWRSoP
	{
		/// <summary>
		/// A scope of management a target is in (its site, its domain or one of its OUs): the
		/// container's path, which kind of link it makes (a GPLINK value: 2 site, 3 domain, 4 OU),
		/// whether it blocks inheritance, and its gPLink entries.
		/// </summary>
		public class CWRSoPScope
		{
			public string m_strPath;
			public int m_nGPOLink;
			public bool m_bBlockInheritance;
			public CWGPOContainer.CWGPOContainerLinkList m_links = new CWGPOContainer.CWGPOContainerLinkList();
		}
	}
}
