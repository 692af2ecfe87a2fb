/*
 * Declares a COM interface through which managed code calls an unmanaged server object for its
 * shares, groups, users, volumes, services, printers, scheduled tasks, event logs, account policy
 * and user-right holders, plus descriptive properties about the server. Every member is an
 * InternalCall stub, so the runtime forwards each call to the matching slot of the COM object's
 * vtable and marshals strings as BSTRs and collection results as interface pointers. The
 * collection getters hand back further COM wrappers that are declared elsewhere in the namespace.
 * Writable properties such as ServerName, DomainName, Comment and AsyncFetch are the only state
 * this interface itself lets the caller change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SystemBrowser2;

/// <summary>
/// ComImport with this Guid binds the interface to an existing COM type rather than defining a new
/// one. The runtime maps members to vtable slots in declaration order, with each property
/// contributing its getter and then its setter, so inserting, removing or reordering members here
/// misroutes every later call.
/// </summary>
[Guid("5985ACB7-7BFE-44F0-8462-02859FC67FF1")]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComImport]
public interface CServer___v10
{
	/// <summary>
	/// The DispId values matter only for late-bound IDispatch callers. Early-bound calls through
	/// this interface use the vtable slot instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809361)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CShares GetShares();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809362)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CGroups GetGroups();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809363)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CUsers GetUsers();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809364)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CVolumes GetVolumes();

	/// <summary>
	/// The defaults apply only when a C# caller omits the arguments. They are compiled into the
	/// call site, so a bare call asks for SERVICE_WIN32 services in the SERVICE_ACTIVE state.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809365)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CServices GetServices([In] ServiceTypesEnum eServiceType = ServiceTypesEnum.SERVICE_WIN32, [In] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_ACTIVE);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809366)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CPrinters GetPrinters();

	[DispId(1745027086)]
	string ServerName
	{
		// TypeLibFunc(512) is the FUiDefault flag of TypeLibFuncFlags, marking this accessor as
		// the default member for user-interface purposes. It has no effect on marshaling.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(512)]
		[DispId(1745027086)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(512)]
		[DispId(1745027086)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1745027085)]
	string DomainName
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

	/// <summary>
	/// The numeric properties from here down to Licenses are read-only. They have no setter, so no
	/// extra vtable slot follows each getter.
	/// </summary>
	[DispId(1745027083)]
	int PlatformId
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027083)]
		get;
	}

	[DispId(1745027082)]
	int VersionMajor
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027082)]
		get;
	}

	[DispId(1745027081)]
	int VersionMinor
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027081)]
		get;
	}

	[DispId(1745027080)]
	ServerTypeEnum ServerType
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027080)]
		get;
	}

	[DispId(1745027079)]
	int NumUsers
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027079)]
		get;
	}

	[DispId(1745027078)]
	int DisconnectTime
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027078)]
		get;
	}

	[DispId(1745027077)]
	bool Hidden
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027077)]
		get;
	}

	[DispId(1745027076)]
	int AnnounceRate
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027076)]
		get;
	}

	[DispId(1745027075)]
	int AnnounceDelta
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027075)]
		get;
	}

	[DispId(1745027074)]
	int Licenses
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027074)]
		get;
	}

	[DispId(1745027073)]
	string UserPath
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027073)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(1745027072)]
	string PrimaryIPAddress
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// CreateServiceObject takes no name and returns a CService interface. GetService, below, takes
	/// a service name and returns a VARIANT instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809370)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CService CreateServiceObject();

	/// <summary>
	/// MarshalAs(UnmanagedType.Struct) on an object return means the COM side returns a VARIANT.
	/// The runtime converts it to whatever managed type the VARIANT holds, so callers must check or
	/// cast the result.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809374)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetService([In][MarshalAs(UnmanagedType.BStr)] string ServiceName);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809378)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CTasks GetTasks();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809379)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CTask CreateTask([In][MarshalAs(UnmanagedType.BStr)] string TaskName);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809383)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CEventLogEntries GetEventLogEntries([In][MarshalAs(UnmanagedType.BStr)] string EventLog);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809384)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CServerAccountPolicy GetServerAccountPolicy();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809385)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CSids GetSidsWithUserRight([In][MarshalAs(UnmanagedType.BStr)] string UserRight);

	[DispId(1745027114)]
	bool StateUnknown
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027114)]
		get;
	}

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809390)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CServices CreateServicesCollection();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809391)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CTasks CreateTasksCollection();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809395)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CEventLogEntries GetEventLogEntriesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809399)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CTask CreateTaskObject();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809403)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CUsers GetCompleteUsers();

	/// <summary>
	/// Optional on the BStr parameter lets late-bound and VB-style callers leave out the group
	/// name. In C# the argument must still be supplied, because no default value is declared.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809407)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CGroup CreateLocalGroup([In][Optional][MarshalAs(UnmanagedType.BStr)] string GroupName);

	/// <summary>
	/// GetEventLogEntries2 differs from GetEventLogEntries only by the extra StartingRecordNumber
	/// argument, which is passed as a plain 32-bit int.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809411)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CEventLogEntries GetEventLogEntries2([In][MarshalAs(UnmanagedType.BStr)] string EventLog, [In] int StartingRecordNumber);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809415)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CEventLogs GetEventLogs();

	/// <summary>
	/// AsyncFetch is the only boolean with a setter. Its getter and setter take two consecutive
	/// vtable slots, so any member added before it shifts both.
	/// </summary>
	[DispId(1745027144)]
	bool AsyncFetch
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027144)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027144)]
		[param: In]
		set;
	}

	[DispId(1745027147)]
	int ServerTypeRaw
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027147)]
		get;
	}

	/// <summary>
	/// IsNetAppFiler is the last declared member and therefore the last vtable slot. New members
	/// can be appended after it only if the COM type has matching slots.
	/// </summary>
	[DispId(1745027145)]
	bool IsNetAppFiler
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027145)]
		get;
	}
}
