using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Xml;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOList
	{
		/// <summary>
		/// A group policy object in the directory, bound by the ADsPath of its groupPolicyContainer.
		/// </summary>
		public partial class CWGroupPolicyObject
		{
			// Bits of the container's "flags" attribute.
			private const int GPO_USER_SETTINGS_DISABLED = 0x1;
			private const int GPO_COMPUTER_SETTINGS_DISABLED = 0x2;

			private readonly string _dsPath;

			public CWGroupPolicyObject(string dsPath)
			{
				_dsPath = dsPath;
			}

			public bool IsComputerSettingsEnabled()
			{
				return (GetFlags() & GPO_COMPUTER_SETTINGS_DISABLED) == 0;
			}

			public bool IsUserSettingsEnabled()
			{
				return (GetFlags() & GPO_USER_SETTINGS_DISABLED) == 0;
			}

			// The extended right "Apply Group Policy".
			private static readonly Guid APPLY_GROUP_POLICY = new Guid("edacfd8f-ffb3-11d1-b41d-00a0c968f939");

			public string GetDSPath()
			{
				return _dsPath;
			}

			private string GetProperty(string name)
			{
				using (DirectoryEntry entry = new DirectoryEntry(_dsPath))
				{
					object value = entry.Properties[name].Value;
					return value == null ? "" : value.ToString();
				}
			}

			public string GetDisplayName()
			{
				return GetProperty("displayName");
			}

			public string GetCreatedDate()
			{
				return GetProperty("whenCreated");
			}

			public string GetModifiedDate()
			{
				return GetProperty("whenChanged");
			}

			/// <summary>
			/// The unique name of the GPO, its GUID in braces (the cn of its container).
			/// </summary>
			public string GetGUID()
			{
				return new CWADsPathname(_dsPath, false).GetLeafName();
			}

			/// <summary>
			/// The versions of the computer and user settings as the directory holds them.
			/// </summary>
			public string GetRevisionString_AD()
			{
				string version = GetProperty("versionNumber");
				return FormatRevision(version.Length == 0 ? 0 : Convert.ToInt32(version));
			}

			/// <summary>
			/// The versions of the computer and user settings as GPT.INI in SYSVOL holds them.
			/// </summary>
			public string GetRevisionString_SYSVOL()
			{
				return FormatRevision(ReadGptIniVersion(File.ReadAllText(Path.Combine(GetProperty("gPCFileSysPath"), "GPT.INI"))));
			}

			/// <summary>
			/// The Version value of the [General] section of a GPT.INI; 0 when it has none.
			/// </summary>
			public static int ReadGptIniVersion(string gptIni)
			{
				bool general = false;
				foreach (string raw in gptIni.Split('\n'))
				{
					string line = raw.Trim();
					if (line.StartsWith("["))
						general = line.Equals("[General]", StringComparison.OrdinalIgnoreCase);
					else if (general && line.StartsWith("Version", StringComparison.OrdinalIgnoreCase) && line.IndexOf('=') > 0)
					{
						int version;
						if (int.TryParse(line.Substring(line.IndexOf('=') + 1).Trim(), out version))
							return version;
					}
				}
				return 0;
			}

			/// <summary>
			/// A GPO version number holds the user settings' version in its high word and the
			/// computer settings' version in its low word.
			/// </summary>
			public static string FormatRevision(int version)
			{
				return string.Format("Computer: {0}, User: {1}", version & 0xFFFF, (version >> 16) & 0xFFFF);
			}

			/// <summary>
			/// The user policy loopback mode the GPO's computer settings set (the UserPolicyMode
			/// value of Machine\Registry.pol in SYSVOL).
			/// </summary>
			public string GetLoopbackModeString()
			{
				string file = Path.Combine(GetProperty("gPCFileSysPath"), @"Machine\Registry.pol");
				return LoopbackModeString(File.Exists(file) ? ReadLoopbackMode(File.ReadAllBytes(file)) : 0);
			}

			public static string LoopbackModeString(int mode)
			{
				return mode == 1 ? "Merge" : mode == 2 ? "Replace" : "Not Configured";
			}

			/// <summary>
			/// The UserPolicyMode DWORD (1 merge, 2 replace) of a Registry.pol file ("PReg", version,
			/// then [key;value;type;size;data] entries in UTF-16); 0 when it isn't set.
			/// </summary>
			public static int ReadLoopbackMode(byte[] registryPol)
			{
				int pos = 8;
				while (pos + 2 <= registryPol.Length)
				{
					if (BitConverter.ToChar(registryPol, pos) != '[')
						return 0;
					pos += 2;
					string key = ReadPolString(registryPol, ref pos);
					string value = ReadPolString(registryPol, ref pos);
					int type = BitConverter.ToInt32(registryPol, pos);
					int size = BitConverter.ToInt32(registryPol, pos + 6);
					pos += 12;
					if (key.Equals(@"Software\Policies\Microsoft\Windows\System", StringComparison.OrdinalIgnoreCase)
						&& value.Equals("UserPolicyMode", StringComparison.OrdinalIgnoreCase) && type == 4 && size == 4)
						return BitConverter.ToInt32(registryPol, pos);
					pos += size + 2;
				}
				return 0;
			}

			// Reads a NUL-terminated UTF-16 string and the ';' after it.
			private static string ReadPolString(byte[] data, ref int pos)
			{
				StringBuilder sb = new StringBuilder();
				while (pos + 1 < data.Length && BitConverter.ToChar(data, pos) != '\0')
				{
					sb.Append(BitConverter.ToChar(data, pos));
					pos += 2;
				}
				pos += 4;
				return sb.ToString();
			}

			/// <summary>
			/// Whether any site, domain or OU of the GPO's forest links to it.
			/// </summary>
			public bool IsLinked()
			{
				CWADsPathname pathname = new CWADsPathname(_dsPath, false);
				return GetGPOLinks(new CWDomainNameList { pathname.GetDomainName() }).Count > 0;
			}

			/// <summary>
			/// The containers of these domains and the sites of the forest that link to the GPO.
			/// </summary>
			public CWGPOLinkList GetGPOLinks(CWDomainNameList domains)
			{
				CWGPOLinkList links = new CWGPOLinkList();
				string gpoDN = new CWADsPathname(_dsPath, false).GetX500DN();
				string server = new CWADsPathname(_dsPath, false).GetServerName();
				string prefix = "LDAP://" + (server.Length > 0 ? server + "/" : "");
				List<string> roots = new List<string>();
				foreach (string domain in domains)
					roots.Add("LDAP://" + domain);
				using (DirectoryEntry rootDse = new DirectoryEntry(prefix + "RootDSE"))
					roots.Add(prefix + "CN=Sites," + rootDse.Properties["configurationNamingContext"].Value);
				foreach (string root in roots)
				{
					using (DirectoryEntry searchRoot = new DirectoryEntry(root))
					using (DirectorySearcher searcher = new DirectorySearcher(searchRoot, "(gPLink=*" + GetGUID() + "*)", new string[] { "gPLink", "gPOptions", "objectClass", "distinguishedName" }))
					{
						searcher.PageSize = 500;
						foreach (SearchResult result in searcher.FindAll())
						{
							foreach (CWGPOContainer.CWGPOContainerLink link in CWGPOContainer.ParseGPLink(Convert.ToString(result.Properties["gPLink"][0])))
							{
								if (!string.Equals(new CWADsPathname(link._Path, false).GetX500DN(), gpoDN, StringComparison.OrdinalIgnoreCase))
									continue;
								CWGPOLinkItem item = new CWGPOLinkItem();
								item.m_strADPath = result.Path;
								item.m_strDisplayName = new CWADsPathname(result.Path, false).GetLeafName();
								item.m_strClass = Convert.ToString(result.Properties["objectClass"][result.Properties["objectClass"].Count - 1]);
								item.m_bNoOverride = link._NoOverride == true;
								item.m_bDisabled = link._Disabled == true;
								item.m_bBlockInheritance = result.Properties["gPOptions"].Count > 0 && CWGPOContainer.IsBlockInheritance(Convert.ToString(result.Properties["gPOptions"][0]));
								links.Add(item);
							}
						}
					}
				}
				return links;
			}

			/// <summary>
			/// Removes the GPO's links from the gPLink of a container.
			/// </summary>
			public void RemoveGPOLink(string containerPath)
			{
				using (DirectoryEntry container = new DirectoryEntry(containerPath))
				{
					string gpoDN = new CWADsPathname(_dsPath, false).GetX500DN();
					CWGPOContainer.CWGPOContainerLinkList links = CWGPOContainer.ParseGPLink(Convert.ToString(container.Properties["gPLink"].Value));
					links.RemoveAll(l => string.Equals(new CWADsPathname(l._Path, false).GetX500DN(), gpoDN, StringComparison.OrdinalIgnoreCase));
					CWGPOContainer.SetGPLink(container, links);
				}
			}

			/// <summary>
			/// Sets the display name; returns 0, or the HRESULT of the failure.
			/// </summary>
			public int Rename(string name)
			{
				try
				{
					using (DirectoryEntry entry = new DirectoryEntry(_dsPath))
					{
						entry.Properties["displayName"].Value = name;
						entry.CommitChanges();
					}
					return 0;
				}
				catch (COMException ex)
				{
					return ex.ErrorCode;
				}
			}

			/// <summary>
			/// The trustees of the GPO's ACL with their Apply Group Policy, read and write rights.
			/// </summary>
			public CWSecurityGroupFilterList GetSecurityGroupFilters()
			{
				CWSecurityGroupFilterList filters = new CWSecurityGroupFilterList();
				string dc = new CWADsPathname(_dsPath, false).GetServerName();
				using (DirectoryEntry entry = new DirectoryEntry(_dsPath))
				{
					foreach (ActiveDirectoryAccessRule rule in entry.ObjectSecurity.GetAccessRules(true, true, typeof(SecurityIdentifier)))
					{
						string sid = rule.IdentityReference.Value;
						CWSecurityGroupFilterItem item = filters.Find(f => f.m_strSid == sid);
						if (item == null)
						{
							object isGroup = false;
							item = new CWSecurityGroupFilterItem();
							item.m_strSid = sid;
							item.m_strDisplayName = new CWSecurityHelper().StringSIDToAccountName(dc, sid, (ValueType)isGroup);
							item.m_bIsGroup = (bool)isGroup;
							filters.Add(item);
						}
						CWSecurityGroupFilterItem.eAllowDeny value = rule.AccessControlType == AccessControlType.Allow ? CWSecurityGroupFilterItem.eAllowDeny.Allow : CWSecurityGroupFilterItem.eAllowDeny.Deny;
						ActiveDirectoryRights rights = rule.ActiveDirectoryRights;
						if ((rights & ActiveDirectoryRights.ExtendedRight) != 0 && (rule.ObjectType == APPLY_GROUP_POLICY || rule.ObjectType == Guid.Empty))
							item.m_eApplyGPO = Merge(item.m_eApplyGPO, value);
						if ((rights & (ActiveDirectoryRights.GenericRead | ActiveDirectoryRights.ReadProperty)) != 0)
							item.m_eReadGPO = Merge(item.m_eReadGPO, value);
						if ((rights & (ActiveDirectoryRights.GenericWrite | ActiveDirectoryRights.WriteProperty | ActiveDirectoryRights.GenericAll)) != 0)
							item.m_eWriteGPO = Merge(item.m_eWriteGPO, value);
					}
				}
				return filters;
			}

			// A deny wins over an allow.
			private static CWSecurityGroupFilterItem.eAllowDeny Merge(CWSecurityGroupFilterItem.eAllowDeny current, CWSecurityGroupFilterItem.eAllowDeny value)
			{
				return current == CWSecurityGroupFilterItem.eAllowDeny.Deny ? current : value;
			}

			/// <summary>
			/// Shows the Windows property sheet of the GPO (IGroupPolicyObject pages), on its last
			/// (security) page for the filters; true when the user applied changes.
			/// </summary>
			public bool ShowPropertySheet(int hwnd, bool filtersPage)
			{
				IGroupPolicyObject gpo = (IGroupPolicyObject)new GroupPolicyObject();
				try
				{
					Marshal.ThrowExceptionForHR(gpo.OpenDSGPO(_dsPath, GPO_OPEN_READ_ONLY));
					IntPtr pages;
					uint count;
					Marshal.ThrowExceptionForHR(gpo.GetPropertySheetPages(out pages, out count));
					PROPSHEETHEADER header = new PROPSHEETHEADER();
					header.dwSize = Marshal.SizeOf(typeof(PROPSHEETHEADER));
					header.hwndParent = new IntPtr(hwnd);
					header.pszCaption = GetDisplayName();
					header.nPages = count;
					header.nStartPage = new IntPtr(filtersPage && count > 0 ? count - 1 : 0);
					header.phpage = pages;
					IntPtr result = PropertySheet(ref header);
					Marshal.FreeCoTaskMem(pages);
					return result.ToInt64() > 0;
				}
				finally
				{
					Marshal.ReleaseComObject(gpo);
				}
			}

			private const uint GPO_OPEN_READ_ONLY = 0x2;

			[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
			private struct PROPSHEETHEADER
			{
				public int dwSize;
				public int dwFlags;
				public IntPtr hwndParent;
				public IntPtr hInstance;
				public IntPtr hIcon;
				public string pszCaption;
				public uint nPages;
				public IntPtr nStartPage;
				public IntPtr phpage;
				public IntPtr pfnCallback;
			}

			[DllImport("comctl32.dll", CharSet = CharSet.Unicode, EntryPoint = "PropertySheetW")]
			private static extern IntPtr PropertySheet(ref PROPSHEETHEADER header);

			/// <summary>
			/// Copies each GPO of the list into the domain (GPMC), as "Copy of" its name.
			/// </summary>
			public void DoCopy(string domain, GroupPolicyObjectList list)
			{
				dynamic target = CWGPMC.GetDomain(domain, "");
				foreach (CWGroupPolicyObject gpo in list)
					CWGPMC.GetGPO(gpo._dsPath).CopyTo(0, target, "Copy of " + gpo.GetDisplayName());
			}

			/// <summary>
			/// Removes the links to each GPO of the list in its domain, then deletes the GPO (GPMC).
			/// </summary>
			public void DoDelete(GroupPolicyObjectList list)
			{
				foreach (CWGroupPolicyObject gpo in list)
				{
					foreach (CWGPOLinkItem link in gpo.GetGPOLinks(new CWDomainNameList { new CWADsPathname(gpo._dsPath, false).GetDomainName() }))
						gpo.RemoveGPOLink(link.m_strADPath);
					CWGPMC.GetGPO(gpo._dsPath).Delete();
				}
			}

			/// <summary>
			/// Puts this GPO into the offline repository. The list is the selection it belongs to;
			/// each GPO of it is added by its own call.
			/// </summary>
			public void AddGPOToRepository(GroupPolicyObjectList list)
			{
				new CWGPORepository().AddGPO(this);
			}

			public void EditGPO()
			{
				CWGPMC.EditGPO(_dsPath);
			}

			/// <summary>
			/// Opens the GPO's folder in SYSVOL.
			/// </summary>
			public void ExploreGPO()
			{
				CWGPMC.OpenFile(GetProperty("gPCFileSysPath"));
			}

			public void ShowGPOReport()
			{
				CWGPMC.ShowReport(CWGPMC.GetGPO(_dsPath));
			}

			/// <summary>
			/// Lists the registry keys the GPO's settings write (the KeyPath and Key elements of its
			/// XML settings report).
			/// </summary>
			public void ShowGPOAffectedRegistryReport()
			{
				XmlDocument report = new XmlDocument();
				report.Load(CWGPMC.GenerateReport(CWGPMC.GetGPO(_dsPath), true));
				SortedDictionary<string, string> keys = new SortedDictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				foreach (XmlNode node in report.SelectNodes("//*[local-name()='KeyPath' or local-name()='Key']"))
					keys[node.InnerText] = node.InnerText;
				StringBuilder html = new StringBuilder("<html><body><h2>Registry keys affected by " + CWGPMC.Escape(GetDisplayName()) + "</h2><ul>");
				foreach (string key in keys.Keys)
					html.Append("<li>" + CWGPMC.Escape(key) + "</li>");
				html.Append("</ul></body></html>");
				string file = Path.Combine(Path.GetTempPath(), "AA_GPORegistry_" + Guid.NewGuid().ToString("N") + ".htm");
				File.WriteAllText(file, html.ToString());
				CWGPMC.OpenFile(file);
			}

			/// <summary>
			/// A table of every GPO of the domain the controller serves: name, status, versions and
			/// dates.
			/// </summary>
			public void ShowDomainGPOSummaryReport(string dc)
			{
				StringBuilder html = new StringBuilder("<html><body><h2>Group Policy Objects (" + CWGPMC.Escape(dc) + ")</h2><table border=1><tr><th>Name</th><th>Computer Settings</th><th>User Settings</th><th>AD Version</th><th>SYSVOL Version</th><th>Created</th><th>Modified</th></tr>");
				foreach (CWGroupPolicyObject gpo in new CWGPOList().GetGroupPolicyObjectList(dc))
				{
					string sysvol;
					try
					{
						sysvol = gpo.GetRevisionString_SYSVOL();
					}
					catch (IOException)
					{
						sysvol = "GPT.INI not found";
					}
					string[] cells = { gpo.GetDisplayName(), gpo.IsComputerSettingsEnabled() ? "Enabled" : "Disabled", gpo.IsUserSettingsEnabled() ? "Enabled" : "Disabled", gpo.GetRevisionString_AD(), sysvol, gpo.GetCreatedDate(), gpo.GetModifiedDate() };
					html.Append("<tr>");
					foreach (string cell in cells)
						html.Append("<td>" + CWGPMC.Escape(cell) + "</td>");
					html.Append("</tr>");
				}
				html.Append("</table></body></html>");
				string file = Path.Combine(Path.GetTempPath(), "AA_GPOSummary_" + Guid.NewGuid().ToString("N") + ".htm");
				File.WriteAllText(file, html.ToString());
				CWGPMC.OpenFile(file);
			}

			private int GetFlags()
			{
				using (DirectoryEntry entry = new DirectoryEntry(_dsPath))
				{
					object flags = entry.Properties["flags"].Value;
					return flags == null ? 0 : Convert.ToInt32(flags);
				}
			}
		}
	}
}
