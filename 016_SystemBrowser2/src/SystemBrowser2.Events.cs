namespace SystemBrowser2
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComVisible(false)]
    public delegate void __CDomain_UserFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CUser oUser, [InAttribute, OutAttribute] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CDomain_GroupFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CGroup oGroup, [InAttribute, OutAttribute] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CDomain_ServerFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CServer oServer, [InAttribute, OutAttribute] ref bool Cancel);

    /// <summary>
    /// Per-domain source interface. The GUID is the one __CDomain_EventProvider asks the
    /// connection point for; DispIds follow the order of the sink helper, as on __CServer.
    /// </summary>
    [Guid("8F0A6083-440F-470D-979F-8745B262BAF8"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface __CDomain
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UserFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CUser oUser, [InAttribute, OutAttribute] ref bool Cancel);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GroupFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CGroup oGroup, [InAttribute, OutAttribute] ref bool Cancel);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ServerFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CServer oServer, [InAttribute, OutAttribute] ref bool Cancel);
    }

    [ComVisible(false)]
    public delegate void __CEventLog_EventLogEntryFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CEventLogEntry oEntry, [InAttribute, OutAttribute] ref bool Cancel);

    /// <summary>
    /// Event log source interface; GUID as in __CEventLog_EventProvider.
    /// </summary>
    [Guid("A284D874-EFA8-4341-B8AA-A2E05D33139F"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface __CEventLog
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EventLogEntryFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CEventLogEntry oEntry, [InAttribute, OutAttribute] ref bool Cancel);
    }

    [ComVisible(false)]
    public delegate void __CFolder_FolderFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CFolder oFolder, [InAttribute, OutAttribute] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CFolder_FileFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CFile oFile, [InAttribute, OutAttribute] ref bool Cancel);

    /// <summary>
    /// Folder source interface; GUID as in __CFolder_EventProvider.
    /// </summary>
    [Guid("8063B5F5-4B51-40A4-9F24-B7AC77BEFE65"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface __CFolder
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FolderFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CFolder oFolder, [InAttribute, OutAttribute] ref bool Cancel);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FileFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CFile oFile, [InAttribute, OutAttribute] ref bool Cancel);
    }

    [ComVisible(false)]
    public delegate void __CGroup_UserFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CUser oUser, [InAttribute, OutAttribute] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CGroup_GroupFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CGroup oGroup, [InAttribute, OutAttribute] ref bool Cancel);

    /// <summary>
    /// Group source interface; GUID as in __CGroup_EventProvider.
    /// </summary>
    [Guid("E7DBE3AB-FAB7-4E1B-87CF-0E1757E77F5E"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface __CGroup
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UserFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CUser oUser, [InAttribute, OutAttribute] ref bool Cancel);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GroupFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CGroup oGroup, [InAttribute, OutAttribute] ref bool Cancel);
    }

    /// <summary>
    /// Event interfaces of the coclasses, tied to their source interface and event provider. They
    /// declare no events: the given providers subscribe through plain add_/remove_ methods and the
    /// coclasses declare no events, so an event member here would fit neither implementer.
    /// </summary>
    [ComEventInterface(typeof(__CDomain), typeof(__CDomain_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __CDomain_Event
    {
    }

    [ComEventInterface(typeof(__CEventLog), typeof(__CEventLog_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __CEventLog_Event
    {
    }

    [ComEventInterface(typeof(__CFolder), typeof(__CFolder_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __CFolder_Event
    {
    }

    [ComEventInterface(typeof(__CGroup), typeof(__CGroup_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __CGroup_Event
    {
    }

    [ComEventInterface(typeof(__CNetwork), typeof(__CNetwork_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __CNetwork_Event
    {
    }

    [ComEventInterface(typeof(__CServer), typeof(__CServer_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __CServer_Event
    {
    }

    [ComEventInterface(typeof(__CStatus), typeof(__CStatus_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __CStatus_Event
    {
    }

    [ComEventInterface(typeof(__CTimer), typeof(__CTimer_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __CTimer_Event
    {
    }
}
