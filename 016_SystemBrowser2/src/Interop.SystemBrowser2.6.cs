/*
 * Declares how .NET code calls an unmanaged COM server object. The runtime reads the attributes
 * here to route each call through the native object's vtable and to convert BSTR strings,
 * booleans, VARIANTs and interface pointers. Most methods return further COM interfaces for
 * collections and items such as shares, users, services, tasks and event-log entries, and the
 * caller reaches each one through a runtime-callable wrapper. The properties expose server
 * settings, and most of them are read-only. No state is kept on the managed side: every member is
 * an extern call into the native object, so signatures and declaration order must match the native
 * interface.
 */
namespace SystemBrowser2
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a COM object's wrapper to this interface queries the native object for the IID in
    /// the Guid attribute. If the object does not support that IID, the cast throws
    /// InvalidCastException, so the Guid must stay identical to the native IID.
    /// </summary>
    [ComImport]
    [Guid("6ECD556B-A33F-4D81-B32D-634F5D60D6DD")]
    [TypeLibType((short)0x10)]
    public interface CServer___v4
    {
        /// <summary>
        /// None of these members use PreserveSig, so a failing HRESULT from the native call is
        /// thrown as an exception rather than returned. Vtable slots follow declaration order, and
        /// a property's getter and setter take consecutive slots. Inserting, moving or deleting any
        /// member shifts every later slot and sends calls to the wrong native function.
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
        /// Callers compile the default values into their own call sites, so GetServices() sends
        /// SERVICE_WIN32 and SERVICE_ACTIVE. Changing a default here only affects callers that are
        /// recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServices GetServices(
            [In] ServiceTypesEnum eServiceType = ServiceTypesEnum.SERVICE_WIN32,
            [In] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_ACTIVE
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CPrinters GetPrinters();

        /// <summary>
        /// ServerName is the only property whose accessors carry TypeLibFunc. The string is
        /// converted to a BSTR for the native call, and the returned BSTR is converted back to a
        /// managed string.
        /// </summary>
        [DispId(1745027086)]
        string ServerName
        {
            // The getter and setter repeat the property's DispId, so late-bound callers reach both
            // accessors by one id.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027086)]
            [TypeLibFunc(0x0200)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027086)]
            [TypeLibFunc(0x0200)]
            set;
        }

        /// <summary>
        /// DomainName and Comment are read/write like ServerName, so each of them occupies two
        /// vtable slots.
        /// </summary>
        [DispId(1745027085)]
        string DomainName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027085)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027085)]
            set;
        }

        [DispId(1745027084)]
        string Comment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027084)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027084)]
            set;
        }

        /// <summary>
        /// Read-only properties declare only a getter and therefore occupy a single vtable slot.
        /// Adding a setter would shift every member after it.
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

        /// <summary>
        /// The value arrives as a 32-bit integer and is cast to ServerTypeEnum without any check
        /// that it matches a named member.
        /// </summary>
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

        /// <summary>
        /// COM interop marshals bool as VARIANT_BOOL by default, so any nonzero native value reads
        /// as true.
        /// </summary>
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
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027073)]
            get;
        }

        [DispId(1745027072)]
        string PrimaryIPAddress
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027072)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CService CreateServiceObject();

        /// <summary>
        /// The VARIANT result is converted to object, and the variant's type decides the managed
        /// type. Callers must test or cast the result, and an empty variant comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809374)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetService(
            [In]
            [MarshalAs(UnmanagedType.BStr)]
            string ServiceName
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809378)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTasks GetTasks();

        /// <summary>
        /// TaskName is passed in as a BSTR. What the native side does with an empty or duplicate
        /// name cannot be seen from this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809379)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTask CreateTask(
            [In]
            [MarshalAs(UnmanagedType.BStr)]
            string TaskName
        );

        /// <summary>
        /// GetEventLogEntries and GetEventLogEntries2 take the same EventLog string. The second one
        /// also passes StartingRecordNumber by value as a 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809383)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries(
            [In]
            [MarshalAs(UnmanagedType.BStr)]
            string EventLog);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809384)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServerAccountPolicy GetServerAccountPolicy();

        /// <summary>
        /// UserRight goes across as a BSTR, and the matches come back wrapped in a CSids interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809385)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSids GetSidsWithUserRight(
            [In]
            [MarshalAs(UnmanagedType.BStr)]
            string UserRight);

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

        /// <summary>
        /// FileName is only marshalled here; opening and reading the file happens inside the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809395)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntriesFromFile(
            [In]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809399)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTask CreateTaskObject();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809403)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUsers GetCompleteUsers();

        /// <summary>
        /// Optional with no default value only sets the optional flag in metadata. Callers should
        /// still pass a name or null explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroup CreateLocalGroup(
            [In]
            [Optional]
            [MarshalAs(UnmanagedType.BStr)]
            string GroupName
        );

        /// <summary>
        /// StartingRecordNumber is a signed int, so record numbers above int.MaxValue cannot be
        /// expressed through this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809411)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries2(
            [In]
            [MarshalAs(UnmanagedType.BStr)]
            string EventLog,
            [In]
                                     int StartingRecordNumber
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809415)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogs GetEventLogs();

        /// <summary>
        /// AsyncFetch is read/write, so its getter and setter each take a slot.
        /// </summary>
        [DispId(1745027144)]
        bool AsyncFetch
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027144)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(1745027144)]
            set;
        }

        /// <summary>
        /// ServerTypeRaw returns the plain int rather than an enum, so callers get the value
        /// without mapping it to ServerTypeEnum members.
        /// </summary>
        [DispId(1745027147)]
        int ServerTypeRaw
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027147)]
            get;
        }

        /// <summary>
        /// IsNetAppFiler is the last declared member and so sits in the final vtable slot. New
        /// members must be appended after it to keep the earlier slots stable.
        /// </summary>
        [DispId(1745027145)]
        bool IsNetAppFiler
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027145)]
            get;
        }
    }
}
