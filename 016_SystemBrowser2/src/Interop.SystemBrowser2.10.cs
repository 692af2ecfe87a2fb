/*
 * Declares the managed view of a COM server object that reports a file server's properties and
 * hands out collection objects for its shares, groups, users, volumes, services, printers, tasks,
 * event logs, account policy and security identifiers. Code casts a runtime-callable wrapper to
 * CServer___v8, which makes the runtime query the COM object for the interface with the GUID
 * below. From then on, each call crosses into the COM server. No member has a C# body: the runtime
 * supplies every call, and the marshaling attributes decide how strings, interface pointers and
 * variants cross over. The interface has no InterfaceType attribute, so it is dual by default, and
 * both member order and DispIds must match the server.
 */
namespace SystemBrowser2 {
    /// <summary>
    /// Служит для получения информации про File сервер
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("EE873576-B821-42C2-97E9-04EFFE48D49E")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CServer___v8 {
        /// <summary>
        /// InternalCall means the runtime routes the call to the COM object's matching slot. The
        /// Interface return marshaling wraps the returned pointer in a runtime-callable wrapper
        /// typed as CShares. PreserveSig is not set, so a failing HRESULT from the server surfaces
        /// as an exception instead of a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CShares GetShares();

        /// <summary>
        /// Same call pattern as GetShares. The CGroups wrapper holds its own COM reference, so it
        /// is released independently of the wrapper for this server object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CGroups GetGroups();

        /// <summary>
        /// Returns CUsers through its own slot and dispatch id. GetCompleteUsers further down
        /// shares the return type but is a separate member, and it has its own place in the member
        /// order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CUsers GetUsers();

        /// <summary>
        /// Same pattern as GetShares; the result arrives as a CVolumes wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CVolumes GetVolumes();

        /// <summary>
        /// Both filters have C# default values, so a caller that omits them gets SERVICE_WIN32 and
        /// SERVICE_ACTIVE. The defaults are compiled into each calling site, so changing them here
        /// only affects callers that are rebuilt. The enums are passed by value as their underlying
        /// integers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CServices GetServices(
                    [System.Runtime.InteropServices.InAttribute()] SystemBrowser2.ServiceTypesEnum eServiceType = SystemBrowser2.ServiceTypesEnum.SERVICE_WIN32, 
                    [System.Runtime.InteropServices.InAttribute()] SystemBrowser2.ServiceStatesMaskEnum eServiceState = SystemBrowser2.ServiceStatesMaskEnum.SERVICE_ACTIVE);

        /// <summary>
        /// Same pattern as GetShares; the result arrives as a CPrinters wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CPrinters GetPrinters();

        /// <summary>
        /// Read-write string, marshaled as BSTR in both directions. The getter and setter carry the
        /// same DispId, because IDispatch tells a property get from a put by its invoke flags, not
        /// by a different id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
        string ServerName {
            // FHidden only hides the accessor from type library browsers; it stays fully callable
            // through this interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // A null managed string is sent as a null BSTR; how the server treats an empty or null
            // name is up to the server.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-write BSTR property like ServerName, but its accessors are not marked hidden.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        string DomainName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The value is passed in only, so the setter returns nothing the caller could inspect;
            // a refusal by the server shows up as an exception.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-write BSTR property with the same get/put pairing on one DispId as ServerName and
        /// DomainName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        string Comment {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only integer: no setter is declared, so PlatformId, VersionMajor and VersionMinor
        /// can only be read back from the server through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        int PlatformId {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        int VersionMajor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        int VersionMinor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            get;
        }

