/*
 * Keeps the GPO history folder in the GPOHistoryDir value of the Preferences key under HKLM. Set
 * also mirrors it to HistoryPath in the General section of SWGPOSvc.ini, while Get reads only the
 * registry.
 */
using System;
using Microsoft.Win32;
using System.Reflection;
using System.IO;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmGPOHistoryUncPathHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			try
			{
				// The path is cleared first, so a missing key or value leaves it empty rather than
				// stale. Any read exception also yields empty.
				configuration.GPOHistoryUncPath = string.Empty;
				RegistryKey personalKey = Registry.LocalMachine;
				const string keyValue = @"Software\Small Wonders Software\Active Administrator\Preferences";
				RegistryKey preferencesKey = personalKey.OpenSubKey(keyValue, false);
				if (preferencesKey != null)
				{
					object regValue = preferencesKey.GetValue("GPOHistoryDir", "");
					if (regValue != null)
					{
						configuration.GPOHistoryUncPath = regValue.ToString();
					}
				}
			}
			catch
			{
				configuration.GPOHistoryUncPath = string.Empty;
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			RegistryKey personalKey = Registry.LocalMachine;
			const string keyValue = @"Software\Small Wonders Software\Active Administrator\Preferences";
			// A write fails if HKLM cannot be written, and the INI is then left unchanged.
			RegistryKey preferencesKey = personalKey.CreateSubKey(keyValue);
			preferencesKey.SetValue("GPOHistoryDir", configuration.GPOHistoryUncPath);

			// The INI copy takes the same string as the registry value, including an empty one.
			AsmWin32Api.WritePrivateProfileString("General", "HistoryPath", configuration.GPOHistoryUncPath,
												Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SWGPOSvc.ini")); // name of the INI file
		}
	}
}
