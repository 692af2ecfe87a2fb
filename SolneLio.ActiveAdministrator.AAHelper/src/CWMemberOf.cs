using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Security.Principal;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// The group membership of a user or computer account, used for resultant set of policy: the
	/// groups it is in (with nested and primary groups, from tokenGroups) and the groups a what-if
	/// query adds. The order stays as the rows of the groups grid show it.
	/// </summary>
	public partial class CWMemberOf
	{
		public const string EVERYONE_SID = "S-1-1-0";
		public const string AUTHENTICATED_USERS_SID = "S-1-5-11";

		private readonly CGroupMembershipList _groups = new CGroupMembershipList();

		public CWMemberOf()
		{
		}

		/// <summary>
		/// Loads the security groups of the account (with nested groups when transitive).
		/// </summary>
		public CWMemberOf(string adsPath, bool transitive)
		{
			using (DirectoryEntry account = new DirectoryEntry(adsPath))
			{
				string server = new CWADsPathname(adsPath, false).GetServerName();
				string prefix = "LDAP://" + (server.Length > 0 ? server + "/" : "");
				if (transitive)
				{
					account.RefreshCache(new string[] { "tokenGroups" });
					foreach (byte[] sid in account.Properties["tokenGroups"])
						AddRSoPMemberOf(prefix + "<SID=" + new SecurityIdentifier(sid, 0).Value + ">", true);
				}
				else
				{
					foreach (string dn in account.Properties["memberOf"])
						AddRSoPMemberOf(prefix + dn, true);
				}
			}
		}

		public void AddEveryoneGroup()
		{
			AddWellKnown("Everyone", EVERYONE_SID);
		}

		public void AddAuthenticatedUsers()
		{
			AddWellKnown("Authenticated Users", AUTHENTICATED_USERS_SID);
		}

		private void AddWellKnown(string name, string sid)
		{
			if (_groups.Exists(g => g.m_strSid == sid))
				return;
			CGroupMembership group = new CGroupMembership();
			group.m_strName = name;
			group.m_strClass = "group";
			group.m_strPath = "";
			group.m_strSid = sid;
			_groups.Add(group);
		}

		public CGroupMembershipList GetGroupMembershipList()
		{
			return _groups;
		}

		/// <summary>
		/// Adds the group with this ADsPath (read from the directory when readGroup is true).
		/// </summary>
		public void AddRSoPMemberOf(string groupPath, bool readGroup)
		{
			CGroupMembership group = new CGroupMembership();
			group.m_strPath = groupPath;
			group.m_strClass = "group";
			group.m_strName = new CWADsPathname(groupPath, false).GetLeafName();
			if (readGroup)
			{
				using (DirectoryEntry entry = new DirectoryEntry(groupPath))
				{
					group.m_strName = Convert.ToString(entry.Properties["name"].Value);
					group.m_strClass = entry.SchemaClassName;
					group.m_strPath = entry.Path;
					if (entry.Properties["objectSid"].Value is byte[])
						group.m_strSid = new SecurityIdentifier((byte[])entry.Properties["objectSid"].Value, 0).Value;
				}
			}
			_groups.Add(group);
		}

		public void RemoveMemberOf(int index)
		{
			_groups.RemoveAt(index);
		}

		/// <summary>
		/// The SIDs of the groups (those known).
		/// </summary>
		public HashSet<string> GetSids()
		{
			HashSet<string> sids = new HashSet<string>();
			foreach (CGroupMembership group in _groups)
			{
				if (!string.IsNullOrEmpty(group.m_strSid))
					sids.Add(group.m_strSid);
			}
			return sids;
		}
	}
}
