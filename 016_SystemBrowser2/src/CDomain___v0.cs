/*
 * Declares a hidden COM interface over a native domain object, and the runtime forwards each call
 * unchanged. Callers fetch collections of servers, groups and users and the PDC server, and can
 * name a server for the group and user lists. They can also read or set the domain name, read a
 * comment, and read or set three options: IgnoreMachineAccounts, ServerTypeFilter and AsyncFetch.
 * The native object holds all of this state, so the interface itself keeps nothing between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SystemBrowser2
{
	/// <summary>
	/// Members bind to vtable slots in declaration order, so keep both this order and each DispId
	/// exactly as the native type defines them.
	/// </summary>
	[Guid("DF17A639-01AC-11D4-8464-00500407A79A")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComImport]
	public interface CDomain___v0
	{
		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CServers GetServers();

		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CGroups GetGroups();

		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CUsers GetUsers();

		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CServer GetPDC();

		/// <summary>
		/// FUiDefault marks DomainName as the member that user-interface tools treat as the
		/// default. It is also the only string property here that can be written.
		/// </summary>
		[DispId(1745027074)]
		string DomainName
		{
			[DispId(1745027074)]
			[TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1745027074)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Comment has a getter but no setter, so it can be read but not changed through this
		/// interface.
		/// </summary>
		[DispId(1745027073)]
		string Comment
		{
			[DispId(1745027073)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610809356)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CGroups GetGroupsFromDC([In][MarshalAs(UnmanagedType.BStr)] string ServerName);

		[DispId(1610809357)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CUsers GetUsersFromDC([In][MarshalAs(UnmanagedType.BStr)] string ServerName);

		/// <summary>
		/// IgnoreMachineAccounts, ServerTypeFilter and AsyncFetch each have a getter and a setter.
		/// Their values are stored by the native object, and reading one back returns whatever the
		/// native getter reports.
		/// </summary>
		[DispId(1745027087)]
		bool IgnoreMachineAccounts
		{
			[DispId(1745027087)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1745027087)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(1745027089)]
		ServerTypeEnum ServerTypeFilter
		{
			[DispId(1745027089)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1745027089)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(1745027091)]
		bool AsyncFetch
		{
			[DispId(1745027091)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1745027091)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}
	}
}
