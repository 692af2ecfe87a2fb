using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates
{
	/// <summary>
	/// The active templates of the template folder: listing, delegation, import, export and the two
	/// template reports.
	/// </summary>
	public partial class WActiveTemplates
	{
		public const string TemplatesFileName = "ActiveTemplates.xml";

		private static ActiveTemplateList _cache;

		public static IActiveTemplatesHost Host { get; set; }

		internal static IActiveTemplatesHost GetHost()
		{
			if (Host == null)
				throw new InvalidOperationException("The active templates store is not set up.");
			return Host;
		}

		internal static string TemplatesFile
		{
			get { return Path.Combine(GetHost().TemplateDir ?? "", TemplatesFileName); }
		}

		/// <summary>
		/// The templates of the template folder; reload reads the file again, otherwise the list
		/// read last is returned.
		/// </summary>
		public ActiveTemplateList GetActiveTemplateList(bool reload)
		{
			if (reload || _cache == null)
				_cache = File.Exists(TemplatesFile) ? GetHost().LoadTemplates(TemplatesFile) : new ActiveTemplateList();
			return _cache;
		}

		public bool DelegateControl(string containerPath)
		{
			return GetHost().DelegateControl(containerPath);
		}

		public void RemoveDelegation(ActiveTemplate template, ActiveTemplate.ATDelegationLinksList links)
		{
			List<string> aces = template.GetAces();
			foreach (ActiveTemplate.ATDelegationLink link in links)
				GetHost().SetDelegation(template.UniqueID, aces, link.ContainerPath, link.AccountSID, true, true);
		}

		public void DisplayATAccountProperties(int hwnd, string containerPath, string sid, string account)
		{
			new CWSecurity().ViewProperties(hwnd, sid, new CWADsPathname(containerPath, false).GetServerName(), account);
		}

		/// <summary>
		/// Adds the templates of a chosen file to the template folder; templates already there
		/// (same ID) are replaced.
		/// </summary>
		public void ImportAT()
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Active Templates (*.xml)|*.xml";
				if (dialog.ShowDialog() == DialogResult.OK)
					Import(dialog.FileName);
			}
		}

		public void Import(string fileName)
		{
			CSWActiveTemplatesContainer container = new CSWActiveTemplatesContainer();
			container.Load("");
			foreach (ActiveTemplate template in GetHost().LoadTemplates(fileName))
				container.Put(new CSWActiveTemplate(template));
			container.Save();
		}

		public void ExportAT(ActiveTemplateList list)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = "Active Templates (*.xml)|*.xml";
				dialog.FileName = TemplatesFileName;
				if (dialog.ShowDialog() == DialogResult.OK)
					Export(list, dialog.FileName);
			}
		}

		public void Export(ActiveTemplateList list, string fileName)
		{
			List<CSWActiveTemplate> templates = new List<CSWActiveTemplate>();
			foreach (ActiveTemplate template in list)
				templates.Add(new CSWActiveTemplate(template));
			GetHost().SaveTemplates(fileName, templates);
		}

		/// <summary>
		/// Report of every template with its permissions.
		/// </summary>
		public void ReportATSettings()
		{
			ShowReport("Active Template Settings", MakeSettingsReport(GetActiveTemplateList(true)));
		}

		/// <summary>
		/// Report of every template with the containers and accounts it is delegated to.
		/// </summary>
		public void ReportATDelegates()
		{
			ShowReport("Active Template Delegates", MakeDelegatesReport(GetActiveTemplateList(true)));
		}

		public static string MakeSettingsReport(ActiveTemplateList list)
		{
			StringBuilder rows = new StringBuilder();
			foreach (ActiveTemplate template in list)
				foreach (ActiveTemplate.ATPermission permission in template.GetATPermissionsList())
					AddRow(rows, template.Name, template.Description, permission.IsAllowType ? "Allow" : "Deny", permission.PermissionText, permission.AppliesToText);
			return MakeTable(new string[] { "Template", "Description", "Type", "Permission", "Applies To" }, rows);
		}

		public static string MakeDelegatesReport(ActiveTemplateList list)
		{
			StringBuilder rows = new StringBuilder();
			foreach (ActiveTemplate template in list)
				foreach (ActiveTemplate.ATDelegationLink link in template.GetATDelegationLinksList())
					AddRow(rows, template.Name, link.ContainerPathDisplay, link.Account, link.AccountSID);
			return MakeTable(new string[] { "Template", "Container", "Account", "SID" }, rows);
		}

		private static void AddRow(StringBuilder rows, params string[] cells)
		{
			rows.Append("<tr>");
			foreach (string cell in cells)
				rows.Append("<td>").Append(System.Net.WebUtility.HtmlEncode(cell)).Append("</td>");
			rows.Append("</tr>\r\n");
		}

		private static string MakeTable(string[] headers, StringBuilder rows)
		{
			StringBuilder table = new StringBuilder("<table border=\"1\">\r\n<tr>");
			foreach (string header in headers)
				table.Append("<th>").Append(header).Append("</th>");
			return table.Append("</tr>\r\n").Append(rows).Append("</table>").ToString();
		}

		private static void ShowReport(string title, string table)
		{
			string fileName = Path.Combine(Path.GetTempPath(), title.Replace(' ', '_') + ".html");
			File.WriteAllText(fileName, "<html><head><title>" + title + "</title></head><body><h2>" + title + "</h2>\r\n" + table + "\r\n</body></html>", Encoding.UTF8);
			Process.Start(fileName);
		}

		/// <summary>
		/// The templates of a template file.
		/// </summary>
		public class ActiveTemplateList : List<ActiveTemplate>
		{
		}
	}
}
