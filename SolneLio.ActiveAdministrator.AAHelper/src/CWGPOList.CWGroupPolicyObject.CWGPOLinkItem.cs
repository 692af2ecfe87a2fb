using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOList
	{
		public partial class CWGroupPolicyObject
		{
			/// <summary>
			/// A container (site, domain or OU) a GPO is linked to, with the options of the link.
			/// </summary>
			public partial class CWGPOLinkItem
			{
				public string m_strDisplayName;
				public string m_strClass;
				public string m_strADPath;
				public bool m_bNoOverride;
				public bool m_bDisabled;
				public bool m_bBlockInheritance;

				/// <summary>
				/// The container's path without attribute types.
				/// </summary>
				public string GetSimpleDisplayPath()
				{
					return new CWADsPathname(m_strADPath, false).GetSimpleDisplayPath();
				}

				/// <summary>
				/// Shows the attributes of the linked container.
				/// </summary>
				public void DisplayProperties(string path, int hwnd)
				{
					new CADPropertyViewer().ViewPropertySheet(hwnd, new List<string> { path }, m_strDisplayName);
				}
			}
		}
	}
}
