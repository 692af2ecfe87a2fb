/*
 * Declares a COM interface through which .NET code reaches a server object: methods that hand back
 * further COM collection and object interfaces, plus string and integer properties. The interface
 * has no InterfaceType attribute, so the runtime treats it as dual. Early-bound calls use the
 * vtable slot given by member order, and late-bound calls use the DispIds. Reordering, inserting
 * or removing members, or changing a DispId, breaks calls against the existing COM object.
 */
namespace SystemBrowser2 {

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The GUID is the interface ID the runtime asks the COM object for when an object is cast to this
/// type, so changing it makes the cast fail. TypeLibType 0x10 marks the interface as hidden in the
/// type library.
/// </summary>
[Guid("A0A8C106-9361-49C8-911E-A5EE7D4A6F6F")]
[ComImport]
[TypeLibType((short)0x10)]
public interface CServer___v9 {

    [DispId(0x60090111)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CShares GetShares();

    [DispId(0x60090112)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CGroups GetGroups();

    [DispId(0x60090113)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CUsers GetUsers();

    [DispId(0x60090114)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CVolumes GetVolumes();

    /// <summary>
    /// The defaults are compiled into each call site. A call with no arguments asks for
    /// SERVICE_WIN32 services in the SERVICE_ACTIVE state, and changing the defaults here does not
    /// alter callers that are already compiled.
    /// </summary>
    [DispId(0x60090115)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CServices GetServices([In] ServiceTypesEnum eServiceType = ServiceTypesEnum.SERVICE_WIN32, [In] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_ACTIVE);

    [DispId(0x60090116)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CPrinters GetPrinters();

    /// <summary>
    /// The getter and setter share one DispId, and a late-bound caller chooses read or write by the
    /// invoke kind rather than by a separate id. The string crosses as a BStr in both directions.
    /// </summary>
    [DispId(0x6803000E)]
    string ServerName {
        [DispId(0x6803000E)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc((short)0x200)]
        get;
        [DispId(0x6803000E)]
        [param: MarshalAs(UnmanagedType.BStr), In]
        [TypeLibFunc((short)0x200)]
        set;
    }

    [DispId(0x6803000D)]
    string DomainName {
        [DispId(0x6803000D)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [DispId(0x6803000D)]
        [param: MarshalAs(UnmanagedType.BStr), In]
        set;
    }

    [DispId(0x6803000C)]
    string Comment {
        [DispId(0x6803000C)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [DispId(0x6803000C)]
        [param: MarshalAs(UnmanagedType.BStr), In]
        set;
    }

    [DispId(0x6803000B)]
    int PlatformId {
        [DispId(0x6803000B)]
        get;
    }

    [DispId(0x6803000A)]
    int VersionMajor {
        [DispId(0x6803000A)]
        get;
    }

    [DispId(0x68030009)]
    int VersionMinor {
        [DispId(0x68030009)]
        get;
    }

    [DispId(0x68030008)]
    ServerTypeEnum ServerType {
        [DispId(0x68030008)]
        get;
    }

    [DispId(0x68030007)]
    int NumUsers {
        [DispId(0x68030007)]
        get;
    }

    [DispId(0x68030006)]
    int DisconnectTime {
        [DispId(0x68030006)]
        get;
    }

    [DispId(0x68030005)]
    bool Hidden {
        [DispId(0x68030005)]
        get;
    }

    [DispId(0x68030004)]
    int AnnounceRate {
        [DispId(0x68030004)]
        get;
    }

    [DispId(0x68030003)]
    int AnnounceDelta {
        [DispId(0x68030003)]
        get;
    }

    [DispId(0x68030002)]
    int Licenses {
        [DispId(0x68030002)]
        get;
    }

    [DispId(0x68030001)]
    string UserPath {
        [DispId(0x68030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    [DispId(0x68030000)]
    string PrimaryIPAddress {
        [DispId(0x68030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    [DispId(0x6009011A)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CService CreateServiceObject();

    /// <summary>
    /// The result comes back as a VARIANT, so it arrives typed only as object and the caller must
    /// test or cast its real type. The other getters here return typed interfaces instead.
    /// </summary>
    [DispId(0x6009011E)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetService([In, MarshalAs(UnmanagedType.BStr)] string ServiceName);

    [DispId(0x60090122)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CTasks GetTasks();

    [DispId(0x60090123)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CTask CreateTask([In, MarshalAs(UnmanagedType.BStr)] string TaskName);

    [DispId(0x60090127)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CEventLogEntries GetEventLogEntries([In, MarshalAs(UnmanagedType.BStr)] string EventLog);

    [DispId(0x60090128)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CServerAccountPolicy GetServerAccountPolicy();

    [DispId(0x60090129)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CSids GetSidsWithUserRight([In, MarshalAs(UnmanagedType.BStr)] string UserRight);

    [DispId(0x6803002A)]
    bool StateUnknown {
        [DispId(0x6803002A)]
        get;
    }

    [DispId(0x6009012E)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CServices CreateServicesCollection();

    [DispId(0x6009012F)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CTasks CreateTasksCollection();

    [DispId(0x60090133)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CEventLogEntries GetEventLogEntriesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

    [DispId(0x60090137)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CTask CreateTaskObject();

    [DispId(0x6009013B)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CUsers GetCompleteUsers();

    [DispId(0x6009013F)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CGroup CreateLocalGroup([Optional, In, MarshalAs(UnmanagedType.BStr)] string GroupName);

    [DispId(0x60090143)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CEventLogEntries GetEventLogEntries2([In, MarshalAs(UnmanagedType.BStr)] string EventLog, [In] int StartingRecordNumber);

    [DispId(0x60090147)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CEventLogs GetEventLogs();

    /// <summary>
    /// This is the only writable non-string property here. Under default COM interface marshaling,
    /// bool crosses as VARIANT_BOOL.
    /// </summary>
    [DispId(0x68030048)]
    bool AsyncFetch {
        [DispId(0x68030048)]
        get;
        [DispId(0x68030048)]
        [param: In]
        set;
    }

    [DispId(0x6803004B)]
    int ServerTypeRaw {
        [DispId(0x6803004B)]
        get;
    }

    [DispId(0x68030049)]
    bool IsNetAppFiler {
        [DispId(0x68030049)]
        get;
    }
}
}
