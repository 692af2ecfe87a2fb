using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// Resultant set of policy what-if (planning): the GPOs that would apply to a user and a
	/// computer in given containers, site and groups, worked out from the gPLink and gPOptions of
	/// their site, domain and OUs; the settings report comes from GPMC's planning mode. Past
	/// queries are kept in the user's application data folder.
	/// </summary>
	public partial class CWRSoP
	{
		private const int GPLINK_SITE = 2;
		private const int GPLINK_DOMAIN = 3;
		private const int GPLINK_OU = 4;

		private string _userPath = "";
		private string _computerPath = "";
		private string _computerSite = "";
		private CWMemberOf _userGroups;
		private CWMemberOf _computerGroups;
		private string _userMoveToOu = "";
		private string _computerMoveToOu = "";
		private string _moveToSite = "";
		private bool _siteOnly;
		private bool _showDeltas;
		private bool _useOfflineRepository;
		private CWGPORepository.CWGPORepositoryItemList _repositoryItems = new CWGPORepository.CWGPORepositoryItemList();
		private string _pastQueriesFile;

		public CWRSoP()
		{
			_pastQueriesFile = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"SolneLio\Active Administrator"), "RSoPQueries.xml");
		}

		/// <summary>
		/// Keeps the past queries in this file.
		/// </summary>
		public CWRSoP(string pastQueriesFile)
		{
			_pastQueriesFile = pastQueriesFile;
		}

		public void SetRSoPData(string userPath, string computerPath, string computerSite, CWMemberOf userGroups, CWMemberOf computerGroups, string userMoveToOu, string computerMoveToOu, string moveToSite, bool unused, bool siteOnly, bool showDeltas, bool useOfflineRepository)
		{
			_userPath = userPath ?? "";
			_computerPath = computerPath ?? "";
			_computerSite = computerSite ?? "";
			_userGroups = userGroups;
			_computerGroups = computerGroups;
			_userMoveToOu = userMoveToOu ?? "";
			_computerMoveToOu = computerMoveToOu ?? "";
			_moveToSite = moveToSite ?? "";
			_siteOnly = siteOnly;
			_showDeltas = showDeltas;
			_useOfflineRepository = useOfflineRepository;
		}

		/// <summary>
		/// Orders the links of the scopes (site, domain, OUs from the top down) the way Group
		/// Policy applies them: scope by scope, each scope's links in gPLink order; a scope that
		/// blocks inheritance blocks the links above it; enforced links come last, the highest
		/// scope's last so that it wins; a disabled link does not apply.
		/// </summary>
		public static CWRSoPItemList OrderLinks(IList<CWRSoPScope> scopes)
		{
			CWRSoPItemList items = new CWRSoPItemList();
			CWRSoPItemList enforced = new CWRSoPItemList();
			foreach (CWRSoPScope scope in scopes)
			{
				if (scope.m_bBlockInheritance)
				{
					foreach (CWRSoPItem above in items)
					{
						above.m_bIsBlocked = true;
						above.m_bApply = false;
					}
				}
				foreach (CWGPOContainer.CWGPOContainerLink link in scope.m_links)
				{
					CWRSoPItem item = new CWRSoPItem();
					item.m_strDSPath = link._Path;
					item.m_strDisplayName = link._name;
					item.m_strLinkPath = scope.m_strPath;
					item.m_strLinkDisplayPath = new CWADsPathname(scope.m_strPath, false).GetX500DN();
					item.m_nGPOLink = scope.m_nGPOLink;
					item.m_bIsNoOverride = link._NoOverride == true;
					item.m_bIsDisabled = link._Disabled == true;
					item.m_bApply = !item.m_bIsDisabled;
					(item.m_bIsNoOverride ? enforced : items).Add(item);
				}
			}
			enforced.Reverse();
			items.AddRange(enforced);
			return items;
		}

		/// <summary>
		/// Marks each GPO of what-if items that is not among the current items as added, and adds
		/// the current items that are no longer there as removed.
		/// </summary>
		public static CWRSoPItemList MarkDeltas(CWRSoPItemList whatIf, CWRSoPItemList current)
		{
			CWRSoPItemList result = new CWRSoPItemList();
			foreach (CWRSoPItem item in whatIf)
			{
				item.m_iDeltaType = (int)(current.Exists(c => SameGPO(c, item)) ? DeltaTypes.eDeltaTypeNoChange : DeltaTypes.eDeltaTypeAdded);
				result.Add(item);
			}
			foreach (CWRSoPItem item in current)
			{
				if (!whatIf.Exists(w => SameGPO(w, item)))
				{
					item.m_iDeltaType = (int)DeltaTypes.eDeltaTypeRemoved;
					result.Add(item);
				}
			}
			return result;
		}

		private static bool SameGPO(CWRSoPItem a, CWRSoPItem b)
		{
			return string.Equals(new CWADsPathname(a.m_strDSPath, false).GetX500DN(), new CWADsPathname(b.m_strDSPath, false).GetX500DN(), StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// The site (when given) and the domain and OUs above a container, from the top down, with
		/// their links as the directory holds them.
		/// </summary>
		public static List<CWRSoPScope> GetScopes(string containerPath, string siteName, bool siteOnly)
		{
			List<CWRSoPScope> scopes = new List<CWRSoPScope>();
			CWADsPathname pathname = new CWADsPathname(containerPath, false);
			string server = pathname.GetServerName();
			string prefix = "LDAP://" + (server.Length > 0 ? server + "/" : "");
			if (!string.IsNullOrEmpty(siteName))
			{
				using (DirectoryEntry rootDse = new DirectoryEntry(prefix + "RootDSE"))
					scopes.Add(ReadScope(prefix + "CN=" + siteName + ",CN=Sites," + rootDse.Properties["configurationNamingContext"].Value, GPLINK_SITE));
			}
			if (siteOnly)
				return scopes;
			string dn = pathname.GetX500DN();
			List<string> ancestors = new List<string>();
			while (dn.Length > 0)
			{
				if (!dn.StartsWith("CN=", StringComparison.OrdinalIgnoreCase) || dn.StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
					ancestors.Insert(0, dn);
				if (dn.StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
					break;
				int comma = IndexOfUnescapedComma(dn);
				dn = comma < 0 ? "" : dn.Substring(comma + 1);
			}
			for (int i = 0; i < ancestors.Count; i++)
				scopes.Add(ReadScope(prefix + ancestors[i], i == 0 ? GPLINK_DOMAIN : GPLINK_OU));
			return scopes;
		}

		private static int IndexOfUnescapedComma(string dn)
		{
			for (int i = 0; i < dn.Length; i++)
			{
				if (dn[i] == '\\')
					i++;
				else if (dn[i] == ',')
					return i;
			}
			return -1;
		}

		private static CWRSoPScope ReadScope(string path, int linkType)
		{
			CWRSoPScope scope = new CWRSoPScope();
			scope.m_strPath = path;
			scope.m_nGPOLink = linkType;
			using (DirectoryEntry entry = new DirectoryEntry(path))
			{
				scope.m_links = CWGPOContainer.ParseGPLink(Convert.ToString(entry.Properties["gPLink"].Value));
				scope.m_bBlockInheritance = linkType != GPLINK_SITE && CWGPOContainer.IsBlockInheritance(Convert.ToString(entry.Properties["gPOptions"].Value));
			}
			return scope;
		}

		/// <summary>
		/// The container an account is in (its parent), or the container given for the what-if.
		/// </summary>
		private static string GetContainer(string accountPath, string moveToOu)
		{
			if (!string.IsNullOrEmpty(moveToOu))
				return moveToOu;
			using (DirectoryEntry entry = new DirectoryEntry(accountPath))
			{
				string schemaClass = entry.SchemaClassName;
				if (schemaClass != "user" && schemaClass != "computer" && schemaClass != "inetOrgPerson")
					return accountPath;
				return entry.Parent.Path;
			}
		}

		/// <summary>
		/// The GPOs that would apply to the computer (or user) of the query, in the order they
		/// apply, with why one would not; with deltas, compared with where the account is now.
		/// </summary>
		public CWRSoPItemList GetResultantGPOs(bool computer)
		{
			string account = computer ? _computerPath : _userPath;
			if (account.Length == 0)
				return new CWRSoPItemList();
			string site = _moveToSite.Length > 0 ? _moveToSite : _computerSite;
			CWRSoPItemList items = Resolve(account, GetContainer(account, computer ? _computerMoveToOu : _userMoveToOu), site, computer);
			if (!_showDeltas)
				return items;
			return MarkDeltas(items, Resolve(account, GetContainer(account, ""), _computerSite, computer));
		}

		private CWRSoPItemList Resolve(string account, string container, string site, bool computer)
		{
			CWRSoPItemList items = OrderLinks(GetScopes(container, site, _siteOnly));
			CWMemberOf groups = computer ? _computerGroups : _userGroups;
			HashSet<string> sids = groups == null ? new HashSet<string>() : groups.GetSids();
			sids.Add(CWMemberOf.EVERYONE_SID);
			sids.Add(CWMemberOf.AUTHENTICATED_USERS_SID);
			using (DirectoryEntry entry = new DirectoryEntry(account))
			{
				if (entry.Properties["objectSid"].Value is byte[])
					sids.Add(new SecurityIdentifier((byte[])entry.Properties["objectSid"].Value, 0).Value);
			}
			foreach (CWRSoPItem item in items)
			{
				try
				{
					using (DirectoryEntry gpo = new DirectoryEntry(item.m_strDSPath))
					{
						item.m_strDisplayName = Convert.ToString(gpo.Properties["displayName"].Value);
						int flags = Convert.ToInt32(gpo.Properties["flags"].Value ?? 0);
						int version = Convert.ToInt32(gpo.Properties["versionNumber"].Value ?? 0);
						if ((flags & (computer ? 2 : 1)) != 0)
							item.m_bIsDisabled = true;
						item.m_bIsEmpty = (computer ? version & 0xFFFF : version >> 16) == 0;
						item.m_bIsFilteredOut = !IsApplyAllowed(gpo.ObjectSecurity.GetAccessRules(true, true, typeof(SecurityIdentifier)), sids);
						if (computer)
							item.m_bIsLoopBackGPO = new CWGPOList.CWGroupPolicyObject(item.m_strDSPath).GetLoopbackModeString() != CWGPOList.CWGroupPolicyObject.LoopbackModeString(0);
					}
				}
				catch (COMException)
				{
					item.m_bNotFound = true;
				}
				if (_useOfflineRepository && _repositoryItems.Exists(r => string.Equals(r.m_sUniqueName, new CWADsPathname(item.m_strDSPath, false).GetLeafName(), StringComparison.OrdinalIgnoreCase)))
					item.m_strDisplayName += " (Offline Repository)";
				item.m_bApply = item.m_bApply && !item.m_bIsDisabled && !item.m_bIsFilteredOut && !item.m_bNotFound;
			}
			return items;
		}

		/// <summary>
		/// Whether the ACL lets one of these SIDs apply the GPO: an allowed Apply Group Policy
		/// right and no denied one.
		/// </summary>
		public static bool IsApplyAllowed(AuthorizationRuleCollection rules, HashSet<string> sids)
		{
			Guid applyGroupPolicy = new Guid("edacfd8f-ffb3-11d1-b41d-00a0c968f939");
			bool allowed = false;
			foreach (ActiveDirectoryAccessRule rule in rules)
			{
				if (!sids.Contains(rule.IdentityReference.Value) || (rule.ActiveDirectoryRights & ActiveDirectoryRights.ExtendedRight) == 0)
					continue;
				if (rule.ObjectType != applyGroupPolicy && rule.ObjectType != Guid.Empty)
					continue;
				if (rule.AccessControlType == AccessControlType.Deny)
					return false;
				allowed = true;
			}
			return allowed;
		}

		/// <summary>
		/// Runs the query in GPMC's planning mode and shows its settings report.
		/// </summary>
		public void ShowRSoPSettingsReport()
		{
			dynamic constants;
			dynamic gpm = CWGPMC.GetGPM(out constants);
			dynamic rsop = gpm.GetRSOP(constants.RSOPModePlanning, "", 0);
			string any = _computerPath.Length > 0 ? _computerPath : _userPath;
			CWADsPathname pathname = new CWADsPathname(any, false);
			rsop.PlanningDomainController = pathname.GetServerName().Length > 0 ? pathname.GetServerName() : pathname.GetDomainName();
			string site = _moveToSite.Length > 0 ? _moveToSite : _computerSite;
			if (site.Length > 0)
				rsop.PlanningSiteName = site;
			if (!_siteOnly)
			{
				SetPlanningTarget(rsop, _userPath, _userMoveToOu, false);
				SetPlanningTarget(rsop, _computerPath, _computerMoveToOu, true);
			}
			rsop.CreateQueryResults();
			try
			{
				CWGPMC.ShowReport(rsop);
			}
			finally
			{
				rsop.ReleaseQueryResults();
			}
		}

		private static void SetPlanningTarget(dynamic rsop, string account, string moveToOu, bool computer)
		{
			if (account.Length == 0)
				return;
			string container = GetContainer(account, "");
			string accountDN = new CWADsPathname(account, false).GetX500DN();
			if (container == account)
			{
				if (computer) rsop.PlanningComputerSOM = accountDN; else rsop.PlanningUserSOM = accountDN;
				return;
			}
			if (computer) rsop.PlanningComputer = accountDN; else rsop.PlanningUser = accountDN;
			if (!string.IsNullOrEmpty(moveToOu))
			{
				string ouDN = new CWADsPathname(moveToOu, false).GetX500DN();
				if (computer) rsop.PlanningComputerSOM = ouDN; else rsop.PlanningUserSOM = ouDN;
			}
		}

		/// <summary>
		/// Shows the resultant GPOs of the computer and the user as an HTML list.
		/// </summary>
		public void ShowRSoPListReport()
		{
			StringBuilder html = new StringBuilder("<html><body>");
			foreach (bool computer in new bool[] { true, false })
			{
				html.Append("<h2>" + (computer ? "Computer: " + CWGPMC.Escape(_computerPath) : "User: " + CWGPMC.Escape(_userPath)) + "</h2><table border=1><tr><th>GPO</th><th>Applied</th><th>Linked To</th><th>Notes</th></tr>");
				foreach (CWRSoPItem item in GetResultantGPOs(computer))
				{
					List<string> notes = new List<string>();
					if (item.m_bIsNoOverride) notes.Add("Enforced");
					if (item.m_bIsBlocked) notes.Add("Blocked");
					if (item.m_bIsDisabled) notes.Add("Disabled");
					if (item.m_bIsFilteredOut) notes.Add("Filtered out");
					if (item.m_bNotFound) notes.Add("Not found");
					if (item.m_bIsEmpty) notes.Add("Empty");
					if (item.m_bIsLoopBackGPO) notes.Add("Loopback");
					if (item.m_iDeltaType != (int)DeltaTypes.eDeltaTypeNoChange) notes.Add(((DeltaTypes)item.m_iDeltaType).ToString().Substring(10));
					html.Append("<tr><td>" + CWGPMC.Escape(item.m_strDisplayName) + "</td><td>" + item.m_bApply + "</td><td>" + CWGPMC.Escape(item.m_strLinkDisplayPath) + "</td><td>" + string.Join(", ", notes.ToArray()) + "</td></tr>");
				}
				html.Append("</table>");
			}
			html.Append("</body></html>");
			string file = Path.Combine(Path.GetTempPath(), "AA_RSoPList_" + Guid.NewGuid().ToString("N") + ".htm");
			File.WriteAllText(file, html.ToString());
			CWGPMC.OpenFile(file);
		}

		/// <summary>
		/// The saved queries, or null when none have been saved.
		/// </summary>
		public CWRSoPQueryList GetPastQueries()
		{
			if (!File.Exists(_pastQueriesFile))
				return null;
			using (FileStream stream = File.OpenRead(_pastQueriesFile))
				return (CWRSoPQueryList)new XmlSerializer(typeof(CWRSoPQueryList)).Deserialize(stream);
		}

		/// <summary>
		/// Stores the queries; one that has no name yet is named after its user and computer and
		/// the time it was saved ("Bob, PC1 (date)").
		/// </summary>
		public void SavePastQueries(CWRSoPQueryList queries)
		{
			foreach (CWRSoPQueryItem query in queries)
			{
				if (string.IsNullOrEmpty(query.m_sDisplayName))
				{
					List<string> names = new List<string>();
					foreach (string path in new string[] { query.m_sUserPath, query.m_sMachinePath })
					{
						if (!string.IsNullOrEmpty(path))
							names.Add(new CWADsPathname(path, false).GetLeafName());
					}
					query.m_sDisplayName = string.Join(", ", names.ToArray()) + " (" + DateTime.Now.ToString("g") + ")";
				}
			}
			Directory.CreateDirectory(Path.GetDirectoryName(_pastQueriesFile));
			using (FileStream stream = File.Create(_pastQueriesFile))
				new XmlSerializer(typeof(CWRSoPQueryList)).Serialize(stream, queries);
		}

		[DllImport("netapi32.dll", CharSet = CharSet.Unicode)]
		private static extern int DsGetSiteName(string computerName, out IntPtr siteName);

		[DllImport("netapi32.dll")]
		private static extern int NetApiBufferFree(IntPtr buffer);

		/// <summary>
		/// The sites of the forest; the one the computer is in now is the default.
		/// </summary>
		public CWRSoPSiteList GetSitesForComputer(string computerPath)
		{
			CWRSoPSiteList sites = new CWRSoPSiteList();
			string current = "";
			CWADsPathname pathname = new CWADsPathname(computerPath ?? "", false);
			if (!string.IsNullOrEmpty(computerPath))
			{
				using (DirectoryEntry computer = new DirectoryEntry(computerPath))
				{
					IntPtr buffer;
					string host = Convert.ToString(computer.Properties["dNSHostName"].Value);
					if (host.Length > 0 && DsGetSiteName(host, out buffer) == 0)
					{
						current = Marshal.PtrToStringUni(buffer);
						NetApiBufferFree(buffer);
					}
				}
			}
			string prefix = "LDAP://" + (pathname.GetServerName().Length > 0 ? pathname.GetServerName() + "/" : "");
			string configNC;
			using (DirectoryEntry rootDse = new DirectoryEntry(prefix + "RootDSE"))
				configNC = Convert.ToString(rootDse.Properties["configurationNamingContext"].Value);
			using (DirectoryEntry sitesEntry = new DirectoryEntry(prefix + "CN=Sites," + configNC))
			using (DirectorySearcher searcher = new DirectorySearcher(sitesEntry, "(objectClass=site)", new string[] { "cn" }, SearchScope.OneLevel))
			{
				foreach (SearchResult result in searcher.FindAll())
				{
					CWRSoPSiteItem site = new CWRSoPSiteItem();
					site.m_sSiteName = Convert.ToString(result.Properties["cn"][0]);
					site.m_bIsDefault = string.Equals(site.m_sSiteName, current, StringComparison.OrdinalIgnoreCase);
					sites.Add(site);
				}
			}
			sites.Sort((a, b) => string.Compare(a.m_sSiteName, b.m_sSiteName, StringComparison.OrdinalIgnoreCase));
			return sites;
		}

		/// <summary>
		/// Lets the user pick the GPOs of the offline repository that the query uses in place of
		/// the live ones.
		/// </summary>
		public void PickOfflineRepositoryGPOsDlg()
		{
			CWGPORepository repository = new CWGPORepository();
			CWGPORepository.CWGPORepositoryItemList all = new CWGPORepository.CWGPORepositoryItemList();
			foreach (string domain in repository.GetRepositoryDomains())
				all.AddRange(repository.GetRepositoryDomainGPOs(Path.Combine(repository.GetBasePath(), domain)));
			using (Form form = new Form())
			using (CheckedListBox list = new CheckedListBox())
			using (Button ok = new Button())
			{
				form.Text = "Offline Repository GPOs";
				form.Size = new System.Drawing.Size(420, 420);
				form.StartPosition = FormStartPosition.CenterParent;
				list.Dock = DockStyle.Fill;
				list.CheckOnClick = true;
				foreach (CWGPORepository.CWGPORepositoryItem item in all)
					list.Items.Add(item.m_sDisplayName + " (" + item.m_sDomain + ")", _repositoryItems.Exists(r => r.m_sUniqueName == item.m_sUniqueName));
				ok.Text = "OK";
				ok.Dock = DockStyle.Bottom;
				ok.DialogResult = DialogResult.OK;
				form.AcceptButton = ok;
				form.Controls.Add(list);
				form.Controls.Add(ok);
				if (form.ShowDialog() != DialogResult.OK)
					return;
				_repositoryItems = new CWGPORepository.CWGPORepositoryItemList();
				foreach (int index in list.CheckedIndices)
					_repositoryItems.Add(all[index]);
			}
		}

		public CWGPORepository.CWGPORepositoryItemList GetRepositoryItems()
		{
			return _repositoryItems;
		}
	}
}
