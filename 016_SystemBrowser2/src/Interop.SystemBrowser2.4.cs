#pragma warning disable 1591

namespace SystemBrowser2
{
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as an existing COM interface
    /// identified by that IID. Calls through the wrapper use vtable slots taken from the order of
    /// declaration, not from the DispId values. Reordering, inserting or removing members therefore
    /// shifts every later slot and calls the wrong native function.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("BFF44077-B1C3-11D4-84B7-00500407A79A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface CServer___v1
    {
        /// <summary>
        /// DispIds matter only for late-bound IDispatch calls; each member keeps its own DispId so
        /// name-based callers reach the right entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809361)]
        CShares GetShares();

        [System.Runtime.InteropServices.DispId(1610809362)]
        CGroups GetGroups();

        [System.Runtime.InteropServices.DispId(1610809363)]
        CUsers GetUsers();

        [System.Runtime.InteropServices.DispId(1610809364)]
        CVolumes GetVolumes();

        /// <summary>
        /// The C# default values apply only when a caller omits the arguments; the compiler then
        /// passes SERVICE_WIN32 and SERVICE_ACTIVE. A caller can name either enum value explicitly
        /// to ask for a different filter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809365)]
        CServices GetServices([System.Runtime.InteropServices.In()]
            ServiceTypesEnum eServiceType = ServiceTypesEnum.SERVICE_WIN32,
                                              [System.Runtime.InteropServices.In()]
            ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_ACTIVE);

        [System.Runtime.InteropServices.DispId(1610809366)]
        CPrinters GetPrinters();

        /// <summary>
        /// The getter and setter share one DispId because IDispatch tells a property read from a
        /// property write by invoke kind, not by id. FUiDefault marks this property as the default
        /// one to show in a user interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027086)]
        string ServerName
        {
            [System.Runtime.InteropServices.DispId(1745027086)]
            [System.Runtime.InteropServices.TypeLibFunc(
                    System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispId(1745027086)]
            [System.Runtime.InteropServices.TypeLibFunc(
                    System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027085)]
        string DomainName
        {
            [System.Runtime.InteropServices.DispId(1745027085)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispId(1745027085)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027084)]
        string Comment
        {
            [System.Runtime.InteropServices.DispId(1745027084)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispId(1745027084)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This property and the next several declare only a getter, so assigning to them from C#
        /// does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027083)]
        int PlatformId
        {
            [System.Runtime.InteropServices.DispId(1745027083)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1745027082)]
        int VersionMajor
        {
            [System.Runtime.InteropServices.DispId(1745027082)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1745027081)]
        int VersionMinor
        {
            [System.Runtime.InteropServices.DispId(1745027081)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1745027080)]
        ServerTypeEnum ServerType
        {
            [System.Runtime.InteropServices.DispId(1745027080)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1745027079)]
        int NumUsers
        {
            [System.Runtime.InteropServices.DispId(1745027079)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1745027078)]
        int DisconnectTime
        {
            [System.Runtime.InteropServices.DispId(1745027078)]
            get;
        }

        /// <summary>
        /// With no MarshalAs, a bool on a COM interface member marshals as VARIANT_BOOL, where true
        /// is -1 and false is 0; the wrapper converts it to a .NET bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        bool Hidden
        {
            [System.Runtime.InteropServices.DispId(1745027077)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1745027076)]
        int AnnounceRate
        {
            [System.Runtime.InteropServices.DispId(1745027076)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1745027075)]
        int AnnounceDelta
        {
            [System.Runtime.InteropServices.DispId(1745027075)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1745027074)]
        int Licenses
        {
            [System.Runtime.InteropServices.DispId(1745027074)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1745027073)]
        string UserPath
        {
            [System.Runtime.InteropServices.DispId(1745027073)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1745027072)]
        string PrimaryIPAddress
        {
            [System.Runtime.InteropServices.DispId(1745027072)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Unlike GetServices, this takes no arguments and returns a single CService rather than a
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809370)]
        CService CreateServiceObject();

        /// <summary>
        /// MarshalAs Struct on an object return means the value arrives as a VARIANT. The caller
        /// receives whatever .NET type the marshaler maps that VARIANT to, and must check or cast
        /// it before use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809374)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetService([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(
                    System.Runtime.InteropServices.UnmanagedType.BStr)]
            string ServiceName);

        [System.Runtime.InteropServices.DispId(1610809378)]
        CTasks GetTasks();

        [System.Runtime.InteropServices.DispId(1610809379)]
        CTask CreateTask([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(
                    System.Runtime.InteropServices.UnmanagedType.BStr)]
            string TaskName);

        [System.Runtime.InteropServices.DispId(1610809383)]
        CEventLogEntries GetEventLogEntries([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(
                    System.Runtime.InteropServices.UnmanagedType.BStr)]
            string EventLog);

        [System.Runtime.InteropServices.DispId(1610809384)]
        CServerAccountPolicy GetServerAccountPolicy();

        /// <summary>
        /// The string argument is passed in as a BSTR; the marshaler allocates it for the call and
        /// frees it afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809385)]
        CSids GetSidsWithUserRight([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(
                    System.Runtime.InteropServices.UnmanagedType.BStr)]
            string UserRight);

        [System.Runtime.InteropServices.DispId(1745027114)]
        bool StateUnknown
        {
            [System.Runtime.InteropServices.DispId(1745027114)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610809390)]
        CServices CreateServicesCollection();

        [System.Runtime.InteropServices.DispId(1610809391)]
        CTasks CreateTasksCollection();

        /// <summary>
        /// Shares the CEventLogEntries return type with GetEventLogEntries but takes a file name
        /// argument in place of an event log name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809395)]
        CEventLogEntries GetEventLogEntriesFromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(
                    System.Runtime.InteropServices.UnmanagedType.BStr)]
            string FileName);

        [System.Runtime.InteropServices.DispId(1610809399)]
        CTask CreateTaskObject();

        [System.Runtime.InteropServices.DispId(1610809403)]
        CUsers GetCompleteUsers();

        /// <summary>
        /// The Optional attribute lets callers leave out GroupName, even though no default value is
        /// declared for it in C#.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809407)]
        CGroup CreateLocalGroup([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(
                    System.Runtime.InteropServices.UnmanagedType.BStr)]
            string GroupName);

        /// <summary>
        /// COM interfaces cannot overload a member name, so this variant takes a distinct name. It
        /// adds a StartingRecordNumber argument to what GetEventLogEntries takes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809411)]
        CEventLogEntries GetEventLogEntries2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(
                    System.Runtime.InteropServices.UnmanagedType.BStr)]
            string EventLog, [System.Runtime.InteropServices.In()]
            int StartingRecordNumber);

        [System.Runtime.InteropServices.DispId(1610809415)]
        CEventLogs GetEventLogs();

        /// <summary>
        /// Unlike most flags here, this one is read-write; the setter's bool is marshaled the same
        /// way as the getter's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027144)]
        bool AsyncFetch
        {
            [System.Runtime.InteropServices.DispId(1745027144)]
            get;

            [System.Runtime.InteropServices.DispId(1745027144)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Returned as a plain int, unlike ServerType, which is typed as ServerTypeEnum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027147)]
        int ServerTypeRaw
        {
            [System.Runtime.InteropServices.DispId(1745027147)]
            get;
        }

        /// <summary>
        /// This is the last vtable slot; any member added to this interface must go after it, and
        /// only if the COM object really has that slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027145)]
        bool IsNetAppFiler
        {
            [System.Runtime.InteropServices.DispId(1745027145)]
            get;
        }
    }
}
#pragma warning restore 1591
