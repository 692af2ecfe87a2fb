/*
 * Maps the GPO history debug log switch to DebugLog in the General section of SWGPOSvc.ini,
 * written as "Yes" or "No".
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmCreateGPOHistoryLogFileHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// False is kept when the INI is missing or DebugLog is absent, since the read default
			// is "No".
			configuration.CreateGPOHistoryLogFile = false;

			string gpoIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWGPOSvc.ini");
			if (File.Exists(gpoIni))
			{
				StringBuilder value = new StringBuilder();
				value.Capacity = 100;
				AsmWin32Api.GetPrivateProfileString("General", "DebugLog", "No",
									value, (uint)value.Capacity, // StringBuilder.Capacity 
									gpoIni); // name of the INI file

				// The test is against "No", so anything else, such as "yes", "1" or "Yes", reads
				// as true.
				configuration.CreateGPOHistoryLogFile = value.ToString() == "No" ? false : true;
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			string value = configuration.CreateGPOHistoryLogFile ? "Yes" : "No";
			AsmWin32Api.WritePrivateProfileString("General", "DebugLog", value,
												Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWGPOSvc.ini")); // name of the INI file
		}
	}
}
