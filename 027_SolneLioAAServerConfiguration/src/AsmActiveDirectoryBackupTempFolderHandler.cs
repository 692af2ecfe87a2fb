/*
 * Reads and writes the AD backup temp folder as TempFolder in the General section of ADBkpSvc.ini
 * in the program's base directory.
 */
using System;
using Microsoft.Win32;
using System.Reflection;
using System.IO;
using System.Text;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmActiveDirectoryBackupTempFolderHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// The result is empty when the INI is missing. When the file exists but the key does
			// not, the read default "" also yields empty.
			configuration.ActiveDirectoryTempFolder = string.Empty;

			string activeDirectoryBackupIni = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ADBkpSvc.ini");
			if (File.Exists(activeDirectoryBackupIni))
			{
				StringBuilder value = new StringBuilder();
				value.Capacity = 100;
				AsmWin32Api.GetPrivateProfileString("General", "TempFolder", "",
									value, (uint)value.Capacity, // StringBuilder.Capacity 
									activeDirectoryBackupIni); // name of the INI file

				configuration.ActiveDirectoryTempFolder = value.ToString();
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			// Unlike Get, this writes whether or not the INI already exists.
			AsmWin32Api.WritePrivateProfileString("General", "TempFolder", configuration.ActiveDirectoryTempFolder,
												Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ADBkpSvc.ini")); // name of the INI file
		}
	}
}
