using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using SolneLio.Common.ADObjectPicker;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// Administration of directory objects from the Security view: password, properties, group
	/// membership, delete, move, computer management, replication, creating objects, delegated
	/// templates and the three security reports.
	/// </summary>
	public class CWSecurity
	{
		private const string Caption = "Active Administrator";

		[ComImport, Guid("53554A38-F902-11d2-82B9-00C04F68928B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		private interface IDsAdminCreateObj
		{
			void Initialize([MarshalAs(UnmanagedType.IUnknown)] object pADsContainerObj, [MarshalAs(UnmanagedType.IUnknown)] object pADsCopySource, [MarshalAs(UnmanagedType.LPWStr)] string lpszClassName);

			[PreserveSig]
			int CreateModal(IntPtr hwndParent, [MarshalAs(UnmanagedType.IUnknown)] out object ppADsObj);
		}

		[ComImport, Guid("E301A009-F901-11d2-82B9-00C04F68928B")]
		private class DsAdminCreateObj
		{
		}

		/// <summary>
		/// Asks for a new password twice and sets it; optionally the user must change it at the
		/// next logon.
		/// </summary>
		public void UserResetPassword(int hwnd, string path)
		{
			using (DirectoryEntry entry = new DirectoryEntry(path))
			using (Form form = new Form())
			{
				TextBox password = new TextBox { UseSystemPasswordChar = true, Left = 150, Top = 12, Width = 200 };
				TextBox confirm = new TextBox { UseSystemPasswordChar = true, Left = 150, Top = 42, Width = 200 };
				CheckBox mustChange = new CheckBox { Text = "User must change password at next logon", Left = 12, Top = 72, Width = 340, Checked = true };
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 194, Top = 104 };
				Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 275, Top = 104 };
				form.Text = "Reset Password - " + new CWADsPathname(path, false).GetLeafName();
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.ClientSize = new System.Drawing.Size(364, 140);
				form.StartPosition = FormStartPosition.CenterParent;
				form.AcceptButton = ok;
				form.CancelButton = cancel;
				form.Controls.AddRange(new Control[] { new Label { Text = "New password:", Left = 12, Top = 15, Width = 130 }, password,
					new Label { Text = "Confirm password:", Left = 12, Top = 45, Width = 130 }, confirm, mustChange, ok, cancel });

				while (form.ShowDialog(NativeWindow.FromHandle(new IntPtr(hwnd))) == DialogResult.OK)
				{
					if (password.Text != confirm.Text)
					{
						MessageBox.Show("The passwords do not match.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
						continue;
					}
					try
					{
						entry.Invoke("SetPassword", new object[] { password.Text });
						if (mustChange.Checked)
							entry.Properties["pwdLastSet"].Value = 0;
						entry.CommitChanges();
						MessageBox.Show("The password has been reset.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.InnerException != null ? ex.InnerException.Message : ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		/// <summary>
		/// The properties of the account with the SID, found on the domain controller.
		/// </summary>
		public void ViewProperties(int hwnd, string sid, string dc, string account)
		{
			string path;
			using (DirectoryEntry entry = new DirectoryEntry("LDAP://" + dc + "/<SID=" + sid + ">"))
				path = "LDAP://" + dc + "/" + entry.Properties["distinguishedName"].Value;
			new CADPropertyViewer().ViewPropertySheet(hwnd, new List<string> { path }, account);
		}

		/// <summary>
		/// Adds the object to the groups chosen in the Windows object picker.
		/// </summary>
		public void UserAddToGroup(int hwnd, string path)
		{
			ADPicker picker = new ADPicker();
			picker.ScopeType = ADPickerScopeType.UPLEVEL_JOINED_DOMAIN | ADPickerScopeType.ENTERPRISE_DOMAIN;
			picker.ScopeFormat = ADPickerScopeFormat.WANT_PROVIDER_LDAP;
			picker.UplevelFilter = ADPickerUplevelFilter.GLOBAL_GROUPS_SE | ADPickerUplevelFilter.DOMAIN_LOCAL_GROUPS_SE;
			picker.Options = ADPickerOptions.Multiselect;
			if (picker.ShowDialog(NativeWindow.FromHandle(new IntPtr(hwnd))) != DialogResult.OK)
				return;

			string dn = new CWADsPathname(path, false).GetX500DN();
			foreach (ADObject group in picker.ReturnADObjects)
			{
				try
				{
					using (DirectoryEntry entry = new DirectoryEntry(group.Path))
					{
						entry.Properties["member"].Add(dn);
						entry.CommitChanges();
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show("Unable to add the object to " + group.Name + ": " + ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Deletes the object with everything below it.
		/// </summary>
		public void ObjectDelete(string path)
		{
			try
			{
				using (DirectoryEntry entry = new DirectoryEntry(path))
					entry.DeleteTree();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Unable to delete " + path + ": " + ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Moves the object into the container whose distinguished name is entered.
		/// </summary>
		public void ObjectMove(int hwnd, string path)
		{
			CWADsPathname pathname = new CWADsPathname(path, false);
			string target = Interaction.InputBox("Move " + pathname.GetLeafName() + " to the container (distinguished name):", "Move", "", -1, -1).Trim();
			if (target.Length == 0)
				return;
			try
			{
				string server = pathname.GetServerName();
				using (DirectoryEntry entry = new DirectoryEntry(path))
				using (DirectoryEntry container = new DirectoryEntry("LDAP://" + (server == "" ? "" : server + "/") + target))
					entry.MoveTo(container);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Unable to move " + path + ": " + ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Opens Computer Management for the computer.
		/// </summary>
		public void ComputerManage(int hwnd, string path)
		{
			string host;
			using (DirectoryEntry entry = new DirectoryEntry(path))
				host = Convert.ToString(entry.Properties["dNSHostName"].Value);
			if (host == "")
				host = new CWADsPathname(path, false).GetLeafName();
			Process.Start("mmc.exe", "compmgmt.msc /computer=\\\\" + host);
		}

		/// <summary>
		/// Replicates the naming context of the object to the domain controller of its path from
		/// all its replication partners.
		/// </summary>
		public void ReplicateNow(int hwnd, string path)
		{
			try
			{
				string server = new CWADsPathname(path, false).GetServerName();
				string partition;
				using (DirectoryEntry rootDSE = new DirectoryEntry("LDAP://" + (server == "" ? "" : server + "/") + "RootDSE"))
				{
					if (server == "")
						server = Convert.ToString(rootDSE.Properties["dnsHostName"].Value);
					partition = Convert.ToString(rootDSE.Properties["defaultNamingContext"].Value);
				}
				DomainController dc = DomainController.GetDomainController(new DirectoryContext(DirectoryContextType.DirectoryServer, server));
				dc.SyncReplicaFromAllServers(partition, SyncFromAllServersOptions.CrossSite);
				MessageBox.Show("Active Directory has replicated the connections.", "Replicate Now", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Replicate Now", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The Windows new-object wizard for the class in the container.
		/// </summary>
		public bool NewObjectWizard(int hwnd, string objectClass, string parentPath, bool copy, string copyFromPath)
		{
			using (DirectoryEntry parent = new DirectoryEntry(parentPath))
			{
				object copySource = null;
				if (copy && copyFromPath != "")
					copySource = new DirectoryEntry(copyFromPath).NativeObject;
				return CreateModal(hwnd, parent.NativeObject, copySource, objectClass);
			}
		}

		/// <summary>
		/// The Windows new-user wizard, filled from the user (copy), in the user's container.
		/// </summary>
		public bool NewUserCopy(int hwnd, string path, bool copy)
		{
			using (DirectoryEntry user = new DirectoryEntry(path))
			using (DirectoryEntry parent = user.Parent)
				return CreateModal(hwnd, parent.NativeObject, copy ? user.NativeObject : null, "user");
		}

		private static bool CreateModal(int hwnd, object container, object copySource, string objectClass)
		{
			IDsAdminCreateObj create = (IDsAdminCreateObj)new DsAdminCreateObj();
			try
			{
				create.Initialize(container, copySource, objectClass);
				object created;
				int hr = create.CreateModal(new IntPtr(hwnd), out created);
				if (hr < 0)
					Marshal.ThrowExceptionForHR(hr);
				return hr == 0 && created != null;
			}
			finally
			{
				Marshal.ReleaseComObject(create);
			}
		}

		/// <summary>
		/// Lists the template delegations on the container, where they can be repaired or removed.
		/// </summary>
		public void ManageDelegatedTemplates(string path)
		{
			CWADPermissions permissions = new CWADPermissions();
			using (Form form = new Form())
			using (ListView list = new ListView())
			{
				Button repair = new Button { Text = "Repair", Dock = DockStyle.Right };
				Button remove = new Button { Text = "Remove", Dock = DockStyle.Right };
				Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
				buttons.Controls.AddRange(new Control[] { repair, remove });
				form.Text = "Delegated Templates - " + new CWADsPathname(path, false).GetX500DN();
				form.Size = new System.Drawing.Size(600, 400);
				form.StartPosition = FormStartPosition.CenterParent;
				list.Dock = DockStyle.Fill;
				list.View = View.Details;
				list.FullRowSelect = true;
				list.Columns.Add("Account", 180);
				list.Columns.Add("Template", 160);
				list.Columns.Add("Description", 160);
				list.Columns.Add("State", 80);
				Action load = delegate
				{
					list.Items.Clear();
					permissions.PopulateATPermissions(path);
					foreach (CWADPermissions.CWActiveTemplatePerm perm in permissions.GetActiveTemplatesPermList())
						list.Items.Add(new ListViewItem(new string[] { perm._account, perm._activeTemplate, perm._description, perm._isBroken ? "Broken" : "OK" }) { Tag = perm });
				};
				repair.Click += delegate
				{
					foreach (ListViewItem item in list.SelectedItems)
						permissions.RepairActiveTemplate(path, (CWADPermissions.CWActiveTemplatePerm)item.Tag);
					load();
				};
				remove.Click += delegate
				{
					foreach (ListViewItem item in list.SelectedItems)
						permissions.DeleteActiveTemplate(path, (CWADPermissions.CWActiveTemplatePerm)item.Tag);
					load();
				};
				form.Controls.Add(list);
				form.Controls.Add(buttons);
				load();
				form.ShowDialog();
			}
		}

		/// <summary>
		/// Repairs every broken template delegation on the container.
		/// </summary>
		public void RepairAllBrokenActiveTemplates(string path)
		{
			CWADPermissions permissions = new CWADPermissions();
			permissions.PopulateATPermissions(path);
			int repaired = 0;
			foreach (CWADPermissions.CWActiveTemplatePerm perm in permissions.GetActiveTemplatesPermList())
			{
				if (!perm._isBroken)
					continue;
				permissions.RepairActiveTemplate(path, perm);
				repaired++;
			}
			MessageBox.Show(repaired + " broken template delegation(s) repaired.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// How many objects of each class the container holds (all levels).
		/// </summary>
		public void ReportObjectClassSummary(string path)
		{
			SortedDictionary<string, int> counts = new SortedDictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			using (DirectoryEntry root = new DirectoryEntry(path))
			using (DirectorySearcher searcher = new DirectorySearcher(root, "(objectClass=*)", new string[] { "objectClass" }, SearchScope.Subtree))
			{
				searcher.PageSize = 500;
				foreach (SearchResult result in searcher.FindAll())
				{
					ResultPropertyValueCollection classes = result.Properties["objectClass"];
					string objectClass = classes.Count == 0 ? "" : classes[classes.Count - 1].ToString();
					int count;
					counts.TryGetValue(objectClass, out count);
					counts[objectClass] = count + 1;
				}
			}
			List<string[]> rows = new List<string[]>();
			foreach (KeyValuePair<string, int> item in counts)
				rows.Add(new string[] { item.Key, item.Value.ToString() });
			ShowReport("Object Class Summary - " + path, new string[] { "Object Class", "Count" }, rows);
		}

		/// <summary>
		/// The explicit (not inherited) permissions on the container and the containers below it.
		/// </summary>
		public void ReportDelegatedPermissions(string path)
		{
			List<string[]> rows = new List<string[]>();
			CWADPermissions permissions = new CWADPermissions();
			permissions._bFilterInherited = true;
			permissions._bFilterDefault = true;
			foreach (string container in GetContainers(path))
			{
				permissions.PopulatePermissions(container);
				foreach (CWADPermissions.CWPerm perm in permissions.GetPermList())
					rows.Add(new string[] { new CWADsPathname(container, false).GetX500DN(), perm._type, perm._accountName, perm._permission, perm._appliesTo });
			}
			ShowReport("Delegated Permissions - " + path, new string[] { "Container", "Type", "Account", "Permission", "Applies To" }, rows);
		}

		/// <summary>
		/// The template delegations on the container and the containers below it.
		/// </summary>
		public void ReportActiveTemplateDelegatedPermissions(string path)
		{
			List<string[]> rows = new List<string[]>();
			CWADPermissions permissions = new CWADPermissions();
			foreach (string container in GetContainers(path))
			{
				permissions.PopulateATPermissions(container);
				foreach (CWADPermissions.CWActiveTemplatePerm perm in permissions.GetActiveTemplatesPermList())
					rows.Add(new string[] { new CWADsPathname(container, false).GetX500DN(), perm._account, perm._activeTemplate, perm._description, perm._isBroken ? "Broken" : "OK" });
			}
			ShowReport("Active Template Delegated Permissions - " + path, new string[] { "Container", "Account", "Template", "Description", "State" }, rows);
		}

		/// <summary>
		/// The path itself and the paths of the organizational units and containers below it.
		/// </summary>
		private static List<string> GetContainers(string path)
		{
			List<string> containers = new List<string> { path };
			using (DirectoryEntry root = new DirectoryEntry(path))
			using (DirectorySearcher searcher = new DirectorySearcher(root, "(|(objectClass=organizationalUnit)(objectClass=container))", new string[] { "distinguishedName" }, SearchScope.Subtree))
			{
				searcher.PageSize = 500;
				foreach (SearchResult result in searcher.FindAll())
				{
					if (!CWADPermissions.SamePath(result.Path, path))
						containers.Add(result.Path);
				}
			}
			return containers;
		}

		/// <summary>
		/// Shows report rows in a window.
		/// </summary>
		private static void ShowReport(string title, string[] columns, List<string[]> rows)
		{
			using (Form form = new Form())
			using (ListView list = new ListView())
			{
				form.Text = title;
				form.Size = new System.Drawing.Size(800, 500);
				list.Dock = DockStyle.Fill;
				list.View = View.Details;
				list.FullRowSelect = true;
				foreach (string column in columns)
					list.Columns.Add(column, 150);
				foreach (string[] row in rows)
					list.Items.Add(new ListViewItem(row));
				form.Controls.Add(list);
				form.ShowDialog();
			}
		}
	}
}
