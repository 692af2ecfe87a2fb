/*
 * Maps the AD backup debug log switch to DebugLog in the General section of ADBkpSvc.ini, stored
 * as "Yes" or "No".
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmCreateActiveDirectoryBackupLogFileHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// The result is false when the INI is missing. When the key is absent, the read
			// default "No" also gives false.
			configuration.CreateActiveDirectoryBackupLogFile = false;

			string activeDirectoryBackupIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ADBkpSvc.ini");
			if (File.Exists(activeDirectoryBackupIni))
			{
				StringBuilder value = new StringBuilder();
				value.Capacity = 100;
				AsmWin32Api.GetPrivateProfileString("General", "DebugLog", "No",
									value, (uint)value.Capacity, // StringBuilder.Capacity 
									activeDirectoryBackupIni); // name of the INI file

				// The compare is exact and case sensitive: only "Yes" is true, so "yes" or "1"
				// read as false.
				configuration.CreateActiveDirectoryBackupLogFile = value.ToString() == "Yes" ? true : false;
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// Writes "Yes" or "No", the same words Get compares against.
			string value = configuration.CreateActiveDirectoryBackupLogFile ? "Yes" : "No";
			AsmWin32Api.WritePrivateProfileString("General", "DebugLog", value,
												Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ADBkpSvc.ini")); // name of the INI file
		}
	}
}
