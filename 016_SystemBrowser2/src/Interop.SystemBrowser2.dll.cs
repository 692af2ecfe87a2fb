/*
 * Declares a COM-imported dual interface for a server object. Its properties read or set the
 * server's name, domain and comment, and read its version numbers, type, counters and flags. Its
 * methods return further COM interfaces, such as CShares, CUsers, CServices, CTasks and
 * CEventLogEntries, for the server's resources. Every member is an internal call that the runtime
 * routes through a runtime callable wrapper, so there is no managed body and all marshaling comes
 * from the attributes. Callers first obtain an object that implements this interface, then work
 * through the item and collection interfaces it returns.
 */
namespace SystemBrowser2 {
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID serves as the interface ID the runtime requests through QueryInterface. The hidden
    /// flag only keeps the interface out of type-library browsers. With no InterfaceType attribute,
    /// a ComImport interface defaults to dual, so each member's vtable slot follows its declaration
    /// order after the IDispatch methods. Reordering, inserting or removing a member moves every
    /// later slot and makes calls land on the wrong native method.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [GuidAttribute("DF17A636-01AC-11D4-8464-00500407A79A")]
    [ComImport()]
    public interface CServer___v0 {

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// CShares, and a null pointer comes back as null. The wrapper holds the COM reference
        /// until it is collected or explicitly released.
        /// </summary>
        [DispId(0x60030011)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CShares GetShares();

        [DispId(0x60030012)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroups GetGroups();

        [DispId(0x60030013)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUsers GetUsers();

        [DispId(0x60030014)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVolumes GetVolumes();

        /// <summary>
        /// C# copies these default enum values into each call site when the caller is compiled.
        /// Changing them here does not affect callers that were already built until they are
        /// recompiled.
        /// </summary>
        [DispId(0x60030015)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServices GetServices([In()] ServiceTypesEnum eServiceType = ServiceTypesEnum.SERVICE_WIN32, [In()] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_ACTIVE);

        [DispId(0x60030016)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CPrinters GetPrinters();

        /// <summary>
        /// The string crosses as a BSTR in both directions. On get, the runtime converts the
        /// returned BSTR to a string and frees it. On set, it allocates a BSTR for the call and
        /// frees it afterwards. The UI-default flag marks this property as the one tools show by
        /// default.
        /// </summary>
        [DispId(0x6803000E)]
        string ServerName {
            // The getter is declared before the setter, so it takes the earlier of the two
            // consecutive vtable slots; swapping them would swap the native calls.
            [DispId(0x6803000E)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFuncAttribute(TypeLibFuncFlags.FUiDefault)]
            get;
            [DispId(0x6803000E)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFuncAttribute(TypeLibFuncFlags.FUiDefault)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x6803000D)]
        string DomainName {
            [DispId(0x6803000D)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803000D)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x6803000C)]
        string Comment {
            [DispId(0x6803000C)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803000C)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This and the following int properties declare only a getter, so each uses a single
        /// vtable slot and has no managed way to be assigned.
        /// </summary>
        [DispId(0x6803000B)]
        int PlatformId {
            [DispId(0x6803000B)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x6803000A)]
        int VersionMajor {
            [DispId(0x6803000A)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x68030009)]
        int VersionMinor {
            [DispId(0x68030009)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x68030008)]
        ServerTypeEnum ServerType {
            [DispId(0x68030008)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x68030007)]
        int NumUsers {
            [DispId(0x68030007)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x68030006)]
        int DisconnectTime {
            [DispId(0x68030006)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// With no MarshalAs attribute, a bool in a COM interface is marshaled as a VARIANT_BOOL
        /// rather than a 4-byte Win32 BOOL.
        /// </summary>
        [DispId(0x68030005)]
        bool Hidden {
            [DispId(0x68030005)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x68030004)]
        int AnnounceRate {
            [DispId(0x68030004)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x68030003)]
        int AnnounceDelta {
            [DispId(0x68030003)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x68030002)]
        int Licenses {
            [DispId(0x68030002)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x68030001)]
        string UserPath {
            [DispId(0x68030001)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(0x68030000)]
        string PrimaryIPAddress {
            [DispId(0x68030000)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x6003001A)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CService CreateServiceObject();

        /// <summary>
        /// Unlike the other getters, this returns a VARIANT marshaled to object. Its runtime type
        /// depends on what the server places in the VARIANT, so callers must test or cast it before
        /// use.
        /// </summary>
        [DispId(0x6003001E)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetService([In()] [MarshalAs(UnmanagedType.BStr)] string ServiceName);

        [DispId(0x60030022)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTasks GetTasks();

        /// <summary>
        /// TaskName is passed in only, as a temporary BSTR that the runtime frees once the call
        /// returns. The result is wrapped as a CTask like the other interface returns.
        /// </summary>
        [DispId(0x60030023)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTask CreateTask([In()] [MarshalAs(UnmanagedType.BStr)] string TaskName);

        [DispId(0x60030027)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries([In()] [MarshalAs(UnmanagedType.BStr)] string EventLog);

        [DispId(0x60030028)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServerAccountPolicy GetServerAccountPolicy();

        [DispId(0x60030029)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSids GetSidsWithUserRight([In()] [MarshalAs(UnmanagedType.BStr)] string UserRight);

        [DispId(0x6803002A)]
        bool StateUnknown {
            [DispId(0x6803002A)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x6003002E)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServices CreateServicesCollection();

        [DispId(0x6003002F)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTasks CreateTasksCollection();

        [DispId(0x60030033)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntriesFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(0x60030037)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTask CreateTaskObject();

        [DispId(0x6003003B)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUsers GetCompleteUsers();

        /// <summary>
        /// The Optional attribute lets callers leave out GroupName, in which case the language
        /// supplies the argument on their behalf.
        /// </summary>
        [DispId(0x6003003F)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroup CreateLocalGroup([In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string GroupName);

        /// <summary>
        /// This takes the same log name as GetEventLogEntries plus a starting record number passed
        /// by value as a 32-bit int. It occupies its own dispatch ID and slot, so the one-argument
        /// overload is unaffected.
        /// </summary>
        [DispId(0x60030043)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries2([In()] [MarshalAs(UnmanagedType.BStr)] string EventLog, [In()] int StartingRecordNumber);

        [DispId(0x60030047)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogs GetEventLogs();

        /// <summary>
        /// AsyncFetch is the only bool here with a setter, and its getter and setter take adjacent
        /// slots in that order, like the read-write string properties.
        /// </summary>
        [DispId(0x68030048)]
        bool AsyncFetch {
            [DispId(0x68030048)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030048)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// These last properties are declared after every other member, so they hold the final
        /// vtable slots; any new member must be added below them to keep the earlier slots intact.
        /// </summary>
        [DispId(0x6803004B)]
        int ServerTypeRaw {
            [DispId(0x6803004B)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x68030049)]
        bool IsNetAppFiler {
            [DispId(0x68030049)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
