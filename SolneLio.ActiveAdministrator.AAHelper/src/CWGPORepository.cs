using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// The offline GPO repository: base\domain\{GPO GUID}\ holds a GPMC backup of the GPO and
	/// AARepository.xml with its name, live path and check-out state. The base path is kept under
	/// the preferences key; by default it is the GPORepository folder of the Active Administrator
	/// share.
	/// </summary>
	public partial class CWGPORepository
	{
		private const string REPOSITORY_LOCATION_VALUE = "GPO Repository Location";
		public const string REPOSITORY_DIR = "GPORepository";

		private string _basePath;

		public CWGPORepository()
		{
		}

		/// <summary>
		/// Uses this folder for this object only, without storing it.
		/// </summary>
		public CWGPORepository(string basePath)
		{
			_basePath = basePath;
		}

		public string GetBasePath()
		{
			if (_basePath != null)
				return _basePath;
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(CWAAShare.PREFERENCES_KEY))
			{
				string path = key == null ? "" : Convert.ToString(key.GetValue(REPOSITORY_LOCATION_VALUE, ""));
				if (path.Length == 0)
				{
					string server = new CWAAShare().GetServerName();
					if (server.Length > 0)
						path = @"\\" + server + @"\" + CWAAShare.SHARE_NAME + @"\" + REPOSITORY_DIR;
				}
				return path;
			}
		}

		public void SetBasePath(string path)
		{
			_basePath = path;
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(CWAAShare.PREFERENCES_KEY))
			{
				key.SetValue(REPOSITORY_LOCATION_VALUE, path ?? "");
			}
		}

		/// <summary>
		/// The domains that have a folder in the repository.
		/// </summary>
		public IEnumerable<string> GetRepositoryDomains()
		{
			List<string> domains = new List<string>();
			string basePath = GetBasePath();
			if (basePath.Length > 0 && Directory.Exists(basePath))
			{
				foreach (string dir in Directory.GetDirectories(basePath))
					domains.Add(Path.GetFileName(dir));
			}
			domains.Sort(StringComparer.OrdinalIgnoreCase);
			return domains;
		}

		/// <summary>
		/// The GPOs in the folder of one domain (base\domain), by display name.
		/// </summary>
		public CWGPORepositoryItemList GetRepositoryDomainGPOs(string domainDir)
		{
			CWGPORepositoryItemList items = new CWGPORepositoryItemList();
			if (!Directory.Exists(domainDir))
				return items;
			foreach (string dir in Directory.GetDirectories(domainDir))
			{
				if (File.Exists(Path.Combine(dir, CWGPORepositoryItem.INFO_FILE)))
					items.Add(new CWGPORepositoryItem(dir));
			}
			items.Sort((a, b) => string.Compare(a.m_sDisplayName, b.m_sDisplayName, StringComparison.CurrentCultureIgnoreCase));
			return items;
		}

		/// <summary>
		/// Puts a GPO of Active Directory into the repository (replacing an earlier copy of it that
		/// is not checked out) and returns its repository item.
		/// </summary>
		public CWGPORepositoryItem AddGPO(CWGPOList.CWGroupPolicyObject gpo)
		{
			CWADsPathname pathname = new CWADsPathname(gpo.GetDSPath(), false);
			string dir = Path.Combine(Path.Combine(GetBasePath(), pathname.GetDomainName()), gpo.GetGUID());
			CWGPORepositoryItem item = new CWGPORepositoryItem(dir);
			if (item.GetCheckedOutUserName().Length > 0)
				throw new InvalidOperationException(item.m_sDisplayName + " is checked out by " + item.GetCheckedOutUserName() + ".");
			item.m_sDisplayName = gpo.GetDisplayName();
			item.m_sUniqueName = gpo.GetGUID();
			item.m_sDomain = pathname.GetDomainName();
			item.m_sGPOPath = gpo.GetDSPath();
			item.StoreBackup(CWGPMC.GetGPO(gpo.GetDSPath()));
			return item;
		}

		/// <summary>
		/// Adds GPOs to the repository: the GPO with this ADsPath, or those the user picks from the
		/// GPOs of this domain (asked for when empty).
		/// </summary>
		public void AddGPODlg(int hwnd, string domainOrPath)
		{
			IWin32Window owner = NativeWindow.FromHandle(new IntPtr(hwnd));
			try
			{
				if (!string.IsNullOrEmpty(domainOrPath) && domainOrPath.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase))
				{
					AddGPO(new CWGPOList.CWGroupPolicyObject(domainOrPath));
					return;
				}
				string domain = string.IsNullOrEmpty(domainOrPath) ? new CWBrowseDomainTree().BrowseForDomainDlg(hwnd) : domainOrPath;
				if (domain.Length == 0)
					return;
				CWGPOList.GroupPolicyObjectList gpos = new CWGPOList().GetGroupPolicyObjectList(domain);
				using (Form form = new Form())
				using (CheckedListBox list = new CheckedListBox())
				using (Button ok = new Button())
				{
					form.Text = "Add GPOs of " + domain + " to the Repository";
					form.Size = new System.Drawing.Size(420, 420);
					form.StartPosition = FormStartPosition.CenterParent;
					list.Dock = DockStyle.Fill;
					list.CheckOnClick = true;
					foreach (CWGPOList.CWGroupPolicyObject gpo in gpos)
						list.Items.Add(gpo.GetDisplayName());
					ok.Text = "OK";
					ok.Dock = DockStyle.Bottom;
					ok.DialogResult = DialogResult.OK;
					form.AcceptButton = ok;
					form.Controls.Add(list);
					form.Controls.Add(ok);
					if (form.ShowDialog(owner) != DialogResult.OK)
						return;
					foreach (int index in list.CheckedIndices)
						AddGPO(gpos[index]);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(owner, "Unable to add the GPO to the repository: " + ex.Message, "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
