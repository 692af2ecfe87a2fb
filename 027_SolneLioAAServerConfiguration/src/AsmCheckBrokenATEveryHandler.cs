/*
 * Reads and writes the interval between broken AT checks, in seconds, as Interval_InSeconds in the
 * General section of SWATRepSvc.ini.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmCheckBrokenATEveryHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// 30 applies when the INI is missing and also when the value is absent or not an
			// integer, so "" or "30s" gives 30.
			configuration.CheckBrokenATEvery = 30;

			string autoRepairIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWATRepSvc.ini");
			if (File.Exists(autoRepairIni))
			{
				StringBuilder value = new StringBuilder();
				value.Capacity = 100;
				AsmWin32Api.GetPrivateProfileString("General", "Interval_InSeconds", "",
									value, (uint)value.Capacity, // StringBuilder.Capacity 
									autoRepairIni); // name of the INI file

				int intValue;
				if (!int.TryParse(value.ToString(), out intValue))
				{
					intValue = 30; //Default to 30 seconds.
				}
				// Any value that parses is kept, including 0 or a negative number such as "-5".
				configuration.CheckBrokenATEvery = intValue;
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// The integer is written with ToString, which int.TryParse in Get reads back.
			AsmWin32Api.WritePrivateProfileString("General", "Interval_InSeconds", configuration.CheckBrokenATEvery.ToString(),
												Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWATRepSvc.ini")); // name of the INI file
		}
	}
}
