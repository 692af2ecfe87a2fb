using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// Restores Active Directory objects from a backup archive. An archive is
	/// ADBackupDir\DOMAIN_&lt;domain&gt;\&lt;name&gt;.dat (four Unicode header lines: archive file,
	/// date, domain, domain controller) with &lt;name&gt;.zip beside it, whose first entry is the
	/// LDIF export of the domain's objects.
	/// </summary>
	public partial class CWADObjectRestore
	{
		/// <summary>
		/// Attributes the directory keeps itself. They are not offered and not written back.
		/// </summary>
		private static readonly string[] SystemAttributes = { "objectClass", "distinguishedName", "name", "objectGUID", "objectSid", "whenCreated", "whenChanged", "uSNCreated", "uSNChanged", "instanceType", "sAMAccountType", "memberOf", "isDeleted", "lastKnownParent", "dSCorePropagationData", "replPropertyMetaData", "lastLogon", "lastLogonTimestamp", "lastLogoff", "logonCount", "badPwdCount", "badPasswordTime", "pwdLastSet", "isCriticalSystemObject" };

		private string m_strDomain = "";
		private string m_strDC = "";
		private List<ArchiveObject> m_objects = new List<ArchiveObject>();
		/// <summary>
		/// Passwords for re-created user accounts, by distinguished name. Kept in memory only.
		/// </summary>
		private Dictionary<string, string> m_passwords = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public CWADObjectRestore()
		{
		}

		/// <summary>
		/// Opens archiveDir\DOMAIN_domain\archiveName.zip and reads its objects; dc is the domain
		/// controller that restores go to ("" lets Windows pick one). Returns false, after telling the
		/// user why, when the archive cannot be read.
		/// </summary>
		public bool SetArchiveInfo(string domain, string dc, string archiveDir, string archiveName)
		{
			string zipPath = Path.Combine(Path.Combine(archiveDir ?? "", "DOMAIN_" + domain), archiveName + ".zip");
			try
			{
				using (ZipArchive zip = new ZipArchive(File.OpenRead(zipPath)))
				using (StreamReader reader = new StreamReader(zip.Entries[0].Open(), Encoding.UTF8, true))
					m_objects = ReadLdif(reader);
			}
			catch (Exception e)
			{
				MessageBox.Show("The archive " + zipPath + " could not be read.\n\n" + e.Message, "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			m_strDomain = domain;
			m_strDC = dc ?? "";
			return true;
		}

		/// <summary>
		/// Shows the archive as a tree. Returns the checked objects, or an empty list on cancel.
		/// </summary>
		public CWADRestoreItemList BrowseArchive()
		{
			TreeView tree = new TreeView();
			tree.CheckBoxes = true;
			Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>(StringComparer.OrdinalIgnoreCase);
			TreeNode parent;
			// Containers sort before their contents, so each parent node is there before its children.
			foreach (ArchiveObject obj in m_objects.OrderBy(o => o, Comparer<ArchiveObject>.Create(CompareRestoreOrder)))
			{
				TreeNode node = new TreeNode();
				node.Tag = MakeItem(obj);
				nodes[obj.DN] = node;
				if (nodes.TryGetValue(GetParentDN(obj.DN), out parent))
				{
					node.Text = GetLeafValue(obj.DN);
					parent.Nodes.Add(node);
				}
				else
				{
					node.Text = GetDisplayPath(obj.DN);
					tree.Nodes.Add(node);
				}
			}
			foreach (TreeNode root in tree.Nodes)
				root.Expand();

			CWADRestoreItemList items = new CWADRestoreItemList();
			using (Form form = NewDialog("Browse Archive - " + m_strDomain, tree))
				if (form.ShowDialog() == DialogResult.OK)
					foreach (TreeNode node in nodes.Values.OrderBy(n => n.FullPath, StringComparer.OrdinalIgnoreCase))
						if (node.Checked)
							items.Add((CWADRestoreItem)node.Tag);
			return items;
		}

		/// <summary>
		/// Finds objects by part of their name and by class. Returns the checked results, or an
		/// empty list on cancel.
		/// </summary>
		public CWADRestoreItemList FindInArchive()
		{
			TextBox name = new TextBox();
			name.Width = 200;
			ComboBox objectClass = new ComboBox();
			objectClass.DropDownStyle = ComboBoxStyle.DropDownList;
			objectClass.Items.Add("(any)");
			objectClass.Items.AddRange(m_objects.Select(o => o.ObjectClass).Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(c => c).ToArray());
			objectClass.SelectedIndex = 0;
			Button find = new Button();
			find.Text = "Find";
			ListView found = NewList("Name", "Object Class", "Path");
			found.CheckBoxes = true;
			find.Click += delegate
			{
				found.Items.Clear();
				foreach (ArchiveObject obj in m_objects)
					if (GetLeafValue(obj.DN).IndexOf(name.Text, StringComparison.OrdinalIgnoreCase) >= 0
						&& (objectClass.SelectedIndex == 0 || obj.ObjectClass.Equals((string)objectClass.SelectedItem, StringComparison.OrdinalIgnoreCase)))
					{
						CWADRestoreItem item = MakeItem(obj);
						found.Items.Add(new ListViewItem(new string[] { item.ObjectPath, item.ObjectClass, item.DisplayPath })).Tag = item;
					}
			};
			FlowLayoutPanel criteria = NewRow(new Label { Text = "Name contains:", AutoSize = true }, name, new Label { Text = "Class:", AutoSize = true }, objectClass, find);

			CWADRestoreItemList items = new CWADRestoreItemList();
			using (Form form = NewDialog("Find in Archive - " + m_strDomain, found, criteria))
			{
				form.AcceptButton = find;
				if (form.ShowDialog() == DialogResult.OK)
					foreach (ListViewItem row in found.CheckedItems)
						items.Add((CWADRestoreItem)row.Tag);
			}
			return items;
		}

		/// <summary>
		/// The attributes of an archived object that a restore can write, in archive order. Empty
		/// when the object is not in the archive.
		/// </summary>
		public AttributeList GetAttributeList(string objPath)
		{
			AttributeList list = new AttributeList();
			ArchiveObject obj = FindObject(objPath);
			if (obj != null)
				list.AddRange(GetWritableNames(obj, null));
			return list;
		}

		/// <summary>
		/// Shows the archived values of an object beside its values in Active Directory; differing
		/// attributes are marked red.
		/// </summary>
		public void CompareItemInArchive(string objPath)
		{
			ArchiveObject obj = FindObject(objPath);
			if (obj == null)
				return;
			Dictionary<string, string> current = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			Label status = new Label();
			status.AutoSize = true;
			status.Text = GetLdapPath(objPath);
			try
			{
				using (DirectoryEntry entry = new DirectoryEntry(GetLdapPath(objPath)))
					foreach (string name in entry.Properties.PropertyNames)
						current[name] = FormatValues(entry.Properties[name].Cast<object>());
			}
			catch (Exception e)
			{
				status.Text += ": " + e.Message;
			}

			ListView list = NewList("Attribute", "Archive", "Active Directory");
			foreach (string name in obj.Names.Union(current.Keys, StringComparer.OrdinalIgnoreCase))
			{
				string archived = obj.Values.ContainsKey(name) ? FormatValues(obj.Values[name]) : "";
				string live = current.ContainsKey(name) ? current[name] : "";
				ListViewItem row = list.Items.Add(new ListViewItem(new string[] { name, archived, live }));
				if (archived != live)
					row.ForeColor = Color.Red;
			}
			using (Form form = NewDialog("Compare - " + GetLeafValue(objPath), list, NewRow(status)))
				form.ShowDialog();
		}

		/// <summary>
		/// Lets the user set the passwords that re-created user accounts get. An account restored
		/// without one stays disabled.
		/// </summary>
		public void ManagePasswordsDlg()
		{
			Dictionary<string, string> passwords = new Dictionary<string, string>(m_passwords, StringComparer.OrdinalIgnoreCase);
			ListView users = NewList("User", "Password");
			foreach (ArchiveObject obj in m_objects)
				if (obj.ObjectClass.Equals("user", StringComparison.OrdinalIgnoreCase))
					users.Items.Add(new ListViewItem(new string[] { obj.DN, passwords.ContainsKey(obj.DN) ? "set" : "" })).Tag = obj.DN;
			TextBox password = new TextBox();
			password.UseSystemPasswordChar = true;
			password.Width = 200;
			Button set = new Button();
			set.Text = "Set";
			// An empty password removes the one set before.
			set.Click += delegate
			{
				foreach (ListViewItem row in users.SelectedItems)
				{
					if (password.Text == "")
						passwords.Remove((string)row.Tag);
					else
						passwords[(string)row.Tag] = password.Text;
					row.SubItems[1].Text = password.Text == "" ? "" : "set";
				}
			};
			using (Form form = NewDialog("Passwords For Undeleted Users", users, NewRow(new Label { Text = "Password for the selected users:", AutoSize = true }, password, set)))
				if (form.ShowDialog() == DialogResult.OK)
					m_passwords = passwords;
		}

		/// <summary>
		/// Restores the chosen objects (with their contents, as the options say) in order, parents
		/// first, and shows what was done. With PreviewOnly nothing is written.
		/// </summary>
		public void BeginRestore(CWADRestoreOptions options, CWADRestoreItemList items)
		{
			ListView report = NewList("Object", "Object Class", "Attributes", "Result");
			foreach (ArchiveObject obj in GetRestoreTargets(options, items))
				report.Items.Add(new ListViewItem(new string[] { obj.DN, obj.ObjectClass, String.Join(", ", GetWritableNames(obj, options.RestoreOnlyTheseAttributes)), RestoreObject(obj, options) }));
			using (Form form = NewDialog(options.PreviewOnly ? "Restore Preview" : "Restore Results", report))
				form.ShowDialog();
		}

		private List<ArchiveObject> GetRestoreTargets(CWADRestoreOptions options, CWADRestoreItemList items)
		{
			List<ArchiveObject> targets = new List<ArchiveObject>();
			foreach (CWADRestoreItem item in items)
				foreach (ArchiveObject obj in m_objects)
					if (obj.DN.Equals(item.ObjectPath, StringComparison.OrdinalIgnoreCase)
						|| (options.eRestoreWhat == 1 && IsUnder(obj.DN, item.ObjectPath))
						|| (options.eRestoreWhat == 2 && IsUnder(obj.DN, item.ObjectPath) && obj.ObjectClass.Equals(options.RestoreObjectType, StringComparison.OrdinalIgnoreCase)))
						if (!targets.Contains(obj))
							targets.Add(obj);
			targets.Sort(CompareRestoreOrder);
			return targets;
		}

		/// <summary>
		/// An object still in Active Directory gets its archived attributes back (only the chosen
		/// ones when there is a choice); a deleted one is created again whole. Returns the outcome.
		/// </summary>
		private string RestoreObject(ArchiveObject obj, CWADRestoreOptions options)
		{
			string path = GetLdapPath(obj.DN);
			try
			{
				if (DirectoryEntry.Exists(path))
				{
					if (options.RestoreOnlyDeletedObjects)
						return "Skipped: the object exists";
					if (!options.PreviewOnly)
						using (DirectoryEntry entry = new DirectoryEntry(path))
						{
							WriteAttributes(entry, obj, GetWritableNames(obj, options.RestoreOnlyTheseAttributes));
							entry.CommitChanges();
						}
					return options.PreviewOnly ? "Will be updated" : "Updated";
				}
				if (!options.PreviewOnly)
					CreateObject(obj);
				return (options.PreviewOnly ? "Will be created" : "Created") + (m_passwords.ContainsKey(obj.DN) ? " with its password" : "");
			}
			catch (Exception e)
			{
				return "Failed: " + e.Message;
			}
		}

		private void CreateObject(ArchiveObject obj)
		{
			string rdn = SplitDN(obj.DN)[0];
			using (DirectoryEntry parent = new DirectoryEntry(GetLdapPath(GetParentDN(obj.DN))))
			using (DirectoryEntry entry = parent.Children.Add(rdn, obj.ObjectClass))
			{
				// The account flags and the security descriptor go on once the object exists.
				List<string> later = new List<string> { "userAccountControl", "nTSecurityDescriptor" };
				WriteAttributes(entry, obj, GetWritableNames(obj, null).FindAll(n => !later.Contains(n, StringComparer.OrdinalIgnoreCase)));
				entry.CommitChanges();

				string password;
				if (m_passwords.TryGetValue(obj.DN, out password))
					entry.Invoke("SetPassword", password);
				WriteAttributes(entry, obj, GetWritableNames(obj, null).FindAll(n => n.Equals("nTSecurityDescriptor", StringComparison.OrdinalIgnoreCase)));
				if (obj.Values.ContainsKey("userAccountControl"))
				{
					int flags = Convert.ToInt32(obj.Values["userAccountControl"][0]);
					// ADS_UF_ACCOUNTDISABLE: an account without a password stays disabled.
					entry.Properties["userAccountControl"].Value = password == null ? flags | 2 : flags;
				}
				entry.CommitChanges();
			}
		}

		private static void WriteAttributes(DirectoryEntry entry, ArchiveObject obj, List<string> names)
		{
			foreach (string name in names)
			{
				List<object> values = obj.Values[name];
				if (name.Equals("nTSecurityDescriptor", StringComparison.OrdinalIgnoreCase))
				{
					ActiveDirectorySecurity security = new ActiveDirectorySecurity();
					if (values[0] is byte[])
						security.SetSecurityDescriptorBinaryForm((byte[])values[0]);
					else
						security.SetSecurityDescriptorSddlForm(values[0].ToString());
					entry.ObjectSecurity = security;
				}
				else
					entry.Properties[name].Value = values.Count == 1 ? values[0] : values.ToArray();
			}
		}

		private static List<string> GetWritableNames(ArchiveObject obj, AttributeList only)
		{
			string rdnType = SplitDN(obj.DN)[0].Split('=')[0].Trim();
			return obj.Names.FindAll(n => !SystemAttributes.Contains(n, StringComparer.OrdinalIgnoreCase)
				&& !n.Equals(rdnType, StringComparison.OrdinalIgnoreCase)
				&& (only == null || only.Count == 0 || only.Contains(n, StringComparer.OrdinalIgnoreCase)));
		}

		/// <summary>
		/// Parents come before the objects they contain: fewer name parts first, then by name.
		/// </summary>
		private static int CompareRestoreOrder(ArchiveObject a, ArchiveObject b)
		{
			int result = SplitDN(a.DN).Count.CompareTo(SplitDN(b.DN).Count);
			return result != 0 ? result : String.Compare(a.DN, b.DN, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Reads LDIF records ("dn:" first, "name: value" or "name:: base64" lines, a blank line
		/// between records, continuation lines starting with a space). Sorted by name, ignoring case.
		/// </summary>
		private static List<ArchiveObject> ReadLdif(TextReader reader)
		{
			List<string> lines = new List<string>();
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				if (line.StartsWith(" ", StringComparison.Ordinal) && lines.Count > 0)
					lines[lines.Count - 1] += line.Substring(1);
				else
					lines.Add(line);
			}

			List<ArchiveObject> objects = new List<ArchiveObject>();
			ArchiveObject current = null;
			foreach (string text in lines)
			{
				int colon = text.IndexOf(':');
				if (text.Length == 0)
					current = null;
				if (colon <= 0 || text.StartsWith("#", StringComparison.Ordinal))
					continue;
				string name = text.Substring(0, colon);
				object value;
				if (text.Length > colon + 1 && text[colon + 1] == ':')
					value = DecodeBase64(text.Substring(colon + 2).Trim());
				else
					value = text.Substring(colon + 1).TrimStart(' ');

				if (name.Equals("dn", StringComparison.OrdinalIgnoreCase))
				{
					current = new ArchiveObject();
					current.DN = value.ToString();
					objects.Add(current);
				}
				else if (current != null && !name.Equals("changetype", StringComparison.OrdinalIgnoreCase))
					current.Add(name, value);
			}
			objects.Sort((a, b) => String.Compare(a.DN, b.DN, StringComparison.OrdinalIgnoreCase));
			return objects;
		}

		/// <summary>
		/// Base64 text that holds readable UTF-8 is a string; anything else stays binary.
		/// </summary>
		private static object DecodeBase64(string text)
		{
			byte[] bytes = Convert.FromBase64String(text);
			try
			{
				string value = new UTF8Encoding(false, true).GetString(bytes);
				if (value.All(c => c >= ' ' || c == '\t' || c == '\r' || c == '\n'))
					return value;
			}
			catch (ArgumentException)
			{
			}
			return bytes;
		}

		private static string FormatValues(IEnumerable<object> values)
		{
			return String.Join("; ", values.Select(v => v is byte[] ? Convert.ToBase64String((byte[])v) : v is DateTime ? ((DateTime)v).ToUniversalTime().ToString("yyyyMMddHHmmss.0Z") : Convert.ToString(v)));
		}

		private ArchiveObject FindObject(string dn)
		{
			return m_objects.Find(o => o.DN.Equals(dn, StringComparison.OrdinalIgnoreCase));
		}

		private string GetLdapPath(string dn)
		{
			return "LDAP://" + (m_strDC == "" ? "" : m_strDC + "/") + dn;
		}

		private static CWADRestoreItem MakeItem(ArchiveObject obj)
		{
			CWADRestoreItem item = new CWADRestoreItem();
			item.ObjectPath = obj.DN;
			item.ObjectClass = obj.ObjectClass;
			item.DisplayPath = GetDisplayPath(obj.DN);
			return item;
		}

		/// <summary>
		/// "CN=Bob,OU=Sales,DC=corp,DC=com" gives "corp.com/Sales/Bob".
		/// </summary>
		private static string GetDisplayPath(string dn)
		{
			List<string> domain = new List<string>();
			List<string> path = new List<string>();
			foreach (string rdn in SplitDN(dn))
			{
				string[] pair = rdn.Split(new char[] { '=' }, 2);
				if (pair[0].Trim().Equals("DC", StringComparison.OrdinalIgnoreCase))
					domain.Add(pair[1]);
				else
					path.Insert(0, pair[1]);
			}
			path.Insert(0, String.Join(".", domain));
			return String.Join("/", path);
		}

		private static string GetLeafValue(string dn)
		{
			return SplitDN(dn)[0].Split(new char[] { '=' }, 2).Last();
		}

		private static string GetParentDN(string dn)
		{
			List<string> parts = SplitDN(dn);
			return String.Join(",", parts.Skip(1));
		}

		private static bool IsUnder(string dn, string container)
		{
			return dn.EndsWith("," + container, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Splits a distinguished name at the commas that are not escaped with a backslash.
		/// </summary>
		private static List<string> SplitDN(string dn)
		{
			List<string> parts = new List<string>();
			int start = 0;
			for (int i = 0; i < dn.Length; i++)
			{
				if (dn[i] == '\\')
					i++;
				else if (dn[i] == ',')
				{
					parts.Add(dn.Substring(start, i - start).Trim());
					start = i + 1;
				}
			}
			parts.Add(dn.Substring(start).Trim());
			return parts;
		}

		private static ListView NewList(params string[] columns)
		{
			ListView list = new ListView();
			list.View = View.Details;
			list.FullRowSelect = true;
			list.HideSelection = false;
			foreach (string column in columns)
				list.Columns.Add(column, 600 / columns.Length);
			return list;
		}

		private static FlowLayoutPanel NewRow(params Control[] controls)
		{
			FlowLayoutPanel row = new FlowLayoutPanel();
			row.Dock = DockStyle.Top;
			row.AutoSize = true;
			row.Controls.AddRange(controls);
			return row;
		}

		/// <summary>
		/// A sizable dialog with body filling it, an optional row above and OK/Cancel below.
		/// </summary>
		private static Form NewDialog(string title, Control body, Control top = null)
		{
			Form form = new Form();
			form.Text = title;
			form.Size = new Size(640, 480);
			form.StartPosition = FormStartPosition.CenterParent;
			form.ShowInTaskbar = false;
			form.MinimizeBox = false;
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			FlowLayoutPanel buttons = NewRow(cancel, ok);
			buttons.Dock = DockStyle.Bottom;
			buttons.FlowDirection = FlowDirection.RightToLeft;
			body.Dock = DockStyle.Fill;
			// Docking runs from the last control added to the first, so the fill goes first.
			form.Controls.Add(body);
			if (top != null)
				form.Controls.Add(top);
			form.Controls.Add(buttons);
			form.AcceptButton = ok;
			form.CancelButton = cancel;
			return form;
		}
	}
}
