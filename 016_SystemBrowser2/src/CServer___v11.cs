/*
 * Declares a COM interface through which managed code calls an existing unmanaged object. The
 * runtime wraps that object and routes each member call to it, passing strings as BSTRs and
 * returning further COM interfaces such as CShares, CUsers, CTasks or CEventLogEntries. Callers
 * read and write properties and call Get and Create methods that hand back collection or item
 * objects, each itself a wrapper around an unmanaged object. The declaration holds no logic:
 * member order serves early-bound calls and the DispIds serve late-bound calls through IDispatch,
 * so both are the contract.
 */
namespace SystemBrowser2
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime query the unmanaged object for exactly this
    /// interface identifier, and a cast to this type fails if the object lacks it. With no
    /// InterfaceType attribute the interface is treated as dual, so member order below must match
    /// the unmanaged vtable: moving or inserting a member sends every later call to the wrong slot.
    /// </summary>
    [ComImport]
    [TypeLibType((short) 0x10), Guid("6053799D-D644-484F-9428-DE6C20ACBC7E")]
    public interface CServer___v11
    {
        /// <summary>
        /// UnmanagedType.Interface makes the returned pointer arrive as a runtime callable wrapper
        /// of CShares; every other method returning a C-prefixed type follows the same pattern.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030011)]
        CShares GetShares();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030012)]
        CGroups GetGroups();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030013)]
        CUsers GetUsers();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014)]
        CVolumes GetVolumes();
        /// <summary>
        /// These defaults are C# optional parameters filled in at the call site, so GetServices()
        /// with no arguments sends ServiceTypesEnum.SERVICE_WIN32 and
        /// ServiceStatesMaskEnum.SERVICE_ACTIVE explicitly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030015)]
        CServices GetServices([In] ServiceTypesEnum eServiceType = ServiceTypesEnum.SERVICE_WIN32, [In] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_ACTIVE);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030016)]
        CPrinters GetPrinters();
        /// <summary>
        /// Getter and setter share one DispId, so late-bound callers tell them apart by the kind of
        /// invocation rather than by number.
        /// </summary>
        [DispId(0x6803000e)]
        string ServerName { [DispId(0x6803000e), TypeLibFunc((short) 0x200)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 0x200), DispId(0x6803000e)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(0x6803000d)]
        string DomainName { [DispId(0x6803000d)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000d)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(0x6803000c)]
        string Comment { [DispId(0x6803000c)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000c)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        /// <summary>
        /// Only a getter is declared, so assigning PlatformId does not compile; the same holds for
        /// each getter-only property below.
        /// </summary>
        [DispId(0x6803000b)]
        int PlatformId { [DispId(0x6803000b)] get; }
        [DispId(0x6803000a)]
        int VersionMajor { [DispId(0x6803000a)] get; }
        [DispId(0x68030009)]
        int VersionMinor { [DispId(0x68030009)] get; }
        [DispId(0x68030008)]
        ServerTypeEnum ServerType { [DispId(0x68030008)] get; }
        [DispId(0x68030007)]
        int NumUsers { [DispId(0x68030007)] get; }
        [DispId(0x68030006)]
        int DisconnectTime { [DispId(0x68030006)] get; }
        [DispId(0x68030005)]
        bool Hidden { [DispId(0x68030005)] get; }
        [DispId(0x68030004)]
        int AnnounceRate { [DispId(0x68030004)] get; }
        [DispId(0x68030003)]
        int AnnounceDelta { [DispId(0x68030003)] get; }
        [DispId(0x68030002)]
        int Licenses { [DispId(0x68030002)] get; }
        [DispId(0x68030001)]
        string UserPath { [DispId(0x68030001)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030000)]
        string PrimaryIPAddress { [DispId(0x68030000)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003001a)]
        CService CreateServiceObject();
        /// <summary>
        /// UnmanagedType.Struct on an object return means the value comes back as a VARIANT
        /// converted to whatever managed type it holds, so callers must test or cast it, unlike the
        /// typed CService from CreateServiceObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6003001e)]
        object GetService([MarshalAs(UnmanagedType.BStr), In] string ServiceName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030022)]
        CTasks GetTasks();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030023)]
        CTask CreateTask([MarshalAs(UnmanagedType.BStr), In] string TaskName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030027)]
        CEventLogEntries GetEventLogEntries([MarshalAs(UnmanagedType.BStr), In] string EventLog);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030028)]
        CServerAccountPolicy GetServerAccountPolicy();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030029)]
        CSids GetSidsWithUserRight([MarshalAs(UnmanagedType.BStr), In] string UserRight);
        [DispId(0x6803002a)]
        bool StateUnknown { [DispId(0x6803002a)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003002e)]
        CServices CreateServicesCollection();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003002f)]
        CTasks CreateTasksCollection();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030033)]
        CEventLogEntries GetEventLogEntriesFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030037)]
        CTask CreateTaskObject();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003003b)]
        CUsers GetCompleteUsers();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003003f)]
        CGroup CreateLocalGroup([MarshalAs(UnmanagedType.BStr), In, Optional] string GroupName);
        /// <summary>
        /// Takes the same EventLog name as GetEventLogEntries plus StartingRecordNumber, passed by
        /// value as a 32-bit int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030043)]
        CEventLogEntries GetEventLogEntries2([MarshalAs(UnmanagedType.BStr), In] string EventLog, [In] int StartingRecordNumber);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030047)]
        CEventLogs GetEventLogs();
        /// <summary>
        /// AsyncFetch is the only bool property with a setter; Hidden, StateUnknown and
        /// IsNetAppFiler are read-only.
        /// </summary>
        [DispId(0x68030048)]
        bool AsyncFetch { [DispId(0x68030048)] get; [DispId(0x68030048)] [param: In] set; }
        /// <summary>
        /// ServerTypeRaw gives the value as a plain int, whereas ServerType returns it typed as
        /// ServerTypeEnum.
        /// </summary>
        [DispId(0x6803004b)]
        int ServerTypeRaw { [DispId(0x6803004b)] get; }
        [DispId(0x68030049)]
        bool IsNetAppFiler { [DispId(0x68030049)] get; }
    }
}
