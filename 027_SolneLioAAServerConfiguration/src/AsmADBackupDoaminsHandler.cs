/*
 * Loads and saves the entries kept as keys Name0, Name1 and so on under the Domains section of
 * ADBkpSvc.ini, which sits in the program's base directory. Get rebuilds two lists from scratch
 * and sorts each entry by its form. A host:port entry goes to ADLDSInstances, while a three-part
 * pipe entry or a bare name goes to ADBackupDomains. Set first strips every Name line from the
 * file. It then writes the backup domains followed by the ADLDS entries under one running key
 * counter, so Get can read them back in one gapless scan.
 */
using System.IO;
using System.Text;
using System.Reflection;
using System.Collections.Generic;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmADBackupDoaminsHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// Both lists are replaced even when the INI is missing, so callers get empty lists
			// rather than stale ones.
			configuration.ADBackupDomains = new List<AsmADBackupDomain>();
			configuration.ADLDSInstances = new List<AsmADBackupDomain>();

			string gpoIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ADBkpSvc.ini");
			if (File.Exists(gpoIni))
			{
				// Keys are read in order until the first missing or empty one, so Name0 and Name2
				// without Name1 yields only Name0. At most 10000 keys are tried.
				for (int i = 0; i < 10000; i++)
				{
					StringBuilder value = new StringBuilder();
					value.Capacity = 100;
					string key = string.Format("Name{0}", i);
					uint result = AsmWin32Api.GetPrivateProfileString("Domains", key, "",
										value, (uint)value.Capacity, // StringBuilder.Capacity 
										gpoIni); // name of the INI file

					if (result == 0)
					{
						return;
					}
					else if (value.Length == 0)
					{
						return;
					}
					else
                    {
						string domainItem = value.ToString();
						// A colon marks an ADLDS entry, so "ldshost:389" gives the name ldshost
						// and port 389. A port that fails to parse stays 0.
						if (domainItem.Contains(":"))
                        {
							string[] parts = domainItem.Split(':');
							int port = 0;
							int.TryParse(parts[1], out port);
							AsmADBackupDomain instance = new AsmADBackupDomain(parts[0], port);
							configuration.ADLDSInstances.Add(instance);
						}
						else
                        {
							string instanceItem = value.ToString();
							AsmADBackupDomain instance = null;
							string domainController = null;
							string backupPath = null;
							if (instanceItem.Contains("|"))
                            {
								string[] addonParts = instanceItem.Split('|');
								// "path|dc|" splits into three parts with the last one empty,
								// which matches what Set writes. Any other pipe count adds no
								// entry.
								if(addonParts.Length == 3)
                                {
									backupPath = addonParts[0];
									domainController = addonParts[1];
									instance = new AsmADBackupDomain(backupPath, domainController, false);
									configuration.ADBackupDomains.Add(instance);
								}
							}
							else
                            {
								instance = new AsmADBackupDomain(instanceItem, false);
								configuration.ADBackupDomains.Add(instance);
							}
						}
					}
				}
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			string gpoIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ADBkpSvc.ini");
			if (File.Exists(gpoIni))
			{
				StringBuilder sb = new StringBuilder();
				using (StreamReader reader = new StreamReader(gpoIni))
				{
					while (true)
					{
						string currentLine = reader.ReadLine();
						if (currentLine == null)
						{
							break;
						}

						// Removing old Name lines, in any section, keeps a shorter list from
						// leaving stale keys such as Name5 behind.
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

			// Example: two backup domains and one ADLDS entry are written as Name0, Name1 and
			// Name2=host:port.
			int keyIndex = 0;
			for (int i = 0; i < configuration.ADBackupDomains.Count; i++)
			{
				string stringValue = null;
				AsmADBackupDomain instance = configuration.ADBackupDomains[i];
				if (instance.HasSpecifiedDomainController)
				{
					stringValue = string.Format("{0}|{1}|", instance.DomainName, instance.DomainController);
				}
				else
				{
					stringValue = instance.DomainName;
				}
				string key = string.Format("Name{0}", keyIndex);

				AsmWin32Api.WritePrivateProfileString("Domains", key, stringValue, gpoIni); 
				keyIndex++;
			}

			for (int i = 0; i < configuration.ADLDSInstances.Count; i++)
			{
				string stringValue = null;
				AsmADBackupDomain instance = configuration.ADLDSInstances[i];
				stringValue = string.Format("{0}:{1}", instance.DomainName, instance.ADLDSPort);
				
				string key = string.Format("Name{0}", keyIndex);
				AsmWin32Api.WritePrivateProfileString("Domains", key, stringValue, gpoIni);

				keyIndex++;
			}
		}
	}
}
