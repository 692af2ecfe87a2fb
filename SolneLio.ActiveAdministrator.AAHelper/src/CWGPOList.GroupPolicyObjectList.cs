using System;
using System.Collections.Generic;
using System.DirectoryServices;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOList
	{
		/// <summary>
		/// The group policy objects of a domain.
		/// </summary>
		public partial class GroupPolicyObjectList : List<CWGroupPolicyObject>
		{
			/// <summary>
			/// Lets the user pick a site, domain or OU and links every GPO of the list to it, ahead
			/// of its other links (the lowest precedence), unless it is linked there already.
			/// </summary>
			public void AddGPOLinks(string domain)
			{
				string path = new CWBrowseForContainer().BrowseForContainerPath(0, "Link Group Policy Objects", "Select the container to link the group policy objects to.", "LDAP://" + domain);
				if (path == null)
					return;
				using (DirectoryEntry container = new DirectoryEntry(path))
				{
					CWGPOContainer.CWGPOContainerLinkList links = CWGPOContainer.ParseGPLink(Convert.ToString(container.Properties["gPLink"].Value));
					foreach (CWGroupPolicyObject gpo in this)
						CWGPOContainer.AddLink(links, gpo.GetDSPath());
					CWGPOContainer.SetGPLink(container, links);
				}
			}
		}
	}
}
