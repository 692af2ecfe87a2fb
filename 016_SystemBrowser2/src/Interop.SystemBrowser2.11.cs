/*
 * Declares a COM interface, imported by its Guid, through which managed code reads and writes
 * string, integer, enum and boolean properties of an unmanaged object and calls operations on it
 * such as Refresh, Start, Install and Remove. No member has a managed body: each is marked
 * InternalCall and is dispatched by the runtime's COM interop to the object behind the interface.
 * Two methods return further interfaces, CSecurityDescriptor and CServices, so callers move on
 * from here to related objects.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace SystemBrowser2 {
 /// <summary>
 /// The Guid is the interface ID the runtime asks the COM object for when a reference is cast to
 /// this type; if it does not match what the object implements, the cast fails with
 /// InvalidCastException.
 /// </summary>
 [TypeLibType(0x0010), Guid("DF17A619-01AC-11D4-8464-00500407A79A")]
 [ComImport]
 public interface CService___v0
 {
 /// <summary>
 /// With no InterfaceType attribute the runtime treats this interface as dual, so early-bound calls
 /// use vtable slots in declaration order, after the IDispatch slots; each property getter and
 /// setter takes its own slot, and inserting, removing or reordering members shifts every later
 /// call onto the wrong function.
 /// </summary>
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x60030021)]
 [return: MarshalAs(UnmanagedType.Interface)]
 CSecurityDescriptor GetSecurityDescriptor();
 [DispId(0x6803001E)]
 string DisplayName
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803001E)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803001E)]
 [param: In, MarshalAs(UnmanagedType.BStr)]
 set;
 }
 [DispId(0x6803001D)]
 string ServiceName
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [TypeLibFunc(0x0200)]
 [DispId(0x6803001D)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803001D)]
 [TypeLibFunc(0x0200)]
 [param: In, MarshalAs(UnmanagedType.BStr)]
 set;
 }
 [DispId(0x6803001C)]
 string ServerName
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803001C)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803001C)]
 [param: In, MarshalAs(UnmanagedType.BStr)]
 set;
 }
 [DispId(0x6803001B)]
 ServiceTypesEnum ServiceType
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803001B)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803001B)]
 [param: In]
 set;
 }
 [DispId(0x6803001A)]
 ServiceStatesEnum CurrentState
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803001A)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803001A)]
 [param: In]
 set;
 }
 [DispId(0x68030019)]
 ServiceAcceptEnum ControlsAccepted
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030019)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030019)]
 [param: In]
 set;
 }
 [DispId(0x68030018)]
 int Win32ExitCode
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030018)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030018)]
 [param: In]
 set;
 }
 [DispId(0x68030017)]
 int ServiceSpecificExitCode
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030017)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030017)]
 [param: In]
 set;
 }
 [DispId(0x68030016)]
 int CheckPoint
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030016)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030016)]
 [param: In]
 set;
 }
 [DispId(0x68030015)]
 int WaitHint
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030015)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030015)]
 [param: In]
 set;
 }
 [DispId(0x68030014)]
 ServiceErrorControlEnum ErrorControl
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030014)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030014)]
 [param: In]
 set;
 }
 [DispId(0x68030013)]
 ServiceStartTypeEnum StartType
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030013)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030013)]
 [param: In]
 set;
 }
 [DispId(0x68030012)]
 int TagId
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030012)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030012)]
 [param: In]
 set;
 }
 [DispId(0x68030011)]
 string BinaryPathName
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030011)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030011)]
 [param: In, MarshalAs(UnmanagedType.BStr)]
 set;
 }
 [DispId(0x68030010)]
 string LoadOrderGroup
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030010)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030010)]
 [param: In, MarshalAs(UnmanagedType.BStr)]
 set;
 }
 [DispId(0x6803000F)]
 string ServiceStartName
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803000F)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803000F)]
 [param: In, MarshalAs(UnmanagedType.BStr)]
 set;
 }
 /// <summary>
 /// This and the following boolean properties declare only a getter, so assigning to them does not
 /// compile, and they hold no vtable slot for a setter.
 /// </summary>
 [DispId(0x6803000E)]
 bool OwnProcess
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803000E)]
 get;
 }
 [DispId(0x6803000D)]
 bool ShareProcess
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803000D)]
 get;
 }
 [DispId(0x6803000C)]
 bool DeviceDriver
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803000C)]
 get;
 }
 [DispId(0x6803000B)]
 bool FileSystemDriver
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803000B)]
 get;
 }
 [DispId(0x6803000A)]
 bool InteractsWithDesktop
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803000A)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6803000A)]
 [param: In]
 set;
 }
 [DispId(0x68030009)]
 bool Stopped
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030009)]
 get;
 }
 [DispId(0x68030008)]
 bool StartPending
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030008)]
 get;
 }
 [DispId(0x68030007)]
 bool StopPending
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030007)]
 get;
 }
 [DispId(0x68030006)]
 bool Running
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030006)]
 get;
 }
 [DispId(0x68030005)]
 bool ContinuePending
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030005)]
 get;
 }
 [DispId(0x68030004)]
 bool PausePending
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030004)]
 get;
 }
 [DispId(0x68030003)]
 bool Paused
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030003)]
 get;
 }
 [DispId(0x68030002)]
 bool AcceptStop
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030002)]
 get;
 }
 [DispId(0x68030001)]
 bool AcceptPauseContinue
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030001)]
 get;
 }
 [DispId(0x68030000)]
 bool AcceptShutdown
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030000)]
 get;
 }
 /// <summary>
 /// DispIds do not follow declaration order: DomainName's 0x68030025 comes after AcceptShutdown's
 /// 0x68030000. Late-bound callers find members by DispId and early-bound callers by position, so
 /// both must stay as declared.
 /// </summary>
 [DispId(0x68030025)]
 string DomainName
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030025)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030025)]
 [param: In, MarshalAs(UnmanagedType.BStr)]
 set;
 }
 /// <summary>
 /// Password declares a setter only, so a value written here cannot be read back through this
 /// interface.
 /// </summary>
 [DispId(0x68030024)]
 string Password
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030024)]
 [param: In, MarshalAs(UnmanagedType.BStr)]
 set;
 }
 [DispId(0x68030023)]
 string Dependencies
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030023)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030023)]
 [param: In, MarshalAs(UnmanagedType.BStr)]
 set;
 }
 [DispId(0x68030022)]
 string Description
 {
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030022)]
 [return: MarshalAs(UnmanagedType.BStr)]
 get;
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x68030022)]
 [param: In, MarshalAs(UnmanagedType.BStr)]
 set;
 }
 /// <summary>
 /// None of the methods uses PreserveSig, so a failing HRESULT from the object is raised as a
 /// managed exception; for the void methods Refresh, SaveServiceInfo, Install and Remove, that
 /// exception is the only way failure reaches the caller.
 /// </summary>
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x60030028)]
 void Refresh();
 /// <summary>
 /// The bool result is marshaled as a VARIANT_BOOL, the default for COM interop, so a failure
 /// reported as false comes back as a normal return value, unlike a failed HRESULT.
 /// </summary>
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x60030029)]
 bool Start();
 /// <summary>
 /// eControl is passed in only; whether the call succeeded comes back through the bool result.
 /// </summary>
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6003002A)]
 bool SetServiceControl([In] ServiceControlsEnum eControl);
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6003002D)]
 void SaveServiceInfo();
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x60030032)]
 void Install();
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x60030037)]
 void Remove();
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6003003D)]
 [return: MarshalAs(UnmanagedType.Interface)]
 CServices GetMyDependentServices();
 /// <summary>
 /// The default argument is copied into each call site at compile time, so a call without an
 /// argument passes SERVICE_STATE_ALL, and changing the default here reaches existing callers only
 /// after they are recompiled.
 /// </summary>
 [MethodImpl(MethodImplOptions.InternalCall)]
 [DispId(0x6003003E)]
 [return: MarshalAs(UnmanagedType.Interface)]
 CServices GetServicesDependentOnMe([In] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_STATE_ALL);
 }
}
