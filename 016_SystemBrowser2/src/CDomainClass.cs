/*
 * Wraps a creatable COM class for a domain whose calls the runtime forwards to the native object.
 * Its methods return server, group and user collections and the PDC server object. GetGroups and
 * GetUsers take no argument, while GetGroupsFromDC and GetUsersFromDC take a ServerName passed as
 * a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SystemBrowser2
{
	/// <summary>
	/// The ComSourceInterfaces string names the native event interface, with null characters ending
	/// the list. Implementing __CDomain_Event is what lets C# code attach handlers to those events.
	/// </summary>
	[Guid("F1926A6C-00E9-11D4-8464-00500407A79A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("SystemBrowser2.__CDomain\0\0")]
	[ComImport]
	public class CDomainClass : _CDomain, CDomain, __CDomain_Event
	{
		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CServers GetServers();

		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CGroups GetGroups();

		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CUsers GetUsers();

		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CServer GetPDC();

		[DispId(1610809356)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CGroups GetGroupsFromDC([In][MarshalAs(UnmanagedType.BStr)] string ServerName);

		[DispId(1610809357)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CUsers GetUsersFromDC([In][MarshalAs(UnmanagedType.BStr)] string ServerName);
	}
}
