/*
 * Reads and writes the report recipient text as ToEmailAddr in the General section of
 * SWATRepSvc.ini.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmSendBrokenReportsToHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// The result is empty when the INI is missing or the key is absent, since the read
			// default is "".
			configuration.SendBrokenReportsTo = string.Empty;

			string autoRepairIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWATRepSvc.ini");
			if (File.Exists(autoRepairIni))
			{
				// The size passed for the read is this buffer's capacity of 100.
				StringBuilder value = new StringBuilder();
				value.Capacity = 100;
				AsmWin32Api.GetPrivateProfileString("General", "ToEmailAddr", "",
									value, (uint)value.Capacity, // StringBuilder.Capacity 
									autoRepairIni); // name of the INI file

				configuration.SendBrokenReportsTo = value.ToString();
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// The string is written as given, with no check of its form.
			AsmWin32Api.WritePrivateProfileString("General", "ToEmailAddr", configuration.SendBrokenReportsTo,
												Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWATRepSvc.ini")); // name of the INI file
		}
	}
}
