/*
 * Handles the first daily AD backup time, which ADBkpSvc.ini keeps as a bare hour in StartTime1 of
 * the Schedule section. Get also sets the backup type to once a day when a first time exists.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmRunActiveDirectoryBackupAt1Handler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// This default stands only when the INI is missing. An INI with no StartTime1 sets the
			// time to an empty string.
			configuration.RunActiveDirectoryBackupAt1 = "6:00"; //Default Value

			string activeDirectoryBackupIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ADBkpSvc.ini");
			if (File.Exists(activeDirectoryBackupIni))
			{
				StringBuilder value = new StringBuilder();
				value.Capacity = 100;
				AsmWin32Api.GetPrivateProfileString("Schedule", "StartTime1", "",
									value, (uint)value.Capacity, // StringBuilder.Capacity 
									activeDirectoryBackupIni); // name of the INI file

				string tempValue = value.ToString();
				if (tempValue.Length > 0)
				{
					// Example: "7" becomes "7:00", so minutes always read back as 00.
					tempValue = string.Format("{0}:00", tempValue);
					configuration.RunActiveDirectoryBackupType = "Once a day";
				}
				configuration.RunActiveDirectoryBackupAt1 = tempValue;
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// Only the text before the first colon is saved, so "7:30" is written as "7". Text
			// with no colon, or a leading colon, writes nothing.
			int hourIndex = configuration.RunActiveDirectoryBackupAt1.IndexOf(":");
			if (hourIndex > 0)
			{
				string value = configuration.RunActiveDirectoryBackupAt1.Substring(0, hourIndex);
				AsmWin32Api.WritePrivateProfileString("Schedule", "StartTime1", value,
													Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ADBkpSvc.ini")); // name of the INI file
			}
		}
	}
}
