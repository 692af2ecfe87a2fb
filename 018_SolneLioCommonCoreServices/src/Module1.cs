using System;
using System.Runtime.InteropServices;

namespace SolneLio.Common.CoreServices
{
	/// <summary>
	/// The Win32 functions the library calls. Each API_ name is the native function of the same
	/// name without the prefix; functions that take strings use the Unicode entry point, and every
	/// call keeps the last error for Marshal.GetLastWin32Error.
	/// </summary>
	internal static unsafe class Module1
	{
		internal const uint SERVICE_NO_CHANGE = 0xFFFFFFFF;
		internal const uint SERVICE_CONFIG_DESCRIPTION = 1;
		internal const uint SERVICE_CONFIG_FAILURE_ACTIONS = 2;
		internal const int ERROR_INSUFFICIENT_BUFFER = 122;
		internal const uint MAX_PREFERRED_LENGTH = 0xFFFFFFFF;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		internal struct QUERY_SERVICE_CONFIG
		{
			public uint dwServiceType;
			public uint dwStartType;
			public uint dwErrorControl;
			public string lpBinaryPathName;
			public string lpLoadOrderGroup;
			public uint dwTagId;
			public string lpDependencies;
			public string lpServiceStartName;
			public string lpDisplayName;
		}

		[StructLayout(LayoutKind.Sequential)]
		internal struct SC_ACTION
		{
			public uint Type;
			public uint Delay;
		}

		[StructLayout(LayoutKind.Sequential)]
		internal struct SERVICE_FAILURE_ACTIONS
		{
			public uint dwResetPeriod;
			public IntPtr lpRebootMsg;
			public IntPtr lpCommand;
			public uint cActions;
			public IntPtr lpsaActions;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		internal struct SERVICE_DESCRIPTION
		{
			public string lpDescription;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		internal struct SHARE_INFO_2
		{
			public string shi2_netname;
			public uint shi2_type;
			public string shi2_remark;
			public uint shi2_permissions;
			public uint shi2_max_uses;
			public uint shi2_current_uses;
			public string shi2_path;
			public string shi2_passwd;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		internal struct WKSTA_INFO_100
		{
			public uint wki100_platform_id;
			public string wki100_computername;
			public string wki100_langroup;
			public uint wki100_ver_major;
			public uint wki100_ver_minor;
		}

		[StructLayout(LayoutKind.Sequential)]
		internal struct LSA_UNICODE_STRING
		{
			public ushort Length;
			public ushort MaximumLength;
			public IntPtr Buffer;
		}

		[StructLayout(LayoutKind.Sequential)]
		internal struct LSA_OBJECT_ATTRIBUTES
		{
			public uint Length;
			public IntPtr RootDirectory;
			public IntPtr ObjectName;
			public uint Attributes;
			public IntPtr SecurityDescriptor;
			public IntPtr SecurityQualityOfService;
		}

		[DllImport("advapi32.dll", EntryPoint = "OpenSCManagerW", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern SC_HANDLE__* API_OpenSCManager(string lpMachineName, string lpDatabaseName, uint dwDesiredAccess);

		[DllImport("advapi32.dll", EntryPoint = "CloseServiceHandle", SetLastError = true)]
		internal static extern bool API_CloseServiceHandle(SC_HANDLE__* hSCObject);

		[DllImport("advapi32.dll", EntryPoint = "OpenServiceW", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern SC_HANDLE__* API_OpenService(SC_HANDLE__* hSCManager, string lpServiceName, uint dwDesiredAccess);

		[DllImport("advapi32.dll", EntryPoint = "QueryServiceConfigW", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool API_QueryServiceConfig(SC_HANDLE__* hService, IntPtr lpServiceConfig, uint cbBufSize, out uint pcbBytesNeeded);

		[DllImport("advapi32.dll", EntryPoint = "QueryServiceConfig2W", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool API_QueryServiceConfig2(SC_HANDLE__* hService, uint dwInfoLevel, IntPtr lpBuffer, uint cbBufSize, out uint pcbBytesNeeded);

		[DllImport("advapi32.dll", EntryPoint = "ChangeServiceConfigW", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool API_ChangeServiceConfig(SC_HANDLE__* hService, uint dwServiceType, uint dwStartType, uint dwErrorControl,
			string lpBinaryPathName, string lpLoadOrderGroup, IntPtr lpdwTagId, string lpDependencies,
			string lpServiceStartName, string lpPassword, string lpDisplayName);

		[DllImport("advapi32.dll", EntryPoint = "ChangeServiceConfig2W", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool API_ChangeServiceConfig2(SC_HANDLE__* hService, uint dwInfoLevel, ref SERVICE_FAILURE_ACTIONS lpInfo);

		[DllImport("advapi32.dll", EntryPoint = "ChangeServiceConfig2W", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool API_ChangeServiceConfig2(SC_HANDLE__* hService, uint dwInfoLevel, ref SERVICE_DESCRIPTION lpInfo);

		[DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileStringW", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool API_WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

		[DllImport("netapi32.dll", EntryPoint = "NetShareEnum", CharSet = CharSet.Unicode)]
		internal static extern int API_NetShareEnum(string servername, uint level, out IntPtr bufptr, uint prefmaxlen,
			out uint entriesread, out uint totalentries, ref uint resume_handle);

		[DllImport("netapi32.dll", EntryPoint = "NetWkstaGetInfo", CharSet = CharSet.Unicode)]
		internal static extern int API_NetWkstaGetInfo(string servername, uint level, out IntPtr bufptr);

		[DllImport("netapi32.dll", EntryPoint = "NetApiBufferFree")]
		internal static extern int API_NetApiBufferFree(IntPtr Buffer);

		[DllImport("advapi32.dll", EntryPoint = "LookupAccountNameW", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool API_LookupAccountName(string lpSystemName, string lpAccountName, byte[] Sid, ref uint cbSid,
			System.Text.StringBuilder ReferencedDomainName, ref uint cchReferencedDomainName, out uint peUse);

		[DllImport("advapi32.dll", EntryPoint = "LsaOpenPolicy")]
		internal static extern uint API_LsaOpenPolicy(ref LSA_UNICODE_STRING SystemName, ref LSA_OBJECT_ATTRIBUTES ObjectAttributes,
			uint DesiredAccess, out IntPtr PolicyHandle);

		[DllImport("advapi32.dll", EntryPoint = "LsaAddAccountRights")]
		internal static extern uint API_LsaAddAccountRights(IntPtr PolicyHandle, byte[] AccountSid, LSA_UNICODE_STRING[] UserRights, uint CountOfRights);

		[DllImport("advapi32.dll", EntryPoint = "LsaRemoveAccountRights")]
		internal static extern uint API_LsaRemoveAccountRights(IntPtr PolicyHandle, byte[] AccountSid, bool AllRights, LSA_UNICODE_STRING[] UserRights, uint CountOfRights);

		[DllImport("advapi32.dll", EntryPoint = "LsaClose")]
		internal static extern uint API_LsaClose(IntPtr ObjectHandle);

		[DllImport("advapi32.dll", EntryPoint = "LsaNtStatusToWinError")]
		internal static extern int API_LsaNtStatusToWinError(uint Status);
	}
}
