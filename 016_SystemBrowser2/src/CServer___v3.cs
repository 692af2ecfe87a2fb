/*
 * Declares a COM dispatch interface that managed code uses to talk to an unmanaged server object.
 * The runtime supplies the implementation, so there are no method bodies here. Each member is
 * bound by its DispId. Strings cross the boundary as BSTRs. Object results come back as interface
 * pointers wrapped in runtime callable wrappers, so one server reference hands out typed
 * collection or single-item interfaces for shares, groups, users, volumes, services, printers,
 * tasks, event logs, account policy and SIDs. Scalar properties expose the server's name, version
 * numbers, counts and flags.
 */
namespace SystemBrowser2 {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    
    
    /// <summary>
    /// The Guid must equal the interface ID in the unmanaged type library. Casting a COM object to
    /// this interface queries for exactly this ID, so changing it makes the cast fail.
    /// FDispatchable marks the interface as IDispatch-based.
    /// </summary>
    [Guid("1724AE1F-D694-11D4-84C3-00500407A79A")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface CServer___v3 {
        
        /// <summary>
        /// InternalCall with no body means the runtime routes the call to the COM object. MarshalAs
        /// Interface wraps the returned pointer in a wrapper typed as the declared interface.
        /// </summary>
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CShares GetShares();
        
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroups GetGroups();
        
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUsers GetUsers();
        
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVolumes GetVolumes();
        
        /// <summary>
        /// The defaults are written into each caller's compiled code, so omitting both arguments
        /// passes SERVICE_WIN32 and SERVICE_ACTIVE. They cross the boundary as their underlying
        /// integer values.
        /// </summary>
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServices GetServices([In()] ServiceTypesEnum eServiceType = ServiceTypesEnum.SERVICE_WIN32, [In()] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_ACTIVE);
        
        [DispId(1610809366)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CPrinters GetPrinters();
        
        /// <summary>
        /// ServerName is the only member marked FUiDefault, which flags it as the default member
        /// for display. Both accessors carry the same DispId, which COM resolves as a property get
        /// or put.
        /// </summary>
        [DispId(1745027086)]
        string ServerName {
            [DispId(1745027086)]
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
            [DispId(1745027086)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DomainName is read/write, and the setter's In attribute marshals the string only toward
        /// the COM object.
        /// </summary>
        [DispId(1745027085)]
        string DomainName {
            [DispId(1745027085)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027084)]
        string Comment {
            [DispId(1745027084)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Declaring only a getter makes PlatformId and the integer properties after it read-only
        /// from managed code. Assigning to them fails at compile time rather than at run time.
        /// </summary>
        [DispId(1745027083)]
        int PlatformId {
            [DispId(1745027083)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027082)]
        int VersionMajor {
            [DispId(1745027082)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027081)]
        int VersionMinor {
            [DispId(1745027081)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027080)]
        ServerTypeEnum ServerType {
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027079)]
        int NumUsers {
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027078)]
        int DisconnectTime {
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// For COM interop a bool is marshalled as VARIANT_BOOL by default, and the same conversion
        /// applies to the other boolean properties here.
        /// </summary>
        [DispId(1745027077)]
        bool Hidden {
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027076)]
        int AnnounceRate {
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027075)]
        int AnnounceDelta {
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027074)]
        int Licenses {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027073)]
        string UserPath {
            [DispId(1745027073)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027072)]
        string PrimaryIPAddress {
            [DispId(1745027072)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// CreateServiceObject returns a typed interface. GetService instead hands back a VARIANT
        /// that the runtime turns into a plain object, so its caller must test or cast the result
        /// before use.
        /// </summary>
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CService CreateServiceObject();
        
        [DispId(1610809374)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetService([In()] [MarshalAs(UnmanagedType.BStr)] string ServiceName);
        
        [DispId(1610809378)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTasks GetTasks();
        
        [DispId(1610809379)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTask CreateTask([In()] [MarshalAs(UnmanagedType.BStr)] string TaskName);
        
        /// <summary>
        /// GetEventLogEntries takes the log by name. GetEventLogEntriesFromFile below takes a file
        /// name instead, and both return the same collection interface.
        /// </summary>
        [DispId(1610809383)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries([In()] [MarshalAs(UnmanagedType.BStr)] string EventLog);
        
        [DispId(1610809384)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServerAccountPolicy GetServerAccountPolicy();
        
        /// <summary>
        /// The right is passed as a BSTR name, and the matching SIDs come back as a CSids
        /// collection wrapper.
        /// </summary>
        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSids GetSidsWithUserRight([In()] [MarshalAs(UnmanagedType.BStr)] string UserRight);
        
        [DispId(1745027114)]
        bool StateUnknown {
            [DispId(1745027114)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// CreateServicesCollection and CreateTasksCollection return collection interfaces without
        /// taking arguments, unlike GetServices, which takes type and state filters.
        /// </summary>
        [DispId(1610809390)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServices CreateServicesCollection();
        
        [DispId(1610809391)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTasks CreateTasksCollection();
        
        [DispId(1610809395)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntriesFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(1610809399)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTask CreateTaskObject();
        
        [DispId(1610809403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUsers GetCompleteUsers();
        
        /// <summary>
        /// The Optional attribute marks GroupName as omittable in the COM signature. No default
        /// value is declared for it.
        /// </summary>
        [DispId(1610809407)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroup CreateLocalGroup([In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string GroupName);
        
        /// <summary>
        /// GetEventLogEntries2 adds a StartingRecordNumber, passed by value as a 32-bit integer, to
        /// the log-name lookup of GetEventLogEntries.
        /// </summary>
        [DispId(1610809411)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries2([In()] [MarshalAs(UnmanagedType.BStr)] string EventLog, [In()] int StartingRecordNumber);
        
        [DispId(1610809415)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogs GetEventLogs();
        
        /// <summary>
        /// AsyncFetch is one of the few writable properties, with both get and put bound to the
        /// same DispId.
        /// </summary>
        [DispId(1745027144)]
        bool AsyncFetch {
            [DispId(1745027144)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027144)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// ServerTypeRaw is read as a plain int with no conversion to ServerTypeEnum. Values that
        /// are not declared enum members reach the caller unchanged here.
        /// </summary>
        [DispId(1745027147)]
        int ServerTypeRaw {
            [DispId(1745027147)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This read-only boolean flag is marshalled like Hidden and StateUnknown.
        /// </summary>
        [DispId(1745027145)]
        bool IsNetAppFiler {
            [DispId(1745027145)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
