/*
 * Maps the auto-repair switch to AutoRepair in the General section of SWATRepSvc.ini, stored as
 * "1" or "0".
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmAutoRepairBrokenATHandler : IConfigurationItemHandler
	{
        public void Get(AsmServerConfiguration configuration,
                        ServerConfigurationDataContext dataContext,
                        PropertyInfo property)
        {
			// Without the INI the switch defaults to on. With the INI, a missing key reads as ""
			// and turns it off.
			configuration.AutoRepairBrokenAT = true;

			string autoRepairIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWATRepSvc.ini");
			if (File.Exists(autoRepairIni))
			{
				StringBuilder value = new StringBuilder();
				value.Capacity = 100;
				AsmWin32Api.GetPrivateProfileString("General", "AutoRepair", "",
									value, (uint)value.Capacity, // StringBuilder.Capacity 
									autoRepairIni); // name of the INI file
				// Only the exact text "1" means true, so "true", "yes" or " 1" all give false.
				configuration.AutoRepairBrokenAT = value.ToString() == "1" ? true : false;
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// Set writes "1" or "0", which Get reads back to the same value.
			string autoRepairValue = configuration.AutoRepairBrokenAT ? "1" : "0";
			AsmWin32Api.WritePrivateProfileString("General", "AutoRepair", autoRepairValue,
												Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWATRepSvc.ini")); // name of the INI file
		}
	}
}
