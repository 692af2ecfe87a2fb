/*
 * Declares the managed view of four dispatch-only COM event interfaces and, for each of their
 * methods, a delegate with the same parameters, so .NET code can receive notifications raised by
 * COM objects. Each interface method takes one found item, a status message, an object count or
 * nothing, and the delegate next to it mirrors that signature so a handler can be attached. The
 * callbacks that report a found item, and CancelLoading, also pass a Cancel flag by reference, so
 * a value set by the handler travels back to the COM caller.
 */
namespace SystemBrowser2
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Marked not visible to COM because it exists only on the managed side; the COM source never
    /// sees it and only calls the matching interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CNetwork_DomainFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CDomain oDomain, [InAttribute, OutAttribute] ref bool Cancel);

    /// <summary>
    /// The Guid must stay equal to the interface identifier the COM side uses, or the runtime
    /// cannot bind to it; the flags mark it hidden, callable through IDispatch only and closed to
    /// new members.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("F47C77DA-CBE9-45EE-AC51-AFFE89F94988"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CNetwork
    {
        /// <summary>
        /// Dispatch calls are matched by DispId rather than by name or position, so renaming the
        /// method is harmless but changing the number breaks delivery.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DomainFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CDomain oDomain, [InAttribute, OutAttribute] ref bool Cancel);
    }

    /// <summary>
    /// Cancel is in/out by reference: whatever the handler leaves in it is marshalled back to the
    /// COM caller after the call returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CServer_EventLogEntryFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CEventLogEntry oEntry, [InAttribute, OutAttribute] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CServer_GroupFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CGroup oGroup, [InAttribute, OutAttribute] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CServer_PrinterFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CPrinter oPrinter, [InAttribute, OutAttribute] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CServer_ServiceFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CService oService, [InAttribute, OutAttribute] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CServer_SidFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CSid oSid, [InAttribute, OutAttribute] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CServer_UserFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CUser oUser, [InAttribute, OutAttribute] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CServer_VolumeFoundEventHandler([InAttribute, MarshalAs(UnmanagedType.Interface)] CVolume oVolume, [InAttribute, OutAttribute] ref bool Cancel);

    /// <summary>
    /// Carries seven found-item callbacks, one per kind of object, numbered 1 to 7 in declaration
    /// order.
    /// </summary>
    [Guid("95689FFF-FE2B-4FE9-94B8-7135FF25B182"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface __CServer
    {
        /// <summary>
        /// With no body, the runtime supplies the call; PreserveSig keeps the declared signature
        /// exactly as written.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UserFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CUser oUser, [InAttribute, OutAttribute] ref bool Cancel);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GroupFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CGroup oGroup, [InAttribute, OutAttribute] ref bool Cancel);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VolumeFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CVolume oVolume, [InAttribute, OutAttribute] ref bool Cancel);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ServiceFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CService oService, [InAttribute, OutAttribute] ref bool Cancel);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrinterFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CPrinter oPrinter, [InAttribute, OutAttribute] ref bool Cancel);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SidFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CSid oSid, [InAttribute, OutAttribute] ref bool Cancel);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EventLogEntryFound([InAttribute, MarshalAs(UnmanagedType.Interface)] CEventLogEntry oEntry, [InAttribute, OutAttribute] ref bool Cancel);
    }

    /// <summary>
    /// Unlike the found-item delegates, this one passes a plain integer count alongside the Cancel
    /// flag.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CStatus_CancelLoadingEventHandler([InAttribute] int ObjectCount, [InAttribute, OutAttribute] ref bool Cancel);

    /// <summary>
    /// StatusMessage crosses the boundary as a COM BSTR and arrives as a managed string.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CStatus_StatusEventHandler([InAttribute, MarshalAs(UnmanagedType.BStr)] string StatusMessage);

    /// <summary>
    /// Groups the progress callbacks: a text message and a cancellation query with a count.
    /// </summary>
    [Guid("9A024E17-D16F-4318-9555-8C90D4BF0F72"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CStatus
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Status([In, MarshalAs(UnmanagedType.BStr)] string StatusMessage);
        /// <summary>
        /// ObjectCount is input only, while Cancel is the one value that flows back to the COM
        /// caller.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CancelLoading([In] int ObjectCount, [In, Out] ref bool Cancel);
    }

    /// <summary>
    /// Takes no arguments and returns nothing, so a handler learns only that the event fired.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CTimer_TimerEventHandler();

    /// <summary>
    /// A single-event interface; its one callback is numbered 1.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("0D2B1BA6-E696-4D3E-92DA-33D835C07CB1"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface __CTimer
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Timer();
    }
}
