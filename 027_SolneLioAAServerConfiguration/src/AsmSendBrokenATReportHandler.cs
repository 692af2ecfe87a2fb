/*
 * Maps the broken AT report switch to SendEmail in the General section of SWATRepSvc.ini, stored
 * as "1" or "0".
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmSendBrokenATReportHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// The result is false when the INI is missing. A missing key reads as "" and also
			// gives false.
			configuration.SendBrokenATReport = false;

			string autoRepairIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWATRepSvc.ini");
			if (File.Exists(autoRepairIni))
			{
				StringBuilder value = new StringBuilder();
				value.Capacity = 100;
				AsmWin32Api.GetPrivateProfileString("General", "SendEmail", "",
									value, (uint)value.Capacity, // StringBuilder.Capacity 
									autoRepairIni); // name of the INI file
				// Only the exact text "1" is true, so "Yes" or "true" give false.
				configuration.SendBrokenATReport = (value.ToString() == "1" ? true : false);
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// Writes "1" or "0", matching the form Get compares against.
			string value = configuration.SendBrokenATReport? "1": "0";
			AsmWin32Api.WritePrivateProfileString("General", "SendEmail", value,
												Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWATRepSvc.ini")); // name of the INI file
		}
	}
}
