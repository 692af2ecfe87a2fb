/*
 * Reads and writes the GPO change check interval, in seconds, as HistoryInterval_InSeconds in the
 * General section of SWGPOSvc.ini.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmCheckForChangeGPOEveryHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// 60 is used when the INI is missing, and also when the value is absent or fails to
			// parse, so "1m" gives 60.
			configuration.CheckForChangeGPOEvery = 60;
		
			string gpoIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWGPOSvc.ini");
			if (File.Exists(gpoIni))
			{
				StringBuilder value = new StringBuilder();
				value.Capacity = 100;
				AsmWin32Api.GetPrivateProfileString("General", "HistoryInterval_InSeconds", "",
									value, (uint)value.Capacity, // StringBuilder.Capacity 
									gpoIni); // name of the INI file

				int intValue;
				if (!int.TryParse(value.ToString(), out intValue))
				{
					intValue = 60; //Default to 60 seconds.
				}
				// A parsed value is used as is, so "0" or "-10" are kept.
				configuration.CheckForChangeGPOEvery = intValue;
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// Writes the integer as text whether or not the INI exists.
			AsmWin32Api.WritePrivateProfileString("General", "HistoryInterval_InSeconds", configuration.CheckForChangeGPOEvery.ToString(),
												Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWGPOSvc.ini")); 
		}
	}
}
