/*
 * Declares the .NET view of a COM server object so managed code can query and manage it through
 * COM interop. Each member is an InternalCall stub that the runtime forwards to the native object.
 * Strings cross as BSTRs, and returned interface pointers come back wrapped as the collection or
 * object types named here. Get methods fetch collections from the server, Create methods build new
 * objects or collections, and the properties read server attributes.
 */
namespace SystemBrowser2
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute, the runtime treats this interface as dual, so early-bound
    /// calls use vtable slots in declaration order. Adding, removing or reordering members shifts
    /// those slots and calls the wrong native method. The Guid must match the IID the native object
    /// answers in QueryInterface, or casting a COM object to this interface throws
    /// InvalidCastException.
    /// </summary>
    [ComImport, Guid("E36A2FAE-EBAC-4846-8E67-2019FE08FFA6"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface CServer___v13
    {
        /// <summary>
        /// The native interface pointer is wrapped in a runtime callable wrapper typed as CShares,
        /// and the wrapper holds a COM reference until it is released or collected.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        CShares GetShares();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        CGroups GetGroups();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        CUsers GetUsers();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
        CVolumes GetVolumes();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)]
        CServices GetServices([In] ServiceTypesEnum eServiceType = ServiceTypesEnum.SERVICE_WIN32, [In] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_ACTIVE);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall)]
        CPrinters GetPrinters();
        /// <summary>
        /// Late-bound callers resolve members by these DispIds rather than by name, so each value
        /// must match the type library. FUiDefault marks ServerName as the member shown by default,
        /// and both accessors carry the same DispId so that get and set form one property.
        /// </summary>
        [DispId(0x6803000e)]
        string ServerName { [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FUiDefault)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FUiDefault)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000d)]
        string DomainName { [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000c)]
        string Comment { [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The properties from here down to PrimaryIPAddress declare only getters, so this
        /// interface offers no way to change these values.
        /// </summary>
        [DispId(0x6803000b)]
        int PlatformId { [DispId(0x6803000b), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6803000a)]
        int VersionMajor { [DispId(0x6803000a), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030009)]
        int VersionMinor { [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030008)]
        SystemBrowser2.ServerTypeEnum ServerType { [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030007)]
        int NumUsers { [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030006)]
        int DisconnectTime { [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030005)]
        bool Hidden { [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030004)]
        int AnnounceRate { [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030003)]
        int AnnounceDelta { [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030002)]
        int Licenses { [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030001)]
        string UserPath { [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030000)]
        string PrimaryIPAddress { [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall)]
        CService CreateServiceObject();
        /// <summary>
        /// UnmanagedType.Struct marshals the return value as a VARIANT into object. The caller
        /// receives whatever type the native side put in the VARIANT and must check it before
        /// casting, because the declaration does not promise a CService.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6003001e), MethodImpl(MethodImplOptions.InternalCall)]
        object GetService([In, MarshalAs(UnmanagedType.BStr)] string ServiceName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030022), MethodImpl(MethodImplOptions.InternalCall)]
        CTasks GetTasks();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030023), MethodImpl(MethodImplOptions.InternalCall)]
        CTask CreateTask([In, MarshalAs(UnmanagedType.BStr)] string TaskName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030027), MethodImpl(MethodImplOptions.InternalCall)]
        CEventLogEntries GetEventLogEntries([In, MarshalAs(UnmanagedType.BStr)] string EventLog);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030028), MethodImpl(MethodImplOptions.InternalCall)]
        CServerAccountPolicy GetServerAccountPolicy();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall)]
        CSids GetSidsWithUserRight([In, MarshalAs(UnmanagedType.BStr)] string UserRight);
        [DispId(0x6803002a)]
        bool StateUnknown { [DispId(0x6803002a), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003002e), MethodImpl(MethodImplOptions.InternalCall)]
        CServices CreateServicesCollection();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003002f), MethodImpl(MethodImplOptions.InternalCall)]
        CTasks CreateTasksCollection();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030033), MethodImpl(MethodImplOptions.InternalCall)]
        CEventLogEntries GetEventLogEntriesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030037), MethodImpl(MethodImplOptions.InternalCall)]
        CTask CreateTaskObject();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003003b), MethodImpl(MethodImplOptions.InternalCall)]
        CUsers GetCompleteUsers();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003003f), MethodImpl(MethodImplOptions.InternalCall)]
        CGroup CreateLocalGroup([In, Optional, MarshalAs(UnmanagedType.BStr)] string GroupName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030043), MethodImpl(MethodImplOptions.InternalCall)]
        CEventLogEntries GetEventLogEntries2([In, MarshalAs(UnmanagedType.BStr)] string EventLog, [In] int StartingRecordNumber);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030047), MethodImpl(MethodImplOptions.InternalCall)]
        CEventLogs GetEventLogs();
        /// <summary>
        /// AsyncFetch is the only bool property here with a setter, and the value is passed
        /// straight to the native object.
        /// </summary>
        [DispId(0x68030048)]
        bool AsyncFetch { [DispId(0x68030048), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030048), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ServerTypeRaw returns a plain int, while ServerType returns
        /// SystemBrowser2.ServerTypeEnum. The two members have different DispIds and separate
        /// vtable slots.
        /// </summary>
        [DispId(0x6803004b)]
        int ServerTypeRaw { [DispId(0x6803004b), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030049)]
        bool IsNetAppFiler { [DispId(0x68030049), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
