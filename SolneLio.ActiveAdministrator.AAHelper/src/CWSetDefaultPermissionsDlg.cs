using System;
using System.DirectoryServices;
using System.Security.AccessControl;
using System.Windows.Forms;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// Asks to replace the permissions of an object (and, if chosen, of the objects below it) by
	/// the default permissions of its class from the schema, and does so on OK.
	/// </summary>
	public class CWSetDefaultPermissionsDlg : Form
	{
		private string _path;
		private CheckBox _children = new CheckBox();

		public CWSetDefaultPermissionsDlg(string path)
		{
			_path = path;
			Text = "Set Default Permissions";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(460, 150);
			Label label = new Label { Left = 12, Top = 12, Width = 436, Height = 50, Text = "The permissions of " + new CWADsPathname(path, false).GetX500DN() + " will be replaced by the default permissions of its object class." };
			_children.Text = "Also set the default permissions of all objects below it";
			_children.SetBounds(12, 70, 436, 24);
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 292, Top = 112 };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 373, Top = 112 };
			AcceptButton = ok;
			CancelButton = cancel;
			Controls.AddRange(new Control[] { label, _children, ok, cancel });
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			if (DialogResult != DialogResult.OK)
				return;
			try
			{
				Cursor = Cursors.WaitCursor;
				using (DirectoryEntry entry = new DirectoryEntry(_path))
				{
					SetDefault(entry);
					if (_children.Checked)
					{
						using (DirectorySearcher searcher = new DirectorySearcher(entry, "(objectClass=*)", new string[] { "distinguishedName" }, SearchScope.Subtree))
						{
							searcher.PageSize = 500;
							foreach (SearchResult result in searcher.FindAll())
							{
								if (!CWADPermissions.SamePath(result.Path, _path))
									using (DirectoryEntry child = result.GetDirectoryEntry())
										SetDefault(child);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				e.Cancel = true;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private static void SetDefault(DirectoryEntry entry)
		{
			string sddl = CWADPermissions.GetDefaultSddl(new CWADsPathname(entry.Path, false).GetServerName(), entry.SchemaClassName);
			if (sddl == null)
				return;
			entry.Options.SecurityMasks = SecurityMasks.Dacl;
			ActiveDirectorySecurity sd = entry.ObjectSecurity;
			sd.SetSecurityDescriptorSddlForm(sddl, AccessControlSections.Access);
			entry.ObjectSecurity = sd;
			entry.CommitChanges();
		}
	}
}
