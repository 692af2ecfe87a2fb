/*
 * Loads and saves the domains tracked for GPO history as Name0, Name1 and so on under the Domains
 * section of SWGPOSvc.ini. Get reads the keys in order into a fresh list. Set strips all Name
 * lines from the file, then writes the list back starting at Name0, so the keys stay gapless and
 * follow the list order.
 */
using System.IO;
using System.Text;
using System.Reflection;
using System.Collections.Generic;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmGPOHistoryDoaminsHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			configuration.GpoHistoryDomains = new List<string>();

			string gpoIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWGPOSvc.ini");
			if (File.Exists(gpoIni))
			{
				// The scan stops at the first empty or missing key, so Name0 and Name2 without
				// Name1 yields only Name0's domain. At most 10000 keys are read.
				for (int i = 0; i < 10000; i++)
				{
					StringBuilder value = new StringBuilder();
					value.Capacity = 100;
					string key = string.Format("Name{0}", i);
					AsmWin32Api.GetPrivateProfileString("Domains", key, "",
										value, (uint)value.Capacity, // StringBuilder.Capacity 
										gpoIni); // name of the INI file

					if (value.Length == 0)
					{
						return;
					}

					configuration.GpoHistoryDomains.Add(value.ToString());
				}
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			string gpoIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWGPOSvc.ini");
			if (File.Exists(gpoIni))
			{
				StringBuilder sb = new StringBuilder();
				using (StreamReader reader = new StreamReader(gpoIni))
				{
					while(true)
					{
						string currentLine = reader.ReadLine();
						if (currentLine == null)
						{
							break;
						}

						// Dropping every line that starts with Name, in any section, keeps a
						// shorter list from leaving stale keys behind.
						if (currentLine.StartsWith("Name") == false)
						{
							sb.AppendLine(currentLine);
						}
					}
				}

				using (StreamWriter writer = new StreamWriter(gpoIni))
				{
					writer.Write(sb.ToString());
				}
			}

			for (int i = 0; i < configuration.GpoHistoryDomains.Count; i++)
			{
				string stringValue = configuration.GpoHistoryDomains[i];
				string key = string.Format("Name{0}", i);
				AsmWin32Api.WritePrivateProfileString("Domains", key, stringValue,
													gpoIni); // name of the INI file
			}
		}
	}
}
