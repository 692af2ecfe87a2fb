/*
 * Declares the runtime-callable wrapper for a COM service object. Because of
 * ClassInterfaceType.None and the bodiless extern members, every call is forwarded to the COM
 * object through its interfaces. When GetServicesDependentOnMe is called without an argument, the
 * SERVICE_STATE_ALL mask is fixed into each call site.
 */
namespace SystemBrowser2 {

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[Guid("F1926A3A-00E9-11D4-8464-00500407A79A")]
[ComImport]
[ClassInterface((short)0)]
public class CServiceClass : _CService, CService {

    [DispId(1610809377)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CSecurityDescriptor GetSecurityDescriptor();

    [DispId(1610809384)]
    public virtual extern void Refresh();

    [DispId(1610809385)]
    public virtual extern bool Start();

    [DispId(1610809386)]
    public virtual extern bool SetServiceControl([In] ServiceControlsEnum eControl);

    [DispId(1610809389)]
    public virtual extern void SaveServiceInfo();

    [DispId(1610809394)]
    public virtual extern void Install();

    [DispId(1610809399)]
    public virtual extern void Remove();

    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1610809405)]
    public virtual extern CServices GetMyDependentServices();

    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1610809406)]
    public virtual extern CServices GetServicesDependentOnMe([In] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_STATE_ALL);
}
}
