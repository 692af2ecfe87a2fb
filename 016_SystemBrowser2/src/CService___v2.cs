/*
 * Describes to the runtime a COM object that exposes one service's settings and status as
 * properties, along with operations on it. The interface has no managed implementation: each call
 * goes to the underlying COM object. Strings cross as BSTRs, and a failing HRESULT surfaces as an
 * exception. Related objects come back as other interop wrappers: CSecurityDescriptor from
 * GetSecurityDescriptor, and CServices from the two dependency queries. Declaration order sets the
 * vtable layout that early-bound calls rely on, while DispIds serve late-bound callers, so neither
 * may be changed on its own.
 */
namespace SystemBrowser2 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface ID the runtime requests through QueryInterface when a COM object
    /// is cast to this type. With no InterfaceType attribute, the interface is treated as dual, so
    /// its slots follow the IDispatch methods in declaration order; reordering, inserting or
    /// removing members here would shift every later slot.
    /// </summary>
    [Guid("BFF44076-B1C3-11D4-84B7-00500407A79A")]
    [TypeLibType(((short)(16)))]
    [ComImport()]
    public interface CService___v2 {
        
        /// <summary>
        /// No PreserveSig attribute is present, so the native method returns an HRESULT and the
        /// managed return value is its retval parameter. A failure HRESULT throws instead of
        /// yielding null, and the interface pointer that comes back is wrapped as a
        /// CSecurityDescriptor.
        /// </summary>
        [DispId(1610809377)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        SystemBrowser2.CSecurityDescriptor GetSecurityDescriptor();
        
        /// <summary>
        /// A read/write property uses two vtable slots, the getter then the setter, which share one
        /// DispId and are told apart by invoke kind, property-get versus property-put.
        /// </summary>
        [DispId(1745027102)]
        string DisplayName {
            [DispId(1745027102)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The managed string is copied into a new BSTR for the call; [In] marks it as flowing
            // to the COM object only.
            [DispId(1745027102)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// These accessors carry a TypeLibFunc flag that the other properties lack. The flag adds
        /// function metadata only and leaves the BStr marshaling the same as for DisplayName.
        /// </summary>
        [DispId(1745027101)]
        string ServiceName {
            [TypeLibFunc(((short)(512)))]
            [DispId(1745027101)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(((short)(512)))]
            [DispId(1745027101)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027100)]
        string ServerName {
            [DispId(1745027100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// An enum property crosses as its underlying integer, so a value the COM side returns
        /// outside the declared members reaches managed code unchanged rather than failing.
        /// </summary>
        [DispId(1745027099)]
        SystemBrowser2.ServiceTypesEnum ServiceType {
            [DispId(1745027099)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027099)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// CurrentState can be both read and set here, while the state flags further down, from
        /// Stopped to Paused, are read-only.
        /// </summary>
        [DispId(1745027098)]
        SystemBrowser2.ServiceStatesEnum CurrentState {
            [DispId(1745027098)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027098)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027097)]
        SystemBrowser2.ServiceAcceptEnum ControlsAccepted {
            [DispId(1745027097)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027097)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// These counters are plain 32-bit signed integers on the managed side; no range check is
        /// applied in either direction.
        /// </summary>
        [DispId(1745027096)]
        int Win32ExitCode {
            [DispId(1745027096)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027096)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027095)]
        int ServiceSpecificExitCode {
            [DispId(1745027095)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027095)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027094)]
        int CheckPoint {
            [DispId(1745027094)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027094)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027093)]
        int WaitHint {
            [DispId(1745027093)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027093)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027092)]
        SystemBrowser2.ServiceErrorControlEnum ErrorControl {
            [DispId(1745027092)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027092)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// StartType and ErrorControl use their own enum types, which keeps their values apart from
        /// ServiceType even though all of them marshal as integers.
        /// </summary>
        [DispId(1745027091)]
        SystemBrowser2.ServiceStartTypeEnum StartType {
            [DispId(1745027091)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027091)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027090)]
        int TagId {
            [DispId(1745027090)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027090)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// An empty managed string and null marshal differently: null becomes a null BSTR, while an
        /// empty string becomes an allocated zero-length BSTR.
        /// </summary>
        [DispId(1745027089)]
        string BinaryPathName {
            [DispId(1745027089)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027089)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027088)]
        string LoadOrderGroup {
            [DispId(1745027088)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027088)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027087)]
        string ServiceStartName {
            [DispId(1745027087)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027087)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is a getter-only property, so assigning it does not compile. On a COM interface,
        /// bool marshals as VARIANT_BOOL by default, which holds -1 for true and 0 for false.
        /// </summary>
        [DispId(1745027086)]
        bool OwnProcess {
            [DispId(1745027086)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027085)]
        bool ShareProcess {
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027084)]
        bool DeviceDriver {
            [DispId(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027083)]
        bool FileSystemDriver {
            [DispId(1745027083)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// InteractsWithDesktop is the only bool property that also declares a setter; the process
        /// and driver flags around it can only be read.
        /// </summary>
        [DispId(1745027082)]
        bool InteractsWithDesktop {
            [DispId(1745027082)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027082)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027081)]
        bool Stopped {
            [DispId(1745027081)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027080)]
        bool StartPending {
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027079)]
        bool StopPending {
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027078)]
        bool Running {
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027077)]
        bool ContinuePending {
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027076)]
        bool PausePending {
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027075)]
        bool Paused {
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The three Accept flags are read-only views, while ControlsAccepted above can be both
        /// read and written.
        /// </summary>
        [DispId(1745027074)]
        bool AcceptStop {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027073)]
        bool AcceptPauseContinue {
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027072)]
        bool AcceptShutdown {
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This DispId is higher than the earlier ones even though the property is declared later.
        /// Dispatch looks members up by DispId, while early binding uses position, so the two
        /// orders need not agree.
        /// </summary>
        [DispId(1745027109)]
        string DomainName {
            [DispId(1745027109)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027109)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Password declares only a setter, so the value cannot be read back through this
        /// interface.
        /// </summary>
        [DispId(1745027108)]
        string Password {
            [DispId(1745027108)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027107)]
        string Dependencies {
            [DispId(1745027107)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027107)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027106)]
        string Description {
            [DispId(1745027106)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027106)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Refresh returns nothing, so the only failure signal is an exception produced from the
        /// HRESULT.
        /// </summary>
        [DispId(1610809384)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// The bool result comes from the retval parameter. A failing HRESULT throws a COMException
        /// rather than returning false.
        /// </summary>
        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Start();
        
        /// <summary>
        /// The control code is passed by value as its integer; the bool result follows the same
        /// retval rule as Start.
        /// </summary>
        [DispId(1610809386)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetServiceControl([In()] SystemBrowser2.ServiceControlsEnum eControl);
        
        /// <summary>
        /// SaveServiceInfo, Install and Remove return nothing, so callers learn of failure only
        /// through exceptions.
        /// </summary>
        [DispId(1610809389)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveServiceInfo();
        
        [DispId(1610809394)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Install();
        
        [DispId(1610809399)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove();
        
        /// <summary>
        /// The attribute order here differs from GetSecurityDescriptor's but has no effect: the
        /// returned interface pointer is still wrapped as a CServices object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809405)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        SystemBrowser2.CServices GetMyDependentServices();
        
        /// <summary>
        /// The default value is stored as optional-parameter metadata. C# callers that omit the
        /// argument have SERVICE_STATE_ALL compiled into their own call site, so changing the
        /// default here affects only code compiled afterward.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809406)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        SystemBrowser2.CServices GetServicesDependentOnMe([In()] SystemBrowser2.ServiceStatesMaskEnum eServiceState = SystemBrowser2.ServiceStatesMaskEnum.SERVICE_STATE_ALL);
    }
}
