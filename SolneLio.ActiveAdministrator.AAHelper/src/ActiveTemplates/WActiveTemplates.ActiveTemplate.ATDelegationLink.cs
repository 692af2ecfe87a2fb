using System.DirectoryServices;

namespace SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates
{
	public partial class WActiveTemplates
	{
		public partial class ActiveTemplate
		{
			/// <summary>
			/// A delegation of an active template: the account it is given to, applied to an OU.
			/// </summary>
			public partial class ATDelegationLink
			{
				private bool _accountIsAGroup;

				public bool AccountIsAGroup
				{
					get { return _accountIsAGroup; }
					set { _accountIsAGroup = value; }
				}

				public string Account { get; set; }
				public string AccountSID { get; set; }
				public string ContainerPath { get; set; }
				public string ContainerPathDisplay { get; set; }

				/// <summary>
				/// The LDAP path of the account, found by its SID on the container's server.
				/// </summary>
				public string GetAccountPath()
				{
					string server = new CWADsPathname(ContainerPath, false).GetServerName();
					string prefix = server == "" ? "LDAP://" : "LDAP://" + server + "/";
					using (DirectoryEntry entry = new DirectoryEntry(prefix + "<SID=" + AccountSID + ">"))
					{
						return prefix + entry.Properties["distinguishedName"].Value;
					}
				}
			}
		}
	}
}
