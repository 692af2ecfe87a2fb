using System;
using System.DirectoryServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// Finds the objects below a container whose permissions name an account, with the rules
	/// found, one row per entry.
	/// </summary>
	public class CADFindPermissionsDlg
	{
		public void Show(int hwnd, string path)
		{
			Form form = new Form();
			TextBox account = new TextBox { Left = 80, Top = 10, Width = 300 };
			CheckBox inherited = new CheckBox { Text = "Include inherited permissions", Left = 80, Top = 38, Width = 250 };
			Button find = new Button { Text = "Find", Left = 390, Top = 8 };
			ListView list = new ListView { Left = 10, Top = 68, Width = 760, Height = 380, View = View.Details, FullRowSelect = true, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
			list.Columns.Add("Object", 280);
			list.Columns.Add("Type", 60);
			list.Columns.Add("Permission", 230);
			list.Columns.Add("Applies To", 180);
			form.Text = "Find Permissions - " + new CWADsPathname(path, false).GetX500DN();
			form.ClientSize = new System.Drawing.Size(780, 460);
			form.AcceptButton = find;
			form.Controls.AddRange(new Control[] { new Label { Text = "Account:", Left = 10, Top = 13, Width = 70 }, account, inherited, find, list });
			find.Click += delegate
			{
				list.Items.Clear();
				try
				{
					form.Cursor = Cursors.WaitCursor;
					SecurityIdentifier sid = ResolveAccount(account.Text.Trim());
					foreach (string[] row in FindPermissions(path, sid, inherited.Checked))
						list.Items.Add(new ListViewItem(row));
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, form.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					form.Cursor = Cursors.Default;
				}
			};
			form.Show(NativeWindow.FromHandle(new IntPtr(hwnd)));
		}

		private static SecurityIdentifier ResolveAccount(string account)
		{
			if (account.StartsWith("S-1-", StringComparison.OrdinalIgnoreCase))
				return new SecurityIdentifier(account);
			return (SecurityIdentifier)new NTAccount(account).Translate(typeof(SecurityIdentifier));
		}

		private static System.Collections.Generic.List<string[]> FindPermissions(string path, SecurityIdentifier sid, bool includeInherited)
		{
			System.Collections.Generic.List<string[]> rows = new System.Collections.Generic.List<string[]>();
			string dc = new CWADsPathname(path, false).GetServerName();
			CWADPermissions permissions = new CWADPermissions();
			using (DirectoryEntry root = new DirectoryEntry(path))
			using (DirectorySearcher searcher = new DirectorySearcher(root, "(objectClass=*)", new string[] { "distinguishedName", "objectClass", "nTSecurityDescriptor" }, SearchScope.Subtree))
			{
				searcher.PageSize = 500;
				searcher.SecurityMasks = SecurityMasks.Dacl;
				foreach (SearchResult result in searcher.FindAll())
				{
					if (result.Properties["nTSecurityDescriptor"].Count == 0)
						continue;
					RawAcl dacl = new RawSecurityDescriptor((byte[])result.Properties["nTSecurityDescriptor"][0], 0).DiscretionaryAcl;
					RawAcl found = CWADPermissions.AcesOf(dacl, sid);
					if (found.Count == 0)
						continue;
					string objectClass = result.Properties["objectClass"][result.Properties["objectClass"].Count - 1].ToString();
					foreach (CWADPermissions.CWPerm perm in permissions.BuildPermList(found, null, null, dc, objectClass, !includeInherited, false))
						rows.Add(new string[] { result.Properties["distinguishedName"][0].ToString(), perm._type, perm._permission, perm._appliesTo });
				}
			}
			return rows;
		}
	}
}
