/*
 * Declares a hidden COM interface for a task. Its methods run, stop, save, refresh and delete the
 * task and reach its triggers, and its properties cover the program, account, retry and timing
 * settings. Every member is an extern call. A property's getter and setter share one dispatch ID,
 * and late-bound callers choose between them by invoke kind rather than by ID. Because the
 * interface is dual by default, declaration order fixes the vtable slots used for early-bound
 * calls, so members must not be reordered.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SystemBrowser2
{
	[ComImport]
	[TypeLibType(16)]
	[Guid("1724AE19-D694-11D4-84C3-00500407A79A")]
	public interface CTask___v0
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809363)]
		void Run();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		void Terminate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809365)]
		void Save([In][Optional][MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool SaveAsCopy = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809366)]
		void ShowProperties([In][Out][Optional] ref int ParenthWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809367)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CTriggers GetTriggers();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809368)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CTrigger CreateTrigger();

		/// <summary>
		/// String properties marshal as BSTRs in both directions, and a null managed string crosses
		/// as a null BSTR.
		/// </summary>
		[DispId(1745027090)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027090)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027090)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027089)]
		string ApplicationName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027089)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027089)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027088)]
		string WorkingDirectory
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027088)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027088)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027087)]
		string FileName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027087)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027087)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027086)]
		string CommandLine
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027086)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027086)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027085)]
		string AccountInformation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027085)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027085)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027084)]
		string Comment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027084)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027084)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027083)]
		string Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027083)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027083)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// ErrorRetryCount and ErrorRetryInterval are 16-bit, so no value above 32767 can be set
		/// from managed code.
		/// </summary>
		[DispId(1745027082)]
		short ErrorRetryCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027082)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027082)]
			[param: In]
			set;
		}

		[DispId(1745027081)]
		short ErrorRetryInterval
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027081)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027081)]
			[param: In]
			set;
		}

		/// <summary>
		/// ExitCode has only a getter, so it reports what the COM object holds and cannot be
		/// assigned here.
		/// </summary>
		[DispId(1745027080)]
		int ExitCode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027080)]
			get;
		}

		/// <summary>
		/// Flags is typed as TaskFlagsEnum, and values outside its named members still pass through
		/// as the underlying number.
		/// </summary>
		[DispId(1745027079)]
		TaskFlagsEnum Flags
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			[param: In]
			set;
		}

		[DispId(1745027078)]
		int MaxRunTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027078)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027078)]
			[param: In]
			set;
		}

		[DispId(1745027077)]
		int Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027077)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027077)]
			[param: In]
			set;
		}

		/// <summary>
		/// Status is read-only and comes back as a plain int, not an enum.
		/// </summary>
		[DispId(1745027076)]
		int Status
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027076)]
			get;
		}

		/// <summary>
		/// LastRunTime and NextRunTime are read-only and marshal through the COM DATE type by
		/// default.
		/// </summary>
		[DispId(1745027075)]
		DateTime LastRunTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027075)]
			get;
		}

		[DispId(1745027074)]
		DateTime NextRunTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027074)]
			get;
		}

		/// <summary>
		/// Password has a setter but no getter, so it can be written but never read back through
		/// this interface.
		/// </summary>
		[DispId(1745027073)]
		string Password
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027073)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Refresh sits among the properties, and its vtable slot depends on this exact position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809372)]
		void Refresh();

		/// <summary>
		/// DomainName and ServerName have dispatch IDs above Password's yet follow Refresh. For
		/// early-bound calls their slot order matters, not their IDs.
		/// </summary>
		[DispId(1745027099)]
		string DomainName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027099)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027099)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1745027098)]
		string ServerName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027098)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027098)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Delete uses the same dispatch ID as CTaskClass.Delete and holds the last vtable slot of
		/// this interface.
		/// </summary>
		[DispId(1610809374)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();
	}
}
