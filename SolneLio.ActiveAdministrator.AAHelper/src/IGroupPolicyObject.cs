using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// The Windows group policy object interface (gpedit.h), in vtable order.
	/// </summary>
	[ComImport, Guid("EA502723-A23D-11d1-A7D3-0000F87571E3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IGroupPolicyObject
	{
		[PreserveSig] int New([MarshalAs(UnmanagedType.LPWStr)] string domainName, [MarshalAs(UnmanagedType.LPWStr)] string displayName, uint flags);
		[PreserveSig] int OpenDSGPO([MarshalAs(UnmanagedType.LPWStr)] string path, uint flags);
		[PreserveSig] int OpenLocalMachineGPO(uint flags);
		[PreserveSig] int OpenRemoteMachineGPO([MarshalAs(UnmanagedType.LPWStr)] string computerName, uint flags);
		[PreserveSig] int Save([MarshalAs(UnmanagedType.Bool)] bool machine, [MarshalAs(UnmanagedType.Bool)] bool add, ref Guid extension, ref Guid guid);
		[PreserveSig] int Delete();
		[PreserveSig] int GetName([MarshalAs(UnmanagedType.LPWStr)] StringBuilder name, int maxLength);
		[PreserveSig] int GetDisplayName([MarshalAs(UnmanagedType.LPWStr)] StringBuilder name, int maxLength);
		[PreserveSig] int SetDisplayName([MarshalAs(UnmanagedType.LPWStr)] string name);
		[PreserveSig] int GetPath([MarshalAs(UnmanagedType.LPWStr)] StringBuilder path, int maxLength);
		[PreserveSig] int GetDSPath(uint section, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder path, int maxPath);
		[PreserveSig] int GetFileSysPath(uint section, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder path, int maxPath);
		[PreserveSig] int GetRegistryKey(uint section, out IntPtr key);
		[PreserveSig] int GetOptions(out uint options);
		[PreserveSig] int SetOptions(uint options, uint mask);
		[PreserveSig] int GetType(out int type);
		[PreserveSig] int GetMachineName([MarshalAs(UnmanagedType.LPWStr)] StringBuilder name, int maxLength);
		[PreserveSig] int GetPropertySheetPages(out IntPtr pages, out uint pageCount);
	}
}
