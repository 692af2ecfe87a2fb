/*
 * Maps the PDC-only search switch to PDCOnly in the General section of SWGPOSvc.ini, stored as
 * "Yes" or "No".
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmSearchOnlyPDCHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// False stays when the INI is missing, and the read default "No" keeps it false when
			// the key is absent.
			configuration.SearchOnlyPDC = false;

			string gpoIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWGPOSvc.ini");
			if (File.Exists(gpoIni))
			{
				StringBuilder value = new StringBuilder();
				value.Capacity = 100;
				AsmWin32Api.GetPrivateProfileString("General", "PDCOnly", "No",
									value, (uint)value.Capacity, // StringBuilder.Capacity 
									gpoIni); // name of the INI file

				// Only the exact text "No" is false, so any other text, such as "no" or "1", reads
				// as true.
				configuration.SearchOnlyPDC = value.ToString() == "No" ? false : true;
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			string value = configuration.SearchOnlyPDC ? "Yes" : "No";
			AsmWin32Api.WritePrivateProfileString("General", "PDCOnly", value,
												Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWGPOSvc.ini")); // name of the INI file
		}
	}
}
