/*
 * Stores the template folder as the TemplateDir value of the Preferences key under HKLM, reading
 * it in Get and writing it in Set.
 */
using Microsoft.Win32;
using System.Reflection;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmActiveTemplatePathHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			RegistryKey personalKey = Registry.LocalMachine;
			const string keyValue = @"Software\Small Wonders Software\Active Administrator\Preferences";
			RegistryKey preferencesKey = personalKey.OpenSubKey(keyValue, false);
			// A missing key leaves ActiveTemplatePath unchanged. There is no catch here, so a read
			// error reaches the caller.
			if (preferencesKey != null)
			{
				object regValue = preferencesKey.GetValue("TemplateDir", "");
				if (regValue != null)
				{
					configuration.ActiveTemplatePath = regValue.ToString();
				}
			}
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			RegistryKey personalKey = Registry.LocalMachine;
			const string keyValue = @"Software\Small Wonders Software\Active Administrator\Preferences";
			// The key is opened writable if present, otherwise created.
			RegistryKey preferencesKey = personalKey.OpenSubKey(keyValue, true) ?? personalKey.CreateSubKey(keyValue);
			preferencesKey.SetValue("TemplateDir", configuration.ActiveTemplatePath);
		}
	}
}
