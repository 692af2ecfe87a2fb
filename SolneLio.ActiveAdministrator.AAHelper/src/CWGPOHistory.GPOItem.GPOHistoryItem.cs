using System;
using System.IO;
using System.Xml;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOHistory
	{
		public partial class GPOItem
		{
			/// <summary>
			/// One backup of a GPO in the history folder: a folder named by its backup time that
			/// holds the GPMC backup and AAHistory.xml with the details shown here.
			/// </summary>
			public partial class GPOHistoryItem
			{
				public const string INFO_FILE = "AAHistory.xml";

				public string m_sDisplayName;
				public string m_sGUID;
				public string m_sBackupTime;
				public string m_sRevisions;
				public string m_sAuditUserList;
				public string m_sAuditDCList;
				public string m_sComputerSettings;
				public string m_sUserSettings;
				public string m_sComment;
				public DateTime m_dtBackupTime;
				private readonly string _dir;

				public GPOHistoryItem(string dir)
				{
					_dir = dir;
					DateTime.TryParseExact(Path.GetFileName(dir), BACKUP_TIME_FORMAT, null, System.Globalization.DateTimeStyles.None, out m_dtBackupTime);
					m_sBackupTime = m_dtBackupTime.ToString();
					string file = Path.Combine(dir, INFO_FILE);
					if (!File.Exists(file))
						return;
					XmlDocument doc = new XmlDocument();
					doc.Load(file);
					XmlElement root = doc.DocumentElement;
					m_sDisplayName = Read(root, "DisplayName");
					m_sGUID = Read(root, "GUID");
					m_sRevisions = Read(root, "Revisions");
					m_sAuditUserList = Read(root, "AuditUsers");
					m_sAuditDCList = Read(root, "AuditDCs");
					m_sComputerSettings = Read(root, "ComputerSettings");
					m_sUserSettings = Read(root, "UserSettings");
					m_sComment = Read(root, "Comment");
				}

				private static string Read(XmlElement root, string name)
				{
					XmlElement element = root[name];
					return element == null ? "" : element.InnerText;
				}

				/// <summary>
				/// Writes the details of the backup, with the comment as it is now, to AAHistory.xml.
				/// </summary>
				public void SaveComment()
				{
					XmlDocument doc = new XmlDocument();
					XmlElement root = doc.CreateElement("GPOHistoryItem");
					doc.AppendChild(root);
					string[,] values = { { "DisplayName", m_sDisplayName }, { "GUID", m_sGUID }, { "Revisions", m_sRevisions }, { "AuditUsers", m_sAuditUserList }, { "AuditDCs", m_sAuditDCList }, { "ComputerSettings", m_sComputerSettings }, { "UserSettings", m_sUserSettings }, { "Comment", m_sComment } };
					for (int i = 0; i < values.GetLength(0); i++)
						root.AppendChild(doc.CreateElement(values[i, 0])).InnerText = values[i, 1] ?? "";
					doc.Save(Path.Combine(_dir, INFO_FILE));
				}

				public void DeleteHistoryItem()
				{
					Directory.Delete(_dir, true);
				}

				/// <summary>
				/// The GPMC backup in this folder (the subfolder named by the backup's ID).
				/// </summary>
				private dynamic GetBackup()
				{
					dynamic constants;
					dynamic gpm = CWGPMC.GetGPM(out constants);
					foreach (string dir in Directory.GetDirectories(_dir))
					{
						if (File.Exists(Path.Combine(dir, "bkupInfo.xml")))
							return gpm.GetBackupDir(_dir).GetBackup(Path.GetFileName(dir));
					}
					throw new FileNotFoundException("No GPO backup was found in " + _dir + ".");
				}

				public void ShowReport()
				{
					CWGPMC.ShowReport(GetBackup());
				}

				/// <summary>
				/// Shows the lines of the settings report of this backup and of the other one that
				/// are in only one of them.
				/// </summary>
				public void ShowReport_Diff(GPOHistoryItem other)
				{
					CWGPMC.ShowDifferenceReport(m_sDisplayName, "the backup of " + m_sBackupTime, GetBackup(), "the backup of " + other.m_sBackupTime, other.GetBackup());
				}

				/// <summary>
				/// Restores the GPO in Active Directory to the settings of this backup.
				/// </summary>
				public void Rollback()
				{
					dynamic backup = GetBackup();
					CWGPMC.GetDomain(backup.GPODomain, "").GetGPO(backup.GPOID).Import(0, backup);
				}
			}
		}
	}
}
