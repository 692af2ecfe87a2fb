/*
 * Declares a COM-imported interface that lets managed code call a native object. No member has a
 * managed body; the runtime forwards each call to the COM object behind the wrapper. Getter
 * methods return further COM interfaces: shares, groups, users, volumes, services, printers,
 * tasks, event logs, an account policy and SID lists. Factory methods return new service, task and
 * group objects and empty collections. Properties carry strings, integers, booleans and one enum
 * across the boundary. The interface is laid out as a dual interface, so the declaration order,
 * signatures and DispIds must all match the native type library.
 */
namespace SystemBrowser2 {
    using System.Runtime.InteropServices;
    using System.Security;



    /// <summary>
    /// The Guid is the interface ID the runtime queries for when a COM object is cast to this type,
    /// so a wrong value makes the cast throw InvalidCastException. ComImport marks the type as
    /// defined by COM. There is no InterfaceType attribute, so the runtime treats the interface as
    /// dual: early-bound calls use vtable slots in declaration order after the IUnknown and
    /// IDispatch methods, and late-bound calls use the DispIds. TypeLibType 16 is
    /// TypeLibTypeFlags.FHidden.
    /// </summary>
    [
        System.Runtime.InteropServices.GuidAttribute("ED182611-F6A6-40A6-BE2D-1970E52C7B80"),
        System.Runtime.InteropServices.ComImportAttribute(),
        System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))
    ]
    public interface CServer___v7 {

        /// <summary>
        /// The Interface return marshaling wraps the returned pointer in a runtime callable
        /// wrapper. InternalCall, present on every member and accessor here, means the runtime
        /// supplies the body. This is the first slot after the IDispatch methods, so inserting a
        /// member above it shifts every later early-bound call onto the wrong native method.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809361),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CShares GetShares();

        /// <summary>
        /// Same shape as GetShares. It has no arguments and returns the groups collection as an
        /// interface pointer wrapped for managed use, under its own DispId.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809362),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CGroups GetGroups();

        /// <summary>
        /// Returns a CUsers collection. GetCompleteUsers further down returns the same interface
        /// type under a different DispId, so callers can treat both results alike.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809363),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CUsers GetUsers();

        [
            System.Runtime.InteropServices.DispIdAttribute(1610809364),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CVolumes GetVolumes();

        /// <summary>
        /// The two defaults are C# optional-parameter values, compiled into each caller's call
        /// site. Changing them here affects only callers rebuilt afterwards. Both enums are passed
        /// In, by value, as their underlying integers.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809365),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CServices GetServices(
            [System.Runtime.InteropServices.InAttribute()] ServiceTypesEnum eServiceType = ServiceTypesEnum.SERVICE_WIN32, 
            [System.Runtime.InteropServices.InAttribute()] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_ACTIVE);

        /// <summary>
        /// Returns the printers collection. Like the other collection getters, it takes no input
        /// and yields an interface pointer that the runtime wraps.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809366),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CPrinters GetPrinters();

        /// <summary>
        /// The getter and setter share one DispId, so a late-bound caller chooses get or put by the
        /// invoke kind, not by the id. In both directions the string crosses as a BSTR. A null
        /// managed string is passed as a null BSTR, and a null BSTR returned by the native side
        /// arrives as null.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027086)
        ]
        System.String ServerName {
            // TypeLibFunc 512 is TypeLibFuncFlags.FUiDefault. Only the two ServerName accessors
            // carry it.
            [System.Runtime.InteropServices.DispIdAttribute(1745027086), System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(512)))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's value is marshaled In as a BSTR. The native side gets a copy, so later
            // changes to the managed string variable do not reach it.
            [System.Runtime.InteropServices.DispIdAttribute(1745027086), System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(512)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This is a read/write BSTR property like ServerName but without the FUiDefault flag. Both
        /// accessors use DispId 1745027085.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027085)
        ]
        System.String DomainName {
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This is also a read/write BSTR property. It is declared after DomainName, so its getter
        /// and setter take the next two vtable slots.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027084)
        ]
        System.String Comment {
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The property is get-only, so assigning to it does not compile. The Int32 comes straight
        /// from the native side with no range check in managed code.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027083)
        ]
        System.Int32 PlatformId {
            [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a get-only Int32 with no managed validation. It is paired with VersionMinor
        /// below, each with its own DispId.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027082)
        ]
        System.Int32 VersionMajor {
            [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a get-only Int32 read the same way as VersionMajor.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027081)
        ]
        System.Int32 VersionMinor {
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The native integer is reinterpreted as ServerTypeEnum without validation. A value with
        /// no named member in the enum still comes through as that raw number.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027080)
        ]
        ServerTypeEnum ServerType {
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a get-only Int32, read on each access through the COM call rather than stored on
        /// the managed side.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027079)
        ]
        System.Int32 NumUsers {
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a get-only Int32 with no managed unit conversion.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027078)
        ]
        System.Int32 DisconnectTime {
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a Boolean on a COM interface, so by default it crosses as a VARIANT_BOOL. Any
        /// nonzero native value reads as true.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027077)
        ]
        System.Boolean Hidden {
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a get-only Int32. Together with AnnounceDelta below, it takes consecutive
        /// DispIds counting down from 1745027076.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027076)
        ]
        System.Int32 AnnounceRate {
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a get-only Int32 returned as the native side reports it.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027075)
        ]
        System.Int32 AnnounceDelta {
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a get-only Int32. Zero and negative values pass through unchanged.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027074)
        ]
        System.Int32 Licenses {
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a get-only BSTR. A null BSTR from the native side becomes a null string, so
        /// callers should check for null before using it.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027073)
        ]
        System.String UserPath {
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a get-only BSTR, handled like UserPath, including a null result when the native
        /// side returns no string.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027072)
        ]
        System.String PrimaryIPAddress {
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This factory takes no arguments. The returned CService interface is wrapped like the
        /// collection results, with no managed code between the call and the native object.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809370),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CService CreateServiceObject();

        /// <summary>
        /// The return is marshaled as Struct, which for an object means a VARIANT. The managed
        /// result's type therefore depends on the VARIANT's contents: a COM object arrives wrapped,
        /// a string arrives as string, and an empty VARIANT gives null. Callers must test the type
        /// before casting. ServiceName goes In as a BSTR.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809374),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetService(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServiceName);

        /// <summary>
        /// This returns the tasks collection with no filter argument. CreateTasksCollection further
        /// down takes no arguments either.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809378),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CTasks GetTasks();

        /// <summary>
        /// This takes the name as an In BSTR, unlike CreateTaskObject below, which takes no
        /// arguments and returns the same CTask type.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809379),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CTask CreateTask(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaskName);

        /// <summary>
        /// This is one of three calls that return CEventLogEntries. This one takes a log name as a
        /// BSTR, GetEventLogEntriesFromFile takes a file name, and GetEventLogEntries2 adds a
        /// starting record number.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809383),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EventLog);

        /// <summary>
        /// This takes no arguments and returns the account policy object as a wrapped interface
        /// pointer.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809384),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CServerAccountPolicy GetServerAccountPolicy();

        /// <summary>
        /// The UserRight string is passed In as a BSTR. The result is a CSids collection interface.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809385),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CSids GetSidsWithUserRight(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserRight);

        /// <summary>
        /// This is a get-only Boolean, marshaled as a VARIANT_BOOL like Hidden. Its DispId sits
        /// above the earlier property range, so any reordering must still keep this id unchanged.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027114)
        ]
        System.Boolean StateUnknown {
            [System.Runtime.InteropServices.DispIdAttribute(1745027114)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This takes no arguments, unlike GetServices, which takes a type and a state filter. It
        /// returns the same CServices interface type.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809390),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CServices CreateServicesCollection();

        /// <summary>
        /// This is a tasks-collection factory with no input, returning the same CTasks type as
        /// GetTasks.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809391),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CTasks CreateTasksCollection();

        /// <summary>
        /// The file name is passed In as a BSTR. The result has the same CEventLogEntries type that
        /// GetEventLogEntries returns for a named log.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809395),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntriesFromFile(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// This is the argument-free form of task creation. It returns CTask like CreateTask but
        /// passes no name.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809399),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CTask CreateTaskObject();

        /// <summary>
        /// This has the same return type as GetUsers but a separate DispId and vtable slot, so the
        /// two calls cannot be swapped by reordering without breaking callers.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809403),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CUsers GetCompleteUsers();

        /// <summary>
        /// Optional without a default value lets C# callers leave out GroupName. For a string
        /// parameter the compiler then passes null, which crosses as a null BSTR.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809407),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CGroup CreateLocalGroup(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OptionalAttribute()] string GroupName);

        /// <summary>
        /// StartingRecordNumber is a plain Int32 passed In by value. The managed side does not
        /// check it for sign or range before the native call.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809411),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries2(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EventLog, 
            [System.Runtime.InteropServices.InAttribute()] int StartingRecordNumber);

        /// <summary>
        /// This takes no arguments and returns the CEventLogs collection interface.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1610809415),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLogs GetEventLogs();

        /// <summary>
        /// This is a read/write Boolean sharing DispId 1745027144 for get and put. Its setter is
        /// the only non-string setter in the interface, and its value crosses as a VARIANT_BOOL.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027144)
        ]
        System.Boolean AsyncFetch {
            [System.Runtime.InteropServices.DispIdAttribute(1745027144)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027144)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This is a get-only Int32 with its own DispId. Unlike ServerType, it is not typed as
        /// ServerTypeEnum, so the caller receives the number with no enum conversion.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027147)
        ]
        System.Int32 ServerTypeRaw {
            [System.Runtime.InteropServices.DispIdAttribute(1745027147)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is a get-only Boolean and the last slot in the interface. New members can be
        /// appended after it without moving any earlier slot.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(1745027145)
        ]
        System.Boolean IsNetAppFiler {
            [System.Runtime.InteropServices.DispIdAttribute(1745027145)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
