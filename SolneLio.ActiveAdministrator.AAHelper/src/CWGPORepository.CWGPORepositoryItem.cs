using System;
using System.IO;
using System.Xml;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPORepository
	{
		/// <summary>
		/// A GPO kept in the offline GPO repository. Checking it out makes a working copy in Active
		/// Directory that can be edited; checking it in backs the working copy up into the
		/// repository and deletes it; publishing imports the repository copy into the live GPO.
		/// </summary>
		public partial class CWGPORepositoryItem
		{
			public const string INFO_FILE = "AARepository.xml";

			public string m_sDisplayName = "";
			public string m_sUniqueName = "";
			public string m_sDomain = "";
			public string m_sGPOPath = "";
			private string _checkedOutBy = "";
			private string _workingGPOPath = "";
			private readonly string _dir;

			public CWGPORepositoryItem(string dir)
			{
				_dir = dir;
				string file = Path.Combine(dir, INFO_FILE);
				if (!File.Exists(file))
					return;
				XmlDocument doc = new XmlDocument();
				doc.Load(file);
				XmlElement root = doc.DocumentElement;
				m_sDisplayName = Read(root, "DisplayName");
				m_sUniqueName = Read(root, "UniqueName");
				m_sDomain = Read(root, "Domain");
				m_sGPOPath = Read(root, "GPOPath");
				_checkedOutBy = Read(root, "CheckedOutBy");
				_workingGPOPath = Read(root, "WorkingGPOPath");
			}

			private static string Read(XmlElement root, string name)
			{
				XmlElement element = root[name];
				return element == null ? "" : element.InnerText;
			}

			/// <summary>
			/// Writes the item's details and check-out state to AARepository.xml.
			/// </summary>
			internal void Save()
			{
				Directory.CreateDirectory(_dir);
				XmlDocument doc = new XmlDocument();
				XmlElement root = doc.CreateElement("GPORepositoryItem");
				doc.AppendChild(root);
				string[,] values = { { "DisplayName", m_sDisplayName }, { "UniqueName", m_sUniqueName }, { "Domain", m_sDomain }, { "GPOPath", m_sGPOPath }, { "CheckedOutBy", _checkedOutBy }, { "WorkingGPOPath", _workingGPOPath } };
				for (int i = 0; i < values.GetLength(0); i++)
					root.AppendChild(doc.CreateElement(values[i, 0])).InnerText = values[i, 1] ?? "";
				doc.Save(Path.Combine(_dir, INFO_FILE));
			}

			/// <summary>
			/// The account that has the item checked out, or "" when nobody has.
			/// </summary>
			public string GetCheckedOutUserName()
			{
				return _checkedOutBy;
			}

			private static string CurrentUser
			{
				get { return Environment.UserDomainName + "\\" + Environment.UserName; }
			}

			/// <summary>
			/// Replaces the repository's backup by a new GPMC backup of the given GPO.
			/// </summary>
			internal void StoreBackup(dynamic gpo)
			{
				Directory.CreateDirectory(_dir);
				foreach (string dir in Directory.GetDirectories(_dir))
					Directory.Delete(dir, true);
				gpo.Backup(_dir, m_sDisplayName);
				Save();
			}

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

			private void CheckCheckedOutByMe()
			{
				if (!string.Equals(_checkedOutBy, CurrentUser, StringComparison.OrdinalIgnoreCase))
					throw new InvalidOperationException(m_sDisplayName + " is not checked out by " + CurrentUser + ".");
			}

			/// <summary>
			/// Makes a working copy of the repository's GPO in its domain and marks the item checked
			/// out by the current user.
			/// </summary>
			public void CheckOut()
			{
				if (_checkedOutBy.Length > 0)
					throw new InvalidOperationException(m_sDisplayName + " is already checked out by " + _checkedOutBy + ".");
				dynamic working = CWGPMC.GetDomain(m_sDomain, "").CreateGPO();
				working.DisplayName = m_sDisplayName + " (checked out by " + CurrentUser + ")";
				working.Import(0, GetBackup());
				_workingGPOPath = "LDAP://" + (string)working.Path;
				_checkedOutBy = CurrentUser;
				Save();
			}

			/// <summary>
			/// Backs the working copy up into the repository, deletes it and frees the item.
			/// </summary>
			public void CheckIn()
			{
				CheckCheckedOutByMe();
				dynamic working = CWGPMC.GetGPO(_workingGPOPath);
				StoreBackup(working);
				working.Delete();
				ClearCheckOut();
			}

			/// <summary>
			/// Deletes the working copy without keeping its changes and frees the item.
			/// </summary>
			public void UndoCheckOut()
			{
				CheckCheckedOutByMe();
				CWGPMC.GetGPO(_workingGPOPath).Delete();
				ClearCheckOut();
			}

			private void ClearCheckOut()
			{
				_checkedOutBy = "";
				_workingGPOPath = "";
				Save();
			}

			/// <summary>
			/// Removes the item (and its backup) from the repository.
			/// </summary>
			public void Delete()
			{
				if (_checkedOutBy.Length > 0)
					throw new InvalidOperationException(m_sDisplayName + " is checked out by " + _checkedOutBy + ".");
				Directory.Delete(_dir, true);
			}

			/// <summary>
			/// Imports the repository's settings into the live GPO in Active Directory.
			/// </summary>
			public void PublishToAD()
			{
				CWGPMC.GetGPO(m_sGPOPath).Import(0, GetBackup());
			}

			/// <summary>
			/// Opens the working copy in the Group Policy Management Editor; the item must be checked
			/// out by the current user.
			/// </summary>
			public void EditGPO()
			{
				CheckCheckedOutByMe();
				CWGPMC.EditGPO(_workingGPOPath);
			}

			public void ShowGPOReport()
			{
				CWGPMC.ShowReport(GetBackup());
			}

			/// <summary>
			/// Shows the settings that differ between the repository's copy and the live GPO.
			/// </summary>
			public void ShowCompareGPOReport()
			{
				CWGPMC.ShowDifferenceReport(m_sDisplayName, "the offline GPO", GetBackup(), "the live GPO", CWGPMC.GetGPO(m_sGPOPath));
			}
		}
	}
}
