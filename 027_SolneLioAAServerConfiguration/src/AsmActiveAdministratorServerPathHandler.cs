/*
 * Fills in the server path from the local path of a named share on this machine, and falls back to
 * a fixed path on drive C when that share is absent. Set is empty, so the value is only read.
 */
using System;
using Microsoft.Win32;
using System.Reflection;
using SolneLio.Common.CoreServices;

namespace SolneLio.AA.Server.Configuration
{
	public class AsmActiveAdministratorServerPathHandler : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{

			CComputer emailwiz_c = new CComputer(System.Environment.MachineName);
			CShare.CShareSortedList emailwiz_list = emailwiz_c.GetShares();
			if (emailwiz_list.ContainsKey("ActiveAdministrator"))
			{
				CShare emailwiz_s = emailwiz_list["ActiveAdministrator"];

				configuration.ActiveAdministratorServerPath = emailwiz_s.LocalPath;
			}
			else
			{
				configuration.ActiveAdministratorServerPath = "c:\\ActiveAdministrator";
			}
		}

		/// <summary>
		/// Left empty: assigning a new server path here changes neither the share nor any stored
		/// setting.
		/// </summary>
		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
		}
	}
}
