/*
 * Declares the managed face of a COM interface, identified by its GUID, so that a native server
 * object can be cast to it and called from .NET. Every member is InternalCall, so the runtime's
 * COM wrapper forwards each call to the native object instead of running managed code. Methods
 * hand back other interop interfaces as wrapped COM objects, strings cross the boundary as BSTRs,
 * and a failing HRESULT is raised as an exception because no member uses PreserveSig. The runtime
 * maps members to slots of the native interface in declaration order, so that order and every
 * signature must match the native definition exactly.
 */
namespace SystemBrowser2
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a COM object to this type makes the runtime call QueryInterface with this GUID, so a
    /// GUID that does not match the native interface makes the cast throw InvalidCastException.
    /// </summary>
    [Guid("9B6FB3AE-3642-4D71-9EBD-303D5965BF84")]
    [TypeLibType((short) 0x10)]
    [ComImport]
    public interface CServer___v5
    {
        /// <summary>
        /// The returned interface pointer comes back wrapped in a runtime callable wrapper, and the
        /// native object stays alive until that wrapper is released or collected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CShares GetShares();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030012)]
        CGroups GetGroups();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030013)]
        CUsers GetUsers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014)]
        CVolumes GetVolumes();
        /// <summary>
        /// C# writes these defaults into each caller at compile time, so a call with no arguments
        /// passes SERVICE_WIN32 and SERVICE_ACTIVE, and changing them here affects only callers
        /// that are rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030015)]
        CServices GetServices([In] ServiceTypesEnum eServiceType = ServiceTypesEnum.SERVICE_WIN32, [In] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_ACTIVE);
        [DispId(0x60030016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CPrinters GetPrinters();
        /// <summary>
        /// A read-write property takes two slots, the getter first and then the setter, and both
        /// accessors carry the same DispId so that late-bound callers reach them as one property.
        /// </summary>
        [DispId(0x6803000e)]
        string ServerName
        {
            [DispId(0x6803000e)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc((short) 0x200)]
            get;
            // The new name is passed in as a BSTR that the marshaler builds from the managed
            // string for the length of the call.
            [DispId(0x6803000e)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short) 0x200)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }
        [DispId(0x6803000d)]
        string DomainName
        {
            [DispId(0x6803000d)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [DispId(0x6803000d)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(0x6803000c)]
        string Comment
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x6803000c)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x6803000c)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Only a getter is declared, so this property takes a single slot, and adding a setter
        /// would shift the slot of every member declared after it.
        /// </summary>
        [DispId(0x6803000b)]
        int PlatformId
        {
            [DispId(0x6803000b)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x6803000a)]
        int VersionMajor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803000a)]
            get;
        }
        [DispId(0x68030009)]
        int VersionMinor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030009)]
            get;
        }
        [DispId(0x68030008)]
        ServerTypeEnum ServerType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030008)]
            get;
        }
        [DispId(0x68030007)]
        int NumUsers
        {
            [DispId(0x68030007)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x68030006)]
        int DisconnectTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030006)]
            get;
        }
        /// <summary>
        /// In COM interface signatures a bool is marshaled as VARIANT_BOOL by default, so the
        /// native side must return VARIANT_TRUE or VARIANT_FALSE.
        /// </summary>
        [DispId(0x68030005)]
        bool Hidden
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030005)]
            get;
        }
        [DispId(0x68030004)]
        int AnnounceRate
        {
            [DispId(0x68030004)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x68030003)]
        int AnnounceDelta
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030003)]
            get;
        }
        [DispId(0x68030002)]
        int Licenses
        {
            [DispId(0x68030002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x68030001)]
        string UserPath
        {
            [DispId(0x68030001)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(0x68030000)]
        string PrimaryIPAddress
        {
            [DispId(0x68030000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The returned object comes wrapped like the collections above, and the caller works with
        /// it through the CService interop type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CService CreateServiceObject();
        /// <summary>
        /// The result is a VARIANT converted to a plain object, so callers must test its runtime
        /// type before they use it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6003001e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetService([In, MarshalAs(UnmanagedType.BStr)] string ServiceName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030022)]
        CTasks GetTasks();
        [DispId(0x60030023)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTask CreateTask([MarshalAs(UnmanagedType.BStr), In] string TaskName);
        /// <summary>
        /// The log name is passed in as a BSTR, and the entries come back as an interface to a
        /// collection object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030027)]
        CEventLogEntries GetEventLogEntries([In, MarshalAs(UnmanagedType.BStr)] string EventLog);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030028)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServerAccountPolicy GetServerAccountPolicy();
        /// <summary>
        /// The right is passed by name as a BSTR, and the matching identifiers come back as a CSids
        /// interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030029)]
        CSids GetSidsWithUserRight([In, MarshalAs(UnmanagedType.BStr)] string UserRight);
        /// <summary>
        /// Read-only and declared after the collection factories, so its slot sits between them and
        /// CreateServicesCollection.
        /// </summary>
        [DispId(0x6803002a)]
        bool StateUnknown
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803002a)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003002e)]
        CServices CreateServicesCollection();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002f)]
        CTasks CreateTasksCollection();
        /// <summary>
        /// Takes the same return type as GetEventLogEntries, but the argument is a file name rather
        /// than a log name.
        /// </summary>
        [DispId(0x60030033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CEventLogEntries GetEventLogEntriesFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030037)]
        CTask CreateTaskObject();
        [DispId(0x6003003b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CUsers GetCompleteUsers();
        /// <summary>
        /// Marked Optional for the type library, but the string still travels as a BSTR whenever a
        /// value is supplied.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003003f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CGroup CreateLocalGroup([MarshalAs(UnmanagedType.BStr), In, Optional] string GroupName);
        /// <summary>
        /// Differs from GetEventLogEntries only by the extra 32-bit starting record number passed
        /// in after the log name.
        /// </summary>
        [DispId(0x60030043)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CEventLogEntries GetEventLogEntries2([In, MarshalAs(UnmanagedType.BStr)] string EventLog, [In] int StartingRecordNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030047)]
        CEventLogs GetEventLogs();
        /// <summary>
        /// A writable flag with both accessors, so it takes two consecutive slots like the string
        /// properties above.
        /// </summary>
        [DispId(0x68030048)]
        bool AsyncFetch
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030048)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(0x68030048)]
            set;
        }
        [DispId(0x6803004b)]
        int ServerTypeRaw
        {
            [DispId(0x6803004b)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// This is the last declared member, so any new member has to go after it to keep the slots
        /// of all earlier members unchanged.
        /// </summary>
        [DispId(0x68030049)]
        bool IsNetAppFiler
        {
            [DispId(0x68030049)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
