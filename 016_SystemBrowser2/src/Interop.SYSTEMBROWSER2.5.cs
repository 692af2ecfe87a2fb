/*
 * Declares a COM interface for a server object that the runtime binds by its GUID, so that managed
 * code can call into an existing COM component. Each member is marked InternalCall and has no
 * managed body; a call goes through the COM object's vtable, and the DispIds are there for
 * late-bound callers. Most methods return further COM interfaces (collections or single objects
 * for shares, users, services, tasks and event logs), and strings cross the boundary as BSTRs.
 * Members fill vtable slots in the order they are declared, so adding, removing or reordering
 * members here shifts every later slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SystemBrowser2 {
#region Interfaces

// {D3EF8D9E-4F69-45BD-A632-0673723EFFFA}
[Guid("D3EF8D9E-4F69-45BD-A632-0673723EFFFA")]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComImport]
public interface CServer___v12
{
	// Methods ----------------------------------------------------------------
	[DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CShares GetShares();

	[DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CGroups GetGroups();

	[DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CUsers GetUsers();

	[DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CVolumes GetVolumes();

	/// <summary>
	/// When a caller leaves out arguments, the C# compiler fills in SERVICE_WIN32 and
	/// SERVICE_ACTIVE at the call site. COM does not supply these defaults.
	/// </summary>
	[DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CServices GetServices([In] ServiceTypesEnum eServiceType = ServiceTypesEnum.SERVICE_WIN32, [In] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_ACTIVE);

	[DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CPrinters GetPrinters();

	[DispId(0x6003001A), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CService CreateServiceObject();

	/// <summary>
	/// The result is marshaled as a VARIANT into a plain object, unlike the typed returns of its
	/// neighbours, so callers must cast it themselves.
	/// </summary>
	[DispId(0x6003001E), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetService([In, MarshalAs(UnmanagedType.BStr)] string ServiceName);

	[DispId(0x60030022), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CTasks GetTasks();

	/// <summary>
	/// The task name crosses as a BSTR. A null string is passed as a null BSTR rather than as an
	/// empty one.
	/// </summary>
	[DispId(0x60030023), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CTask CreateTask([In, MarshalAs(UnmanagedType.BStr)] string TaskName);

	[DispId(0x60030027), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CEventLogEntries GetEventLogEntries([In, MarshalAs(UnmanagedType.BStr)] string EventLog);

	[DispId(0x60030028), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CServerAccountPolicy GetServerAccountPolicy();

	[DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CSids GetSidsWithUserRight([In, MarshalAs(UnmanagedType.BStr)] string UserRight);

	[DispId(0x6003002E), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CServices CreateServicesCollection();

	[DispId(0x6003002F), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CTasks CreateTasksCollection();

	[DispId(0x60030033), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CEventLogEntries GetEventLogEntriesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

	[DispId(0x60030037), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CTask CreateTaskObject();

	[DispId(0x6003003B), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CUsers GetCompleteUsers();

	/// <summary>
	/// GroupName is flagged optional in the type information.
	/// </summary>
	[DispId(0x6003003F), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CGroup CreateLocalGroup([In, Optional, MarshalAs(UnmanagedType.BStr)] string GroupName);

	/// <summary>
	/// This overload adds StartingRecordNumber to the one-argument GetEventLogEntries. The two are
	/// separate vtable slots and are not overloads of one COM method.
	/// </summary>
	[DispId(0x60030043), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CEventLogEntries GetEventLogEntries2([In, MarshalAs(UnmanagedType.BStr)] string EventLog, [In] int StartingRecordNumber);

	[DispId(0x60030047), MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CEventLogs GetEventLogs();


	// Properties -------------------------------------------------------------
	[DispId(0x6803002A)]
	bool StateUnknown { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	/// <summary>
	/// Unlike the read-only flags around it, this property has both accessors, so callers can
	/// change it at run time.
	/// </summary>
	[DispId(0x68030048)]
	bool AsyncFetch {
		// The get accessor is declared before set here, so get takes the earlier vtable slot.
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;

		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	/// <summary>
	/// Here set is declared before get, and that order fixes which accessor takes which vtable
	/// slot, so the two must not be swapped.
	/// </summary>
	[DispId(0x6803000E)]
	string ServerName { //Este método devuelve un string.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(0x200)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;

		// The BStr return marshaling means the runtime converts and frees the native string once
		// the call returns.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(0x200)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// Set again comes before get. This order matches the vtable layout and differs from
	/// AsyncFetch.
	/// </summary>
	[DispId(0x6803000D)]
	string DomainName { //Este método devuelve un string.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// The accessors follow the same set-then-get order as ServerName and DomainName.
	/// </summary>
	[DispId(0x6803000C)]
	string Comment { //Este método devuelve un string.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(0x6803000B)]
	int PlatformId { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	[DispId(0x6803000A)]
	int VersionMajor { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	[DispId(0x68030009)]
	int VersionMinor { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	/// <summary>
	/// The value is returned as the typed ServerTypeEnum. ServerTypeRaw below exposes a separate
	/// plain int.
	/// </summary>
	[DispId(0x68030008)]
	ServerTypeEnum ServerType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	[DispId(0x68030007)]
	int NumUsers { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	[DispId(0x68030006)]
	int DisconnectTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	[DispId(0x68030005)]
	bool Hidden { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	[DispId(0x68030004)]
	int AnnounceRate { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	[DispId(0x68030003)]
	int AnnounceDelta { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	[DispId(0x68030002)]
	int Licenses { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	/// <summary>
	/// This property has only a getter, so it cannot be written through this interface.
	/// </summary>
	[DispId(0x68030001)]
	string UserPath { //Este método devuelve un string.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// The IP address comes back as a BSTR string and not as a parsed address type.
	/// </summary>
	[DispId(0x68030000)]
	string PrimaryIPAddress {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// This int is read from its own dispatch slot and is not converted from ServerType on the
	/// managed side.
	/// </summary>
	[DispId(0x6803004B)]
	int ServerTypeRaw { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	/// <summary>
	/// Like the other bool properties, the return value is marshaled with the default rules for
	/// bool on a COM interface.
	/// </summary>
	[DispId(0x68030049)]
	bool IsNetAppFiler { [MethodImpl(MethodImplOptions.InternalCall)] get; }
}
#endregion
}
