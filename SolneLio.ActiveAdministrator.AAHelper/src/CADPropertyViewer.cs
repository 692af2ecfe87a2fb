using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Security.Principal;
using System.Windows.Forms;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// Shows the attributes of one or more directory objects, one tab per object.
	/// </summary>
	public class CADPropertyViewer
	{
		public void ViewPropertySheet(int hwnd, List<string> paths, string caption)
		{
			using (Form form = new Form())
			using (TabControl tabs = new TabControl())
			{
				form.Text = caption == "" ? "Properties" : caption + " Properties";
				form.Size = new System.Drawing.Size(650, 500);
				form.StartPosition = FormStartPosition.CenterParent;
				tabs.Dock = DockStyle.Fill;
				foreach (string path in paths)
				{
					ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
					list.Columns.Add("Attribute", 200);
					list.Columns.Add("Value", 400);
					using (DirectoryEntry entry = new DirectoryEntry(path))
					{
						List<string> names = new List<string>();
						foreach (string name in entry.Properties.PropertyNames)
							names.Add(name);
						names.Sort(StringComparer.OrdinalIgnoreCase);
						foreach (string name in names)
							list.Items.Add(new ListViewItem(new string[] { name, FormatValues(name, entry.Properties[name]) }));
						TabPage page = new TabPage(entry.Name);
						page.Controls.Add(list);
						tabs.TabPages.Add(page);
					}
				}
				form.Controls.Add(tabs);
				form.ShowDialog(NativeWindow.FromHandle(new IntPtr(hwnd)));
			}
		}

		/// <summary>
		/// The values of an attribute as text, separated by "; ". SIDs are shown as S-1-..., GUIDs
		/// in braces and other binary values in hexadecimal.
		/// </summary>
		public static string FormatValues(string name, IEnumerable values)
		{
			List<string> texts = new List<string>();
			foreach (object value in values)
			{
				byte[] bytes = value as byte[];
				if (bytes == null)
					texts.Add(Convert.ToString(value));
				else if (name.EndsWith("sid", StringComparison.OrdinalIgnoreCase) && bytes.Length >= 8)
					texts.Add(new SecurityIdentifier(bytes, 0).Value);
				else if (name.EndsWith("guid", StringComparison.OrdinalIgnoreCase) && bytes.Length == 16)
					texts.Add(new Guid(bytes).ToString("B"));
				else
					texts.Add(BitConverter.ToString(bytes).Replace("-", " "));
			}
			return string.Join("; ", texts.ToArray());
		}
	}
}
