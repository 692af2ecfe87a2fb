/*
 * Declares the managed view of a COM interface so that .NET code can call a server object that was
 * created in unmanaged code. Each call goes through the runtime's COM interop layer. String
 * arguments and results cross as BSTRs, and other collection and item objects come back as COM
 * interface pointers that are wrapped in their own interface types. Nothing here holds state.
 * Every value is read from, or written to, the underlying COM object at the moment of the call.
 */
namespace SystemBrowser2
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport together with the Guid tells the runtime to treat this as an existing COM
    /// interface rather than a managed one. The Guid must match the interface ID that the COM
    /// object answers to in QueryInterface, or casting a COM object to this type fails. Because no
    /// ComInterfaceType is given, the interface is dual by default. That means the order of the
    /// members below sets the vtable slots, so reordering, inserting or removing members would send
    /// early-bound calls to the wrong methods.
    /// </summary>
    [ComImport()]
    [Guid("1799793B-BFAE-11D4-84BC-00500407A79A")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface CServer___v2
    {
        
        /// <summary>
        /// InternalCall on a ComImport member means there is no managed body, and the runtime
        /// routes the call to the COM object's vtable slot. The DispId must match the type library
        /// so that late-bound IDispatch callers reach the same member.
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
        /// The default values are C# optional-parameter defaults that the compiler fills in at each
        /// call site, so GetServices() sends SERVICE_WIN32 and SERVICE_ACTIVE to the COM method as
        /// ordinary arguments.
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
        /// A property with both accessors occupies two vtable slots, getter then setter, in the
        /// order they are declared. Both carry the same DispId, and IDispatch tells them apart by
        /// property-get versus property-put.
        /// </summary>
        [DispId(1745027086)]
        string ServerName
        {
            // FUiDefault marks this member as the default one for user-interface tools reading the
            // type library. It has no effect on how a managed caller invokes the getter.
            [DispId(1745027086)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
            get;
            // The value passed in is marshalled to a BSTR for the call, and In marks it as input
            // only, so nothing is copied back.
            [DispId(1745027086)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(1745027085)]
        string DomainName
        {
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(1745027084)]
        string Comment
        {
            [DispId(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This and the following properties have only a getter, so managed code cannot assign
        /// them. Their values come from the COM object on each read.
        /// </summary>
        [DispId(1745027083)]
        int PlatformId
        {
            [DispId(1745027083)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027082)]
        int VersionMajor
        {
            [DispId(1745027082)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027081)]
        int VersionMinor
        {
            [DispId(1745027081)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The result is typed as ServerTypeEnum, so the integer returned by COM is seen as that
        /// enum whether or not it matches a named member.
        /// </summary>
        [DispId(1745027080)]
        ServerTypeEnum ServerType
        {
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027079)]
        int NumUsers
        {
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027078)]
        int DisconnectTime
        {
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027077)]
        bool Hidden
        {
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027076)]
        int AnnounceRate
        {
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027075)]
        int AnnounceDelta
        {
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027074)]
        int Licenses
        {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027073)]
        string UserPath
        {
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1745027072)]
        string PrimaryIPAddress
        {
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CService CreateServiceObject();
        
        /// <summary>
        /// Unlike its neighbours, GetService returns object marshalled as UnmanagedType.Struct,
        /// which for object means a VARIANT. The caller receives whatever the VARIANT holds, such
        /// as a wrapped COM object, a primitive or null, and must check its type before casting.
        /// </summary>
        [DispId(1610809374)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetService([MarshalAs(UnmanagedType.BStr)] [In()] string ServiceName);
        
        [DispId(1610809378)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTasks GetTasks();
        
        [DispId(1610809379)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTask CreateTask([MarshalAs(UnmanagedType.BStr)] [In()] string TaskName);
        
        [DispId(1610809383)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries([MarshalAs(UnmanagedType.BStr)] [In()] string EventLog);
        
        [DispId(1610809384)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServerAccountPolicy GetServerAccountPolicy();
        
        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSids GetSidsWithUserRight([MarshalAs(UnmanagedType.BStr)] [In()] string UserRight);
        
        /// <summary>
        /// StateUnknown is read-only like the other status properties. Its DispId falls in the same
        /// range as the properties above even though it is declared among the methods.
        /// </summary>
        [DispId(1745027114)]
        bool StateUnknown
        {
            [DispId(1745027114)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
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
        CEventLogEntries GetEventLogEntriesFromFile([MarshalAs(UnmanagedType.BStr)] [In()] string FileName);
        
        [DispId(1610809399)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTask CreateTaskObject();
        
        [DispId(1610809403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUsers GetCompleteUsers();
        
        /// <summary>
        /// Optional lets C# callers leave out GroupName. The attribute lists MarshalAs, In and
        /// Optional together, so whatever value is passed, or supplied for an omitted argument, is
        /// sent as a BSTR.
        /// </summary>
        [DispId(1610809407)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroup CreateLocalGroup([MarshalAs(UnmanagedType.BStr)] [In()] [Optional()] string GroupName);
        
        /// <summary>
        /// Takes the same log name as GetEventLogEntries plus an integer starting record number,
        /// which is passed by value as a 32-bit int.
        /// </summary>
        [DispId(1610809411)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries2([MarshalAs(UnmanagedType.BStr)] [In()] string EventLog, [In()] int StartingRecordNumber);
        
        [DispId(1610809415)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventLogs GetEventLogs();
        
        /// <summary>
        /// AsyncFetch is one of the few writable non-string properties. The setter has no
        /// MarshalAs, so the bool uses the default COM interop marshalling for this interface.
        /// </summary>
        [DispId(1745027144)]
        bool AsyncFetch
        {
            [DispId(1745027144)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027144)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// ServerTypeRaw gives the plain int form, while ServerType gives the same kind of
        /// information typed as ServerTypeEnum.
        /// </summary>
        [DispId(1745027147)]
        int ServerTypeRaw
        {
            [DispId(1745027147)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The last member declared, and therefore the final slot in the vtable layout. Any new
        /// member added to match the COM interface must go after it to keep earlier slots in place.
        /// </summary>
        [DispId(1745027145)]
        bool IsNetAppFiler
        {
            [DispId(1745027145)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
