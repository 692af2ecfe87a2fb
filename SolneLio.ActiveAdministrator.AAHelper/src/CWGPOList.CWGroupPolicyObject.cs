using System;
using System.DirectoryServices;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOList
	{
		/// <summary>
		/// A group policy object in the directory, bound by the ADsPath of its groupPolicyContainer.
		/// </summary>
		public partial class CWGroupPolicyObject
		{
			// Bits of the container's "flags" attribute.
			private const int GPO_USER_SETTINGS_DISABLED = 0x1;
			private const int GPO_COMPUTER_SETTINGS_DISABLED = 0x2;

			private readonly string _dsPath;

			public CWGroupPolicyObject(string dsPath)
			{
				_dsPath = dsPath;
			}

			public bool IsComputerSettingsEnabled()
			{
				return (GetFlags() & GPO_COMPUTER_SETTINGS_DISABLED) == 0;
			}

			public bool IsUserSettingsEnabled()
			{
				return (GetFlags() & GPO_USER_SETTINGS_DISABLED) == 0;
			}

			private int GetFlags()
			{
				using (DirectoryEntry entry = new DirectoryEntry(_dsPath))
				{
					object flags = entry.Properties["flags"].Value;
					return flags == null ? 0 : Convert.ToInt32(flags);
				}
			}
		}
	}
}
