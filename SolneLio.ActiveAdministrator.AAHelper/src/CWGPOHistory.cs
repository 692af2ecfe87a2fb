using System;
using System.IO;
using Microsoft.Win32;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// The GPO history folder: base\domain\{GPO GUID}\yyyy_MM_dd HH.mm.ss\ holds one backup of a
	/// GPO (a GPMC backup plus AAHistory.xml with its details), as the maintenance service's purge
	/// reads it. The base path is kept under the preferences key; by default it is the GPOHistory
	/// folder of the Active Administrator share.
	/// </summary>
	public partial class CWGPOHistory
	{
		private const string HISTORY_LOCATION_VALUE = "GPO History Location";
		public const string HISTORY_DIR = "GPOHistory";
		public const string BACKUP_TIME_FORMAT = "yyyy_MM_dd HH.mm.ss";

		private string _basePath;

		public string GetBasePath()
		{
			if (_basePath != null)
				return _basePath;
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(CWAAShare.PREFERENCES_KEY))
			{
				string path = key == null ? "" : Convert.ToString(key.GetValue(HISTORY_LOCATION_VALUE, ""));
				if (path.Length == 0)
				{
					string server = new CWAAShare().GetServerName();
					if (server.Length > 0)
						path = @"\\" + server + @"\" + CWAAShare.SHARE_NAME + @"\" + HISTORY_DIR;
				}
				return path;
			}
		}

		public void SetBasePath(string path)
		{
			_basePath = path;
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(CWAAShare.PREFERENCES_KEY))
			{
				key.SetValue(HISTORY_LOCATION_VALUE, path ?? "");
			}
		}

		/// <summary>
		/// Uses this folder for this object only, without storing it.
		/// </summary>
		public CWGPOHistory(string basePath)
		{
			_basePath = basePath;
		}

		public CWGPOHistory()
		{
		}

		/// <summary>
		/// The GPOs with history in every domain folder.
		/// </summary>
		public GPOItemList GetGPOItems()
		{
			GPOItemList items = new GPOItemList();
			string basePath = GetBasePath();
			if (basePath.Length == 0 || !Directory.Exists(basePath))
				return items;
			foreach (string domainDir in Directory.GetDirectories(basePath))
				items.AddRange(GetHistoryDomainGPOs(Path.GetFileName(domainDir)));
			return items;
		}

		/// <summary>
		/// The GPOs with history in one domain, by display name.
		/// </summary>
		public GPOItemList GetHistoryDomainGPOs(string domain)
		{
			GPOItemList items = new GPOItemList();
			string domainDir = Path.Combine(GetBasePath(), domain);
			if (!Directory.Exists(domainDir))
				return items;
			foreach (string gpoDir in Directory.GetDirectories(domainDir))
			{
				GPOItem item = new GPOItem(gpoDir, domain);
				if (item.GetGPOHistoryItems().Count > 0)
					items.Add(item);
			}
			items.Sort((a, b) => string.Compare(a.m_sDisplayName, b.m_sDisplayName, StringComparison.CurrentCultureIgnoreCase));
			return items;
		}

		/// <summary>
		/// Backs the GPO up into its history folder through GPMC and records the details of the
		/// backup; returns the new snapshot folder.
		/// </summary>
		public string BackupGPO(CWGPOList.CWGroupPolicyObject gpo, string comment)
		{
			CWADsPathname pathname = new CWADsPathname(gpo.GetDSPath(), false);
			DateTime now = DateTime.Now;
			string dir = Path.Combine(Path.Combine(Path.Combine(GetBasePath(), pathname.GetDomainName()), gpo.GetGUID()), now.ToString(BACKUP_TIME_FORMAT));
			Directory.CreateDirectory(dir);
			CWGPMC.GetGPO(gpo.GetDSPath()).Backup(dir, comment ?? "");

			GPOItem.GPOHistoryItem item = new GPOItem.GPOHistoryItem(dir);
			item.m_sDisplayName = gpo.GetDisplayName();
			item.m_sGUID = gpo.GetGUID();
			item.m_dtBackupTime = now;
			item.m_sBackupTime = now.ToString();
			item.m_sRevisions = "AD " + gpo.GetRevisionString_AD() + "; SYSVOL " + gpo.GetRevisionString_SYSVOL();
			item.m_sAuditUserList = Environment.UserDomainName + "\\" + Environment.UserName;
			item.m_sAuditDCList = pathname.GetServerName();
			item.m_sComputerSettings = gpo.IsComputerSettingsEnabled() ? "Enabled" : "Disabled";
			item.m_sUserSettings = gpo.IsUserSettingsEnabled() ? "Enabled" : "Disabled";
			item.m_sComment = comment ?? "";
			item.SaveComment();
			return dir;
		}
	}
}
