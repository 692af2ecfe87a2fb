using System;
using System.DirectoryServices;
using System.Windows.Forms;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// Lists every user, group, organizational unit or computer below a container; the object
	/// chosen with "Go To" is returned by GetGotoPath.
	/// </summary>
	public class CWViewAllDlg
	{
		private string _gotoPath = "";

		public void ViewAllUsers(string path)
		{
			ViewAll(path, "(&(objectCategory=person)(objectClass=user))", "Users");
		}

		public void ViewAllGroups(string path)
		{
			ViewAll(path, "(objectClass=group)", "Groups");
		}

		public void ViewAllOUs(string path)
		{
			ViewAll(path, "(objectClass=organizationalUnit)", "Organizational Units");
		}

		public void ViewAllComputers(string path)
		{
			ViewAll(path, "(objectClass=computer)", "Computers");
		}

		/// <summary>
		/// The path of the object chosen in the last dialog, or "" when none was chosen.
		/// </summary>
		public string GetGotoPath()
		{
			return _gotoPath;
		}

		private void ViewAll(string path, string filter, string title)
		{
			_gotoPath = "";
			using (Form form = new Form())
			using (ListView list = new ListView())
			{
				Button gotoButton = new Button { Text = "Go To", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
				form.Text = "All " + title + " - " + new CWADsPathname(path, false).GetX500DN();
				form.Size = new System.Drawing.Size(700, 450);
				form.StartPosition = FormStartPosition.CenterParent;
				list.Dock = DockStyle.Fill;
				list.View = View.Details;
				list.FullRowSelect = true;
				list.MultiSelect = false;
				list.Columns.Add("Name", 200);
				list.Columns.Add("Distinguished Name", 450);
				list.DoubleClick += delegate { form.DialogResult = DialogResult.OK; };

				using (DirectoryEntry root = new DirectoryEntry(path))
				using (DirectorySearcher searcher = new DirectorySearcher(root, filter, new string[] { "name", "distinguishedName" }, SearchScope.Subtree))
				{
					searcher.PageSize = 500;
					searcher.Sort = new SortOption("name", SortDirection.Ascending);
					foreach (SearchResult result in searcher.FindAll())
						list.Items.Add(new ListViewItem(new string[] { Convert.ToString(result.Properties["name"][0]), Convert.ToString(result.Properties["distinguishedName"][0]) }) { Tag = result.Path });
				}
				form.Controls.Add(list);
				form.Controls.Add(gotoButton);

				if (form.ShowDialog() == DialogResult.OK && list.SelectedItems.Count > 0)
					_gotoPath = (string)list.SelectedItems[0].Tag;
			}
		}
	}
}
