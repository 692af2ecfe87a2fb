/*
 * Handles the second daily AD backup time, kept as a bare hour in StartTime2 of the Schedule
 * section of ADBkpSvc.ini. It also decides the backup type: a stored second time means twice a
 * day, and none means once a day. Set clears the key for once a day and otherwise saves the hour.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmRunActiveDirectoryBackupAt2Handler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// This default survives when the INI is missing or StartTime2 is empty, since only a
			// non-empty value replaces it.
			configuration.RunActiveDirectoryBackupAt2 = "18:00"; //Default Value

			string activeDirectoryBackupIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ADBkpSvc.ini");
			if (File.Exists(activeDirectoryBackupIni))
			{
				StringBuilder value = new StringBuilder();
				value.Capacity = 100;
				AsmWin32Api.GetPrivateProfileString("Schedule", "StartTime2", "",
									value, (uint)value.Capacity, // StringBuilder.Capacity 
									activeDirectoryBackupIni); // name of the INI file

				string tempValue = value.ToString();
				if (tempValue.Length > 0)
				{
					tempValue = string.Format("{0}:00", tempValue);
					configuration.RunActiveDirectoryBackupType = "Twice a day";
					configuration.RunActiveDirectoryBackupAt2 = tempValue;
				}
				else
				{
					configuration.RunActiveDirectoryBackupType = "Once a day";
				}
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// This is an exact match on "Once a day". Writing an empty StartTime2 is what makes
			// Get report once a day next time.
			if (configuration.RunActiveDirectoryBackupType == "Once a day")
			{
				AsmWin32Api.WritePrivateProfileString("Schedule", "StartTime2", 
													"",
													Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ADBkpSvc.ini")); 
				return;
			}

			// "18:00" is saved as "18". A value without a colon after its first character leaves
			// the key as it was.
			int hourIndex = configuration.RunActiveDirectoryBackupAt2.IndexOf(":");
			if (hourIndex > 0)
			{
				string value = configuration.RunActiveDirectoryBackupAt2.Substring(0, hourIndex);
				AsmWin32Api.WritePrivateProfileString("Schedule", "StartTime2", value,
													Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ADBkpSvc.ini")); // name of the INI file
			}
		}
	}
}