        /// <summary>
        /// Returned as ServerTypeEnum, but the marshaler passes the underlying integer through
        /// without checking that it names a defined member. A caller switching on it therefore
        /// needs a default branch. ServerTypeRaw near the end exposes a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        SystemBrowser2.ServerTypeEnum ServerType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            get;
        }

        /// <summary>
        /// NumUsers through Licenses are read-only integers. Their units and ranges are set by the
        /// server, and nothing here converts or validates them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        int NumUsers {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        int DisconnectTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            get;
        }

        /// <summary>
        /// A bool in a COM interface without MarshalAs is marshaled as VARIANT_BOOL, not as a
        /// four-byte Win32 BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        bool Hidden {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        int AnnounceRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        int AnnounceDelta {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        int Licenses {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            get;
        }

        /// <summary>
        /// Read-only BSTR; a null BSTR from the server arrives as a null string, so callers should
        /// check before using it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        string UserPath {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Delivered as text rather than as an address object; callers that need one must parse the
        /// string themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        string PrimaryIPAddress {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returns a typed CService interface directly, whereas GetService below delivers its
        /// result as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CService CreateServiceObject();

        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The runtime converts whatever
        /// the server stores, so the caller may receive a boxed value, an interface wrapper or null
        /// for an empty variant. The caller must test the type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetService([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServiceName);

        /// <summary>
        /// Same pattern as GetShares; the result arrives as a CTasks wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CTasks GetTasks();

        /// <summary>
        /// Takes the task name as a BSTR. CreateTaskObject further down returns the same CTask type
        /// without taking a name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CTask CreateTask([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaskName);

        /// <summary>
        /// The log is chosen by a BSTR name. GetEventLogEntriesFromFile and GetEventLogEntries2
        /// return the same CEventLogEntries type, so callers can handle all three results alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CEventLogEntries GetEventLogEntries([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EventLog);

        /// <summary>
        /// Same pattern as GetShares; the result arrives as a CServerAccountPolicy wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CServerAccountPolicy GetServerAccountPolicy();

        /// <summary>
        /// The user right is passed as a BSTR, and the spellings it accepts are decided by the
        /// server. An unrecognised value surfaces as whatever HRESULT the server returns, raised as
        /// an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CSids GetSidsWithUserRight([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserRight);

        /// <summary>
        /// Read-only bool, marshaled as VARIANT_BOOL like Hidden.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027114)]
        bool StateUnknown {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027114)]
            get;
        }

        /// <summary>
        /// Unlike GetServices, this takes no type or state filter and returns a CServices wrapper
        /// straight away.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809390)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CServices CreateServicesCollection();

        /// <summary>
        /// Counterpart of CreateServicesCollection for tasks; no arguments are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809391)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CTasks CreateTasksCollection();

        /// <summary>
        /// The file name travels as a BSTR exactly as given; no path handling happens on the
        /// managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809395)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CEventLogEntries GetEventLogEntriesFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Parameterless counterpart of CreateTask.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809399)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CTask CreateTaskObject();

        /// <summary>
        /// Separate slot from GetUsers, although both return CUsers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809403)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CUsers GetCompleteUsers();

        /// <summary>
        /// GroupName is marked Optional but, unlike the GetServices parameters, declares no default
        /// value here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CGroup CreateLocalGroup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string GroupName);

        /// <summary>
        /// Adds an int passed by value after the log name; otherwise it is marshaled like
        /// GetEventLogEntries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809411)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CEventLogEntries GetEventLogEntries2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EventLog, 
                        [System.Runtime.InteropServices.InAttribute()] int StartingRecordNumber);

        /// <summary>
        /// Same pattern as GetShares; the result arrives as a CEventLogs wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809415)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CEventLogs GetEventLogs();

        /// <summary>
        /// Read-write bool, marshaled as VARIANT_BOOL. Its get and put share one DispId, like the
        /// string properties above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027144)]
        bool AsyncFetch {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027144)]
            get;
            // Only the value is sent in; the setter has no return value to report whether the
            // server accepted it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027144)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Members declared later occupy later slots in the dual interface, so any new member
        /// belongs at the end. Inserting one above shifts every slot after it and breaks
        /// early-bound calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027147)]
        int ServerTypeRaw {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027147)]
            get;
        }

        /// <summary>
        /// Read-only bool, marshaled as VARIANT_BOOL; no setter is declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027145)]
        bool IsNetAppFiler {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027145)]
            get;
        }
    }
}
