/*
 * Keeps the AD backup folder in the ADBackupDir value of the Preferences key under HKLM. Set also
 * copies it to BackupPath in the General section of ADBkpSvc.ini, while Get reads only the
 * registry.
 */
using System;
using Microsoft.Win32;
using System.Reflection;
using System.IO;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmActiveDirectoryBackupPathHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// Any exception while reading, such as denied access, leaves an empty path. A missing
			// key leaves the property as it was.
			try
			{
				RegistryKey personalKey = Registry.LocalMachine;
				const string keyValue = @"Software\Small Wonders Software\Active Administrator\Preferences";
				RegistryKey preferencesKey = personalKey.OpenSubKey(keyValue, false);
				if (preferencesKey != null)
				{
					object regValue = preferencesKey.GetValue("ADBackupDir", "");
					if (regValue != null)
					{
						configuration.ActiveDirectoryBackupPath = regValue.ToString();
					}
				}
			}
			catch
			{
				configuration.ActiveDirectoryBackupPath = string.Empty;
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			RegistryKey personalKey = Registry.LocalMachine;
			const string keyValue = @"Software\Small Wonders Software\Active Administrator\Preferences";
			// CreateSubKey opens the key for writing or creates it. The registry is written before
			// the INI, so if this throws, the INI keeps its old BackupPath.
			RegistryKey preferencesKey = personalKey.CreateSubKey(keyValue);
			preferencesKey.SetValue("ADBackupDir", configuration.ActiveDirectoryBackupPath);

			AsmWin32Api.WritePrivateProfileString("General", "BackupPath", configuration.ActiveDirectoryBackupPath,
												Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ADBkpSvc.ini")); // name of the INI file
		}
	}
}
