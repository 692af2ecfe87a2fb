/*
 * Declares a COM interface that the runtime binds to an existing unmanaged object. Through it,
 * managed code asks a server object for collections of shares, groups, users, volumes, services,
 * printers, tasks, event logs and SIDs, and reads or changes its descriptive properties. The
 * interface is imported, so no member has a body. Each call crosses into the COM object, and the
 * marshaling attributes convert arguments and results on the way. Every collection getter returns
 * another imported interface, except GetService, so callers move from this object into the
 * returned objects.
 */
namespace SystemBrowser2 {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// The Guid is the interface ID that the runtime queries for when a COM object is cast to this
    /// type; if the object does not support it, the cast throws. With ComImport and no
    /// InterfaceType attribute, the interface is treated as dual. Early-bound calls then use vtable
    /// slots in declaration order, so inserting, removing or reordering members misroutes every
    /// later call. The DispIds serve late-bound callers. TypeLibType passes its flags as a raw
    /// short.
    /// </summary>
    [Guid("4BECD389-AB1A-41BD-878E-4C86C8EA39DF")]
    [TypeLibType(((short)(16)))]
    [ComImport()]
    public interface CServer___v6 {

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// CShares. Every getter below that returns a C-prefixed type uses the same pattern.
        /// </summary>
        [DispId(1610809361)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CShares GetShares();

        [DispId(1610809362)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CGroups GetGroups();

        [DispId(1610809363)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CUsers GetUsers();

        [DispId(1610809364)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CVolumes GetVolumes();

        /// <summary>
        /// Callers that omit the arguments get SERVICE_WIN32 and SERVICE_ACTIVE compiled into their
        /// own call site. Changing these defaults only affects callers after they are recompiled.
        /// </summary>
        [DispId(1610809365)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CServices GetServices([In()] ServiceTypesEnum eServiceType = ServiceTypesEnum.SERVICE_WIN32, [In()] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_ACTIVE);

        [DispId(1610809366)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CPrinters GetPrinters();

        /// <summary>
        /// The getter and setter repeat the property's DispId, so late binding routes both through
        /// one ID. Only ServerName carries TypeLibFunc, as a raw short, on its accessors;
        /// DomainName and Comment do not.
        /// </summary>
        [DispId(1745027086)]
        string ServerName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(512)))]
            [DispId(1745027086)]
            get;

            // The assigned string is converted to a BSTR and passed in only; nothing is copied
            // back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(512)))]
            [DispId(1745027086)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;

        }

        [DispId(1745027085)]
        string DomainName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027085)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027085)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;

        }

        [DispId(1745027084)]
        string Comment {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027084)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027084)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;

        }

        /// <summary>
        /// PlatformId and the read-only properties after it declare only a getter, so assigning
        /// them does not compile.
        /// </summary>
        [DispId(1745027083)]
        int PlatformId {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027083)]
            get;

        }

        [DispId(1745027082)]
        int VersionMajor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027082)]
            get;

        }

        [DispId(1745027081)]
        int VersionMinor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
            get;

        }

        /// <summary>
        /// The unmanaged integer is reinterpreted as ServerTypeEnum with no range check. A value
        /// not named in the enum still arrives as an unnamed enum value.
        /// </summary>
        [DispId(1745027080)]
        ServerTypeEnum ServerType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027080)]
            get;

        }

        [DispId(1745027079)]
        int NumUsers {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            get;

        }

        [DispId(1745027078)]
        int DisconnectTime {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            get;

        }

        /// <summary>
        /// A bool with no MarshalAs uses the COM default, a two-byte VARIANT_BOOL, which is the
        /// same for StateUnknown, AsyncFetch and IsNetAppFiler.
        /// </summary>
        [DispId(1745027077)]
        bool Hidden {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            get;

        }

        [DispId(1745027076)]
        int AnnounceRate {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            get;

        }

        [DispId(1745027075)]
        int AnnounceDelta {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            get;

        }

        [DispId(1745027074)]
        int Licenses {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            get;

        }

        [DispId(1745027073)]
        string UserPath {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            get;

        }

        [DispId(1745027072)]
        string PrimaryIPAddress {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            get;

        }

        [DispId(1610809370)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CService CreateServiceObject();

        /// <summary>
        /// Marshaling as Struct turns the returned VARIANT into whatever managed object it holds.
        /// Unlike the typed getters, the caller must test the result's type before casting.
        /// </summary>
        [DispId(1610809374)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetService([In()] [MarshalAs(UnmanagedType.BStr)] string ServiceName);

        [DispId(1610809378)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CTasks GetTasks();

        [DispId(1610809379)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CTask CreateTask([In()] [MarshalAs(UnmanagedType.BStr)] string TaskName);

        [DispId(1610809383)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CEventLogEntries GetEventLogEntries([In()] [MarshalAs(UnmanagedType.BStr)] string EventLog);

        [DispId(1610809384)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CServerAccountPolicy GetServerAccountPolicy();

        [DispId(1610809385)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CSids GetSidsWithUserRight([In()] [MarshalAs(UnmanagedType.BStr)] string UserRight);

        [DispId(1745027114)]
        bool StateUnknown {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027114)]
            get;

        }

        [DispId(1610809390)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CServices CreateServicesCollection();

        [DispId(1610809391)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CTasks CreateTasksCollection();

        [DispId(1610809395)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CEventLogEntries GetEventLogEntriesFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(1610809399)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CTask CreateTaskObject();

        [DispId(1610809403)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CUsers GetCompleteUsers();

        /// <summary>
        /// Optional with no default value lets C# callers omit GroupName.
        /// </summary>
        [DispId(1610809407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CGroup CreateLocalGroup([Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string GroupName);

        /// <summary>
        /// Differs from GetEventLogEntries only in an extra integer passed by value after the log
        /// name.
        /// </summary>
        [DispId(1610809411)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CEventLogEntries GetEventLogEntries2([In()] [MarshalAs(UnmanagedType.BStr)] string EventLog, [In()] int StartingRecordNumber);

        [DispId(1610809415)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CEventLogs GetEventLogs();

        /// <summary>
        /// This is one of four settable properties, with ServerName, DomainName and Comment. The
        /// setter passes the bool in only.
        /// </summary>
        [DispId(1745027144)]
        bool AsyncFetch {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027144)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027144)]
            [param: In()]
            set;

        }

        /// <summary>
        /// Returns the same kind of value as a plain int, with no enum conversion, unlike
        /// ServerType.
        /// </summary>
        [DispId(1745027147)]
        int ServerTypeRaw {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027147)]
            get;

        }

        /// <summary>
        /// Its DispId falls numerically between AsyncFetch and ServerTypeRaw, but it is declared
        /// last. Only declaration order sets its vtable slot, so it must stay after ServerTypeRaw.
        /// </summary>
        [DispId(1745027145)]
        bool IsNetAppFiler {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027145)]
            get;

        }
    }
}
