using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// The group policy side of a site, domain or OU: its links (the gPLink attribute,
	/// "[LDAP://cn={GUID},cn=policies,cn=system,DC=...;options]" entries in the order they apply,
	/// options bit 1 disabled, bit 2 enforced), whether it blocks inheritance (gPOptions 1) and the
	/// GPOs that reach it.
	/// </summary>
	public partial class CWGPOContainer
	{
		private const int LINK_DISABLED = 0x1;
		private const int LINK_ENFORCED = 0x2;

		/// <summary>
		/// Whether the container last read by GetCWGPOContainerLinks blocks inheritance; null
		/// before it is read.
		/// </summary>
		public bool? _BlockPolicyInheritance;

		/// <summary>
		/// The entries of a gPLink value, in order; _name is the GPO's GUID until the GPO is read.
		/// </summary>
		public static CWGPOContainerLinkList ParseGPLink(string gPLink)
		{
			CWGPOContainerLinkList links = new CWGPOContainerLinkList();
			foreach (string entry in (gPLink ?? "").Split(new char[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries))
			{
				int semicolon = entry.LastIndexOf(';');
				if (semicolon < 0 || !entry.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase))
					continue;
				int options;
				int.TryParse(entry.Substring(semicolon + 1), out options);
				CWGPOContainerLink link = new CWGPOContainerLink();
				link._Path = entry.Substring(0, semicolon);
				link._name = new CWADsPathname(link._Path, false).GetLeafName();
				link._Disabled = (options & LINK_DISABLED) != 0;
				link._NoOverride = (options & LINK_ENFORCED) != 0;
				links.Add(link);
			}
			return links;
		}

		/// <summary>
		/// The gPLink value of links.
		/// </summary>
		public static string FormatGPLink(CWGPOContainerLinkList links)
		{
			StringBuilder sb = new StringBuilder();
			foreach (CWGPOContainerLink link in links)
				sb.Append('[').Append(link._Path).Append(';').Append((link._Disabled == true ? LINK_DISABLED : 0) | (link._NoOverride == true ? LINK_ENFORCED : 0)).Append(']');
			return sb.ToString();
		}

		/// <summary>
		/// Adds a link to the GPO at the front (where a new link goes: applied first, the lowest
		/// precedence), unless the GPO is linked already.
		/// </summary>
		public static void AddLink(CWGPOContainerLinkList links, string gpoPath)
		{
			string dn = new CWADsPathname(gpoPath, false).GetX500DN();
			if (links.Exists(l => string.Equals(new CWADsPathname(l._Path, false).GetX500DN(), dn, StringComparison.OrdinalIgnoreCase)))
				return;
			CWGPOContainerLink link = new CWGPOContainerLink();
			link._Path = "LDAP://" + dn;
			link._Disabled = false;
			link._NoOverride = false;
			links.Insert(0, link);
		}

		/// <summary>
		/// Writes links to the container's gPLink (clearing it when there are none).
		/// </summary>
		public static void SetGPLink(DirectoryEntry container, CWGPOContainerLinkList links)
		{
			if (links.Count == 0)
				container.Properties["gPLink"].Clear();
			else
				container.Properties["gPLink"].Value = FormatGPLink(links);
			container.CommitChanges();
		}

		/// <summary>
		/// Whether a gPOptions value blocks inheritance.
		/// </summary>
		public static bool IsBlockInheritance(string gPOptions)
		{
			int options;
			return int.TryParse(gPOptions, out options) && (options & 1) != 0;
		}

		/// <summary>
		/// The links of the container with their GPOs' display names (null options where the GPO
		/// can't be read), and whether it blocks inheritance.
		/// </summary>
		public CWGPOContainerLinkList GetCWGPOContainerLinks(string ldap)
		{
			using (DirectoryEntry container = new DirectoryEntry(ldap))
			{
				_BlockPolicyInheritance = IsBlockInheritance(Convert.ToString(container.Properties["gPOptions"].Value));
				CWGPOContainerLinkList links = ParseGPLink(Convert.ToString(container.Properties["gPLink"].Value));
				foreach (CWGPOContainerLink link in links)
				{
					try
					{
						link._name = new CWGPOList.CWGroupPolicyObject(link._Path).GetDisplayName();
					}
					catch (COMException)
					{
						link._name = link._name + " (not found)";
						link._NoOverride = null;
						link._Disabled = null;
					}
				}
				return links;
			}
		}

		/// <summary>
		/// The GPOs that reach the container (a site: its own links), in the order they apply.
		/// </summary>
		public CWGPOContainerRSoPList GetCWGPOContainerRSoPs(string ldap, bool isSite)
		{
			List<CWRSoP.CWRSoPScope> scopes;
			if (isSite)
			{
				CWADsPathname pathname = new CWADsPathname(ldap, false);
				scopes = CWRSoP.GetScopes(pathname.GetDomainPath(), pathname.GetLeafName(), true);
			}
			else
				scopes = CWRSoP.GetScopes(ldap, "", false);
			CWGPOContainerRSoPList list = new CWGPOContainerRSoPList();
			foreach (CWRSoP.CWRSoPItem item in CWRSoP.OrderLinks(scopes))
			{
				CWGPOContainerRSoP rsop = new CWGPOContainerRSoP();
				rsop._strDSPath = item.m_strDSPath;
				rsop._strLinkPath = item.m_strLinkPath;
				rsop._LinkedTo = item.m_strLinkDisplayPath;
				CWGPOList.CWGroupPolicyObject gpo = GetGPOFromName(item.m_strDSPath);
				try
				{
					rsop._GPOName = gpo.GetDisplayName();
					rsop._AppliesToComputer = item.m_bApply && gpo.IsComputerSettingsEnabled();
					rsop._AppliesToUser = item.m_bApply && gpo.IsUserSettingsEnabled();
				}
				catch (COMException)
				{
					rsop._GPOName = item.m_strDisplayName + " (not found)";
				}
				rsop._strAppliesToComputer = rsop._AppliesToComputer.ToString();
				rsop._strAppliesToUser = rsop._AppliesToUser.ToString();
				list.Add(rsop);
			}
			return list;
		}

		public CWGPOList.CWGroupPolicyObject GetGPOFromName(string gpoDsPath)
		{
			return new CWGPOList.CWGroupPolicyObject(gpoDsPath);
		}

		public void ShowContainerProperties(string ldap, int hwnd)
		{
			new CADPropertyViewer().ViewPropertySheet(hwnd, new List<string> { ldap }, new CWADsPathname(ldap, false).GetLeafName());
		}

		/// <summary>
		/// Removes the links to GPOs that no longer exist from the container's gPLink.
		/// </summary>
		public void RemoveBrokenLinks(string ldap)
		{
			using (DirectoryEntry container = new DirectoryEntry(ldap))
			{
				CWGPOContainerLinkList links = ParseGPLink(Convert.ToString(container.Properties["gPLink"].Value));
				int removed = links.RemoveAll(l => !DirectoryEntry.Exists(l._Path));
				if (removed > 0)
					SetGPLink(container, links);
				MessageBox.Show(removed + " broken link(s) removed.", "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Shows the container's links and the GPOs that reach it as an HTML report.
		/// </summary>
		public void ReportContainerGPOLinks(string ldap)
		{
			StringBuilder html = new StringBuilder("<html><body><h2>" + CWGPMC.Escape(new CWADsPathname(ldap, false).GetX500DN()) + "</h2><h3>Links</h3><table border=1><tr><th>GPO</th><th>Enforced</th><th>Disabled</th></tr>");
			foreach (CWGPOContainerLink link in GetCWGPOContainerLinks(ldap))
				html.Append("<tr><td>" + CWGPMC.Escape(link._name) + "</td><td>" + link._NoOverride + "</td><td>" + link._Disabled + "</td></tr>");
			html.Append("</table><p>Block inheritance: " + _BlockPolicyInheritance + "</p><h3>Resultant GPOs</h3><table border=1><tr><th>GPO</th><th>Computer</th><th>User</th><th>Linked To</th></tr>");
			foreach (CWGPOContainerRSoP rsop in GetCWGPOContainerRSoPs(ldap, false))
				html.Append("<tr><td>" + CWGPMC.Escape(rsop._GPOName) + "</td><td>" + rsop._strAppliesToComputer + "</td><td>" + rsop._strAppliesToUser + "</td><td>" + CWGPMC.Escape(rsop._LinkedTo) + "</td></tr>");
			html.Append("</table></body></html>");
			string file = Path.Combine(Path.GetTempPath(), "AA_ContainerLinks_" + Guid.NewGuid().ToString("N") + ".htm");
			File.WriteAllText(file, html.ToString());
			CWGPMC.OpenFile(file);
		}
	}
}
