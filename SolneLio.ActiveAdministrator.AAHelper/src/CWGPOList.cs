using System;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// The group policy objects of a domain (the groupPolicyContainer objects under
	/// CN=Policies,CN=System) and the actions on several of them: new, back up, restore.
	/// </summary>
	public partial class CWGPOList
	{
		/// <summary>
		/// The GPOs of the domain a domain controller (or domain name) serves, by display name.
		/// </summary>
		public GroupPolicyObjectList GetGroupPolicyObjectList(string dcOrDomain)
		{
			GroupPolicyObjectList list = new GroupPolicyObjectList();
			string prefix = "LDAP://" + dcOrDomain + "/";
			string domainDN;
			using (DirectoryEntry rootDse = new DirectoryEntry(prefix + "RootDSE"))
				domainDN = Convert.ToString(rootDse.Properties["defaultNamingContext"].Value);
			using (DirectoryEntry policies = new DirectoryEntry(prefix + "CN=Policies,CN=System," + domainDN))
			using (DirectorySearcher searcher = new DirectorySearcher(policies, "(objectClass=groupPolicyContainer)", new string[] { "displayName" }, SearchScope.OneLevel))
			{
				searcher.PageSize = 500;
				foreach (SearchResult result in searcher.FindAll())
					list.Add(new CWGroupPolicyObject(result.Path));
			}
			list.Sort((a, b) => string.Compare(a.GetDisplayName(), b.GetDisplayName(), StringComparison.CurrentCultureIgnoreCase));
			return list;
		}

		/// <summary>
		/// Asks for a name and creates a new, empty GPO in the domain of the domain controller.
		/// </summary>
		public void NewGPOEx(string dc)
		{
			string name = Interaction.InputBox("Name of the new Group Policy Object:", "New Group Policy Object", "New Group Policy Object", -1, -1).Trim();
			if (name.Length == 0)
				return;
			string domainDN;
			using (DirectoryEntry rootDse = new DirectoryEntry("LDAP://" + dc + "/RootDSE"))
				domainDN = Convert.ToString(rootDse.Properties["defaultNamingContext"].Value);
			IGroupPolicyObject gpo = (IGroupPolicyObject)new GroupPolicyObject();
			try
			{
				Marshal.ThrowExceptionForHR(gpo.New("LDAP://" + dc + "/" + domainDN, name, 0));
			}
			finally
			{
				Marshal.ReleaseComObject(gpo);
			}
		}

		/// <summary>
		/// Backs each GPO of the list up into the GPO history, with a comment the user gives.
		/// </summary>
		public void DoBackup(string domain, GroupPolicyObjectList list)
		{
			string comment = Interaction.InputBox("Comment for the backup:", "Back Up Group Policy Objects", "", -1, -1);
			CWGPOHistory history = new CWGPOHistory();
			if (history.GetBasePath().Length == 0)
				throw new InvalidOperationException("No GPO history location is set.");
			foreach (CWGroupPolicyObject gpo in list)
				history.BackupGPO(gpo, comment);
			MessageBox.Show(list.Count + " group policy object(s) of " + domain + " were backed up to " + history.GetBasePath() + ".", "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Lets the user pick a backup folder of a GPO and restores (imports) it into the GPO it
		/// was made from.
		/// </summary>
		public void DoRestore()
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				dialog.Description = "Select the folder of the GPO backup to restore.";
				dialog.SelectedPath = new CWGPOHistory().GetBasePath();
				if (dialog.ShowDialog() != DialogResult.OK)
					return;
				CWGPOHistory.GPOItem.GPOHistoryItem item = new CWGPOHistory.GPOItem.GPOHistoryItem(dialog.SelectedPath);
				if (MessageBox.Show("Restore the group policy object " + item.m_sDisplayName + " to the backup of " + item.m_sBackupTime + "?", "Active Administrator", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					item.Rollback();
			}
		}
	}
}
