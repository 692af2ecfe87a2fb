using System;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using System.Security.AccessControl;

namespace SolneLio.Common.CoreServices
{
	public class CUtility
	{
		const uint POLICY_CREATE_ACCOUNT = 0x00000010;
		const uint POLICY_LOOKUP_NAMES = 0x00000800;

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Grants (or removes) a user right such as SeServiceLogonRight on a computer. </summary>
		///
		/// <param name="ComputerName">	Name of the computer whose local policy is changed. </param>
		/// <param name="AccountName"> 	Name of the account (DOMAIN\user). </param>
		/// <param name="Privilege">   	The right or privilege name. </param>
		/// <param name="bRemove">	   	Non-zero removes the right instead of granting it. </param>
		///
		/// <returns>	0 on success, otherwise the Win32 error code. </returns>
		///-------------------------------------------------------------------------------------------------
		public static int SetAccountRights(string ComputerName, string AccountName, string Privilege, int bRemove)
		{
			byte[] sid = new byte[256];
			uint cbSid = (uint)sid.Length;
			System.Text.StringBuilder domain = new System.Text.StringBuilder(256);
			uint cchDomain = (uint)domain.Capacity;
			uint use;
			if (!Module1.API_LookupAccountName(ComputerName, AccountName, sid, ref cbSid, domain, ref cchDomain, out use))
			{
				return Marshal.GetLastWin32Error();
			}

			Module1.LSA_UNICODE_STRING system = new Module1.LSA_UNICODE_STRING();
			Module1.LSA_UNICODE_STRING[] rights = new Module1.LSA_UNICODE_STRING[1];
			system.Buffer = Marshal.StringToHGlobalUni(ComputerName);
			system.Length = (ushort)(ComputerName.Length * 2);
			system.MaximumLength = (ushort)(system.Length + 2);
			rights[0].Buffer = Marshal.StringToHGlobalUni(Privilege);
			rights[0].Length = (ushort)(Privilege.Length * 2);
			rights[0].MaximumLength = (ushort)(rights[0].Length + 2);
			try
			{
				Module1.LSA_OBJECT_ATTRIBUTES attributes = new Module1.LSA_OBJECT_ATTRIBUTES();
				IntPtr hPolicy;
				uint status = Module1.API_LsaOpenPolicy(ref system, ref attributes, POLICY_CREATE_ACCOUNT | POLICY_LOOKUP_NAMES, out hPolicy);
				if (status != 0)
				{
					return Module1.API_LsaNtStatusToWinError(status);
				}
				try
				{
					status = (bRemove == 0)
						? Module1.API_LsaAddAccountRights(hPolicy, sid, rights, 1)
						: Module1.API_LsaRemoveAccountRights(hPolicy, sid, false, rights, 1);
					return Module1.API_LsaNtStatusToWinError(status);
				}
				finally
				{
					Module1.API_LsaClose(hPolicy);
				}
			}
			finally
			{
				Marshal.FreeHGlobal(system.Buffer);
				Marshal.FreeHGlobal(rights[0].Buffer);
			}
		}

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Adds an audit ACE to the SACL of a directory object, unless it is there already. </summary>
		///
		/// <param name="ADsPath">	The LDAP path of the object. </param>
		/// <param name="ACE">	  	The ACE in SDDL form, for example (AU;CISA;WP;;;WD). </param>
		///-------------------------------------------------------------------------------------------------
		public static void AddACEtoSACLinAD(string ADsPath, string ACE)
		{
			using (DirectoryEntry entry = new DirectoryEntry(ADsPath))
			{
				entry.Options.SecurityMasks = SecurityMasks.Sacl;
				ActiveDirectorySecurity security = entry.ObjectSecurity;
				string sddl = security.GetSecurityDescriptorSddlForm(AccessControlSections.Audit);
				if (sddl.IndexOf(ACE, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					return;
				}
				// An empty SACL reads as "" or as "S:" followed by its flags only.
				if (sddl.IndexOf("S:", StringComparison.Ordinal) < 0)
				{
					sddl += "S:";
				}
				security.SetSecurityDescriptorSddlForm(sddl + ACE, AccessControlSections.Audit);
				entry.ObjectSecurity = security;
				entry.CommitChanges();
			}
		}
	}
}
