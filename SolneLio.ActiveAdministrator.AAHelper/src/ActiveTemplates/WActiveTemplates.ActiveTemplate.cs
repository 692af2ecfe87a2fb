using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates
{
	public partial class WActiveTemplates
	{
		/// <summary>
		/// One template: its name, description and ID, its permissions (ACE strings) and the
		/// containers and accounts it is delegated to.
		/// </summary>
		public partial class ActiveTemplate
		{
			private readonly ATPermissionsList _permissions = new ATPermissionsList();
			private readonly ATDelegationLinksList _links = new ATDelegationLinksList();

			public string Name { get; set; }
			public string Description { get; set; }
			public string UniqueID { get; set; }

			public ATPermissionsList GetATPermissionsList()
			{
				return _permissions;
			}

			public ATDelegationLinksList GetATDelegationLinksList()
			{
				return _links;
			}

			internal List<string> GetAces()
			{
				List<string> aces = new List<string>();
				foreach (ATPermission permission in _permissions)
					aces.Add(permission.ace);
				return aces;
			}

			/// <summary>
			/// Removes the template from the template folder and its entries from every container
			/// it is delegated to.
			/// </summary>
			public void DeleteTemplate()
			{
				new WActiveTemplates().RemoveDelegation(this, _links);
				CSWActiveTemplatesContainer container = new CSWActiveTemplatesContainer();
				container.Load("");
				container.RemoveTemplate(UniqueID);
			}

			public void AddDelegation(string path, string nameBarId, List<string> licensedOus)
			{
				GetHost().AddDelegation(this, path, licensedOus);
			}

			public void ContainerProperties(int hwnd, string containerPath)
			{
				new CADPropertyViewer().ViewPropertySheet(hwnd, new List<string> { containerPath }, new CWADsPathname(containerPath, false).GetServerName());
			}

			public class ATPermissionsList : List<ATPermission>
			{
			}

			public class ATDelegationLinksList : List<ATDelegationLink>
			{
			}
		}
	}
}
