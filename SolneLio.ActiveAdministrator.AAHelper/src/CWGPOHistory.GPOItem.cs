using System;
using System.DirectoryServices;
using System.IO;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOHistory
	{
		/// <summary>
		/// A GPO whose earlier versions are kept in the GPO history folder (one folder per GPO,
		/// named by its GUID, under its domain's folder).
		/// </summary>
		public partial class GPOItem
		{
			public string m_sDisplayName;
			public string m_sDomain;
			public string m_sGUID;
			private readonly string _dir;

			public GPOItem(string dir, string domain)
			{
				_dir = dir;
				m_sDomain = domain;
				m_sGUID = Path.GetFileName(dir);
				m_sDisplayName = m_sGUID;
				GPOHistoryItemList items = GetGPOHistoryItems();
				if (items.Count > 0 && !string.IsNullOrEmpty(items[0].m_sDisplayName))
					m_sDisplayName = items[0].m_sDisplayName;
			}

			/// <summary>
			/// The ADsPath of the GPO in its domain.
			/// </summary>
			public string GetGPOPath()
			{
				return "LDAP://CN=" + m_sGUID + ",CN=Policies,CN=System,DC=" + m_sDomain.Replace(".", ",DC=");
			}

			public bool GPOExistsInAD()
			{
				try
				{
					return DirectoryEntry.Exists(GetGPOPath());
				}
				catch (Exception)
				{
					return false;
				}
			}

			public void EditGPO()
			{
				CWGPMC.EditGPO(GetGPOPath());
			}

			/// <summary>
			/// Removes every backup of the GPO.
			/// </summary>
			public void DeleteGPOItem()
			{
				Directory.Delete(_dir, true);
			}

			/// <summary>
			/// The backups of the GPO, newest first; folders whose name is no backup time (e.g. ADM)
			/// are skipped.
			/// </summary>
			public GPOHistoryItemList GetGPOHistoryItems()
			{
				GPOHistoryItemList items = new GPOHistoryItemList();
				if (!Directory.Exists(_dir))
					return items;
				foreach (string dir in Directory.GetDirectories(_dir))
				{
					DateTime time;
					if (DateTime.TryParseExact(Path.GetFileName(dir), BACKUP_TIME_FORMAT, null, System.Globalization.DateTimeStyles.None, out time))
						items.Add(new GPOHistoryItem(dir));
				}
				items.Sort((a, b) => b.m_dtBackupTime.CompareTo(a.m_dtBackupTime));
				return items;
			}
		}
	}
}
