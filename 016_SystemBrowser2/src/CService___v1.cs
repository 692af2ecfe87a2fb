/*
 * Declares a managed view of a COM object that exposes one service's settings and status as
 * properties, plus methods that act on it. The interface has no managed implementation. Each
 * member call is routed by the runtime's COM interop layer to whatever COM object a caller has
 * cast to this interface. Strings cross as BSTRs, and object results come back as COM interface
 * pointers wrapped in the CSecurityDescriptor and CServices types. Nothing is cached on the
 * managed side, so each property read is a fresh call into the COM object.
 */
namespace SystemBrowser2
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid marks the interface as defined in COM, so a cast of a COM object to
    /// it succeeds only if that object answers QueryInterface for this interface ID. No
    /// InterfaceType attribute is given, so the interface is treated as dual and the declaration
    /// order of members fixes their vtable slots. Inserting, removing or reordering members shifts
    /// every later slot and sends early-bound calls to the wrong native function.
    /// </summary>
    [ComImport, Guid("65EA1570-AE81-11D4-84B7-00500407A79A"), TypeLibType((short)0x10)]
    public interface CService___v1
    {
        /// <summary>
        /// MarshalAs Interface makes the runtime wrap the returned COM pointer in a
        /// runtime-callable wrapper typed as CSecurityDescriptor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030021)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSecurityDescriptor GetSecurityDescriptor();
        /// <summary>
        /// The DispId sits on the property and on each accessor, so late-bound callers using
        /// IDispatch reach the same member. Changing a DispId breaks those callers even though
        /// vtable calls keep working.
        /// </summary>
        [DispId(0x6803001E)]
        string DisplayName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001E)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001E)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Unlike its neighbours, these accessors carry a TypeLibFunc flag. That flag is
        /// descriptive metadata and does not change how the string is marshaled.
        /// </summary>
        [DispId(0x6803001D)]
        string ServiceName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001D), TypeLibFunc((short)0x200)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001D), TypeLibFunc((short)0x200)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803001C)]
        string ServerName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001C)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001C)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Enum-typed properties cross as plain integer values with no range check. A value outside
        /// the enum's named members passes through unchanged in both directions.
        /// </summary>
        [DispId(0x6803001B)]
        ServiceTypesEnum ServiceType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001B)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001B)][param: In] set; }
        [DispId(0x6803001A)]
        ServiceStatesEnum CurrentState { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001A)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001A)][param: In] set; }
        [DispId(0x68030019)]
        ServiceAcceptEnum ControlsAccepted { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019)][param: In] set; }
        [DispId(0x68030018)]
        int Win32ExitCode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018)][param: In] set; }
        [DispId(0x68030017)]
        int ServiceSpecificExitCode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017)][param: In] set; }
        [DispId(0x68030016)]
        int CheckPoint { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)][param: In] set; }
        [DispId(0x68030015)]
        int WaitHint { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030015)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030015)][param: In] set; }
        [DispId(0x68030014)]
        ServiceErrorControlEnum ErrorControl { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)][param: In] set; }
        [DispId(0x68030013)]
        ServiceStartTypeEnum StartType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)][param: In] set; }
        [DispId(0x68030012)]
        int TagId { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)][param: In] set; }
        [DispId(0x68030011)]
        string BinaryPathName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030010)]
        string LoadOrderGroup { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000F)]
        string ServiceStartName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000F)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000F)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// From here through AcceptShutdown the flags have getters only, except
        /// InteractsWithDesktop, so assigning them from C# is a compile error. A bool in a COM
        /// interface is marshaled by default as a VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [DispId(0x6803000E)]
        bool OwnProcess { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000E)] get; }
        [DispId(0x6803000D)]
        bool ShareProcess { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000D)] get; }
        [DispId(0x6803000C)]
        bool DeviceDriver { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000C)] get; }
        [DispId(0x6803000B)]
        bool FileSystemDriver { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000B)] get; }
        [DispId(0x6803000A)]
        bool InteractsWithDesktop { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000A)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000A)][param: In] set; }
        [DispId(0x68030009)]
        bool Stopped { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)] get; }
        [DispId(0x68030008)]
        bool StartPending { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)] get; }
        [DispId(0x68030007)]
        bool StopPending { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)] get; }
        [DispId(0x68030006)]
        bool Running { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)] get; }
        [DispId(0x68030005)]
        bool ContinuePending { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] get; }
        [DispId(0x68030004)]
        bool PausePending { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] get; }
        [DispId(0x68030003)]
        bool Paused { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] get; }
        [DispId(0x68030002)]
        bool AcceptStop { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] get; }
        [DispId(0x68030001)]
        bool AcceptPauseContinue { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] get; }
        [DispId(0x68030000)]
        bool AcceptShutdown { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] get; }
        [DispId(0x6803002D)]
        string DomainName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803002D)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803002D)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This property has a setter only, so a value can be handed to the object through this
        /// interface but can never be read back.
        /// </summary>
        [DispId(0x6803002C)]
        string Password { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803002C)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The string is passed through as a single BSTR, and this interface applies no splitting
        /// or parsing of its own.
        /// </summary>
        [DispId(0x6803002B)]
        string Dependencies { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803002B)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803002B)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803002A)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803002A)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803002A)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// No member sets PreserveSig, so a failing HRESULT from any method here is thrown as an
        /// exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030028)]
        void Refresh();
        /// <summary>
        /// The bool is the method's declared result, carried separately from the HRESULT. A false
        /// return and a thrown exception are therefore two distinct outcomes for callers to handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)]
        bool Start();
        /// <summary>
        /// The control value is passed by value as its integer. Whatever the object does with an
        /// unrecognised value is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002A)]
        bool SetServiceControl([In] ServiceControlsEnum eControl);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002D)]
        void SaveServiceInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030032)]
        void Install();
        [DispId(0x60030037), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove();
        /// <summary>
        /// The returned pointer is wrapped as CServices, so the result is another COM object rather
        /// than a managed collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003D)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServices GetMyDependentServices();
        /// <summary>
        /// The default value is stored in metadata, so a C# caller that omits the argument has
        /// SERVICE_STATE_ALL compiled into its call site. Changing the default only affects callers
        /// that are recompiled afterwards.
        /// </summary>
        [DispId(0x6003003E), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServices GetServicesDependentOnMe([In] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_STATE_ALL);
    }
}
