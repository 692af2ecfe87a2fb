using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// The Windows Group Policy tools the group-policy helpers call: the Group Policy Management
	/// Console object model (GPMgmt.GPM, late bound) for backups, imports, copies and reports, and
	/// the Group Policy Management Editor (gpme.msc) for editing.
	/// </summary>
	internal static class CWGPMC
	{
		/// <summary>
		/// The GPM object and its constants; throws when GPMC is not installed on this computer.
		/// </summary>
		public static dynamic GetGPM(out dynamic constants)
		{
			Type type = Type.GetTypeFromProgID("GPMgmt.GPM");
			if (type == null)
				throw new NotSupportedException("The Group Policy Management Console (GPMgmt.GPM) is not installed on this computer.");
			dynamic gpm = Activator.CreateInstance(type);
			constants = gpm.GetConstants();
			return gpm;
		}

		/// <summary>
		/// The GPMC domain object of a DNS domain, bound to the given domain controller or to any.
		/// </summary>
		public static dynamic GetDomain(string domain, string dc)
		{
			dynamic constants;
			dynamic gpm = GetGPM(out constants);
			return gpm.GetDomain(domain, string.IsNullOrEmpty(dc) ? "" : dc, constants.UseAnyDC);
		}

		/// <summary>
		/// The GPMC object of the GPO with this ADsPath (the domain comes from its DN, the GUID
		/// from its cn).
		/// </summary>
		public static dynamic GetGPO(string gpoDsPath)
		{
			CWADsPathname pathname = new CWADsPathname(gpoDsPath, false);
			return GetDomain(pathname.GetDomainName(), pathname.GetServerName()).GetGPO(pathname.GetLeafName());
		}

		/// <summary>
		/// Writes the HTML (or, for xml, the XML) report of a GPMC object that has
		/// GenerateReportToFile (GPO, backup, RSoP) to a temporary file and returns the file name.
		/// </summary>
		public static string GenerateReport(dynamic reportSource, bool xml)
		{
			dynamic constants;
			GetGPM(out constants);
			string file = Path.Combine(Path.GetTempPath(), "AA_GPReport_" + Guid.NewGuid().ToString("N") + (xml ? ".xml" : ".htm"));
			reportSource.GenerateReportToFile(xml ? constants.ReportXML : constants.ReportHTML, file);
			return file;
		}

		/// <summary>
		/// Shows the HTML report of a GPMC object in the default browser.
		/// </summary>
		public static void ShowReport(dynamic reportSource)
		{
			OpenFile(GenerateReport(reportSource, false));
		}

		/// <summary>
		/// Opens the Group Policy Management Editor on the GPO with this ADsPath.
		/// </summary>
		public static void EditGPO(string gpoDsPath)
		{
			CWADsPathname pathname = new CWADsPathname(gpoDsPath, false);
			Process.Start("mmc.exe", "gpme.msc /gpobject:\"" + pathname.GetPath() + "\"");
		}

		/// <summary>
		/// Opens a file or folder with the program Windows associates with it.
		/// </summary>
		public static void OpenFile(string path)
		{
			Process.Start(path);
		}
	
		/// <summary>
		/// Shows, for two GPMC objects with settings reports, the report lines that are in only one
		/// of them.
		/// </summary>
		public static void ShowDifferenceReport(string title, string nameA, dynamic a, string nameB, dynamic b)
		{
			List<string> linesA = ReportLines(a);
			List<string> linesB = ReportLines(b);
			StringBuilder html = new StringBuilder("<html><body><h2>" + Escape(title) + "</h2>");
			AppendDifference(html, nameA, linesA, linesB);
			AppendDifference(html, nameB, linesB, linesA);
			html.Append("</body></html>");
			string file = Path.Combine(Path.GetTempPath(), "AA_GPODiff_" + Guid.NewGuid().ToString("N") + ".htm");
			File.WriteAllText(file, html.ToString());
			OpenFile(file);
		}

		private static List<string> ReportLines(dynamic reportSource)
		{
			List<string> lines = new List<string>();
			foreach (string line in File.ReadAllLines((string)GenerateReport(reportSource, true)))
			{
				if (line.Trim().Length > 0)
					lines.Add(line.Trim());
			}
			return lines;
		}

		private static void AppendDifference(StringBuilder html, string name, List<string> lines, List<string> other)
		{
			html.Append("<h3>Only in " + Escape(name) + "</h3><pre>");
			foreach (string line in lines)
			{
				if (!other.Contains(line))
					html.Append(Escape(line)).Append('\n');
			}
			html.Append("</pre>");
		}

		public static string Escape(string s)
		{
			return System.Security.SecurityElement.Escape(s ?? "");
		}
	}

}
