namespace SystemBrowser2
{
    using System.Runtime.InteropServices;

    // Coclass interfaces: each stands for its default interface (and the event interface where the
    // class raises events) under that interface's GUID, and names the class that `new` creates.
    // Where no default interface is named in the tree (CEventLogEntry, CPathName, CPrinters,
    // CSecurityDescriptor, CServerAccountPolicy) the interface has no members and is bound as
    // IDispatch; those without a class in the tree have no CoClass.

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), CoClass(typeof(CAceClass))]
    public interface CAce : _CAce
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), CoClass(typeof(CAcesClass))]
    public interface CAces : _CAces
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), CoClass(typeof(CAclClass))]
    public interface CAcl : _CAcl
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), CoClass(typeof(CDomainClass))]
    public interface CDomain : _CDomain, __CDomain_Event
    {
    }

    [ComImport, Guid("A7044BF6-9154-4FEE-A9EA-53FEB2B0E954"), CoClass(typeof(CDomainsClass))]
    public interface CDomains : _CDomains
    {
    }

    [ComImport, Guid("C62A7989-32F4-4605-A4CC-0B2A354A74BF"), CoClass(typeof(CDriveClass))]
    public interface CDrive : _CDrive
    {
    }

    [ComImport, Guid("DF17A63F-01AC-11D4-8464-00500407A79A"), CoClass(typeof(CDrivesClass))]
    public interface CDrives : _CDrives
    {
    }

    [ComImport, Guid("4DCE55E5-8845-4207-B93D-F9DE3D63F599"), CoClass(typeof(CEventLogEntriesClass))]
    public interface CEventLogEntries : _CEventLogEntries
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CEventLogEntry
    {
    }

    [ComImport, Guid("DF17A620-01AC-11D4-8464-00500407A79A"), CoClass(typeof(CFileClass))]
    public interface CFile : _CFile
    {
    }

    [ComImport, Guid("5BF4EF6A-F79C-4205-8961-9C57B728F228"), CoClass(typeof(CFolderClass))]
    public interface CFolder : _CFolder, __CFolder_Event
    {
    }

    [ComImport, Guid("A9D3E1AE-E392-4E1E-ADA4-9A079A8741D4"), CoClass(typeof(CFoldersClass))]
    public interface CFolders : _CFolders
    {
    }

    [ComImport, Guid("AF3406A3-8FE6-4507-841C-B0C937EB8B33"), CoClass(typeof(CGroupClass))]
    public interface CGroup : _CGroup, __CGroup_Event
    {
    }

    [ComImport, Guid("3A2047E0-9686-484A-ACBB-0193F36FA582"), CoClass(typeof(CGroupsClass))]
    public interface CGroups : _CGroups
    {
    }

    [ComImport, Guid("DF17A641-01AC-11D4-8464-00500407A79A"), CoClass(typeof(CMyComputerClass))]
    public interface CMyComputer : _CMyComputer
    {
    }

    [ComImport, Guid("DF17A642-01AC-11D4-8464-00500407A79A"), CoClass(typeof(CNetHoodClass))]
    public interface CNetHood : _CNetHood
    {
    }

    [ComImport, Guid("1D75E0FD-87FF-4FD8-8472-7570819FD8C2"), CoClass(typeof(CNetworkClass))]
    public interface CNetwork : _CNetwork, __CNetwork_Event
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), CoClass(typeof(CNetworksClass))]
    public interface CNetworks : _CNetworks
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CPathName
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), CoClass(typeof(CPathNamesClass))]
    public interface CPathNames : _CPathNames
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), CoClass(typeof(CPrinterClass))]
    public interface CPrinter : _CPrinter
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CPrinters
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CSecurityDescriptor
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), CoClass(typeof(CServerClass))]
    public interface CServer : _CServer, __CServer_Event
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CServerAccountPolicy
    {
    }

    [ComImport, Guid("349BAD01-999F-460D-914C-0642F4858C8C"), CoClass(typeof(CServersClass))]
    public interface CServers : _CServers
    {
    }

    [ComImport, Guid("540911F4-B66B-11D4-84B8-00500407A79A"), CoClass(typeof(CServiceClass))]
    public interface CService : _CService
    {
    }

    [ComImport, Guid("40D23C91-7B22-420B-8CCC-B7235FB699EF"), CoClass(typeof(CServicesClass))]
    public interface CServices : _CServices
    {
    }

    [ComImport, Guid("324EAF0F-988D-48E8-BF76-B216D334EF58"), CoClass(typeof(CShareClass))]
    public interface CShare : _CShare
    {
    }

    [ComImport, Guid("9A76D19A-1B0B-498C-846C-BD5E64DED2A5")]
    public interface CShares : _CShares
    {
    }

    [ComImport, Guid("581E2838-D187-4884-B8DD-2BD1B55E827C")]
    public interface CSid : _CSid
    {
    }

    [ComImport, Guid("7FE917AC-3816-4CC6-851F-322FE5721C28"), CoClass(typeof(CSidsClass))]
    public interface CSids : _CSids
    {
    }

    [ComImport, Guid("3A2749F1-5C51-4847-B127-3A6EABD48772"), CoClass(typeof(CTaskClass))]
    public interface CTask : _CTask
    {
    }

    [ComImport, Guid("19CF90EE-806E-42A9-8966-7D40BF2DF6E1"), CoClass(typeof(CTasksClass))]
    public interface CTasks : _CTasks
    {
    }

    [ComImport, Guid("1724AE10-D694-11D4-84C3-00500407A79A"), CoClass(typeof(CTriggerClass))]
    public interface CTrigger : _CTrigger
    {
    }

    [ComImport, Guid("672489E6-98B1-4E5C-8C28-0F6C741A3F2C"), CoClass(typeof(CTriggersClass))]
    public interface CTriggers : _CTriggers
    {
    }

    [ComImport, Guid("6AF34482-D1F0-11D4-84C3-00500407A79A"), CoClass(typeof(CUserClass))]
    public interface CUser : _CUser
    {
    }

    [ComImport, Guid("E79A91A6-D068-45D8-9823-49157DB187F0"), CoClass(typeof(CUsersClass))]
    public interface CUsers : _CUsers
    {
    }

    [ComImport, Guid("8C0FDA8C-7AD1-4175-A629-19758F035C04"), CoClass(typeof(CVolumeClass))]
    public interface CVolume : _CVolume
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), CoClass(typeof(CVolumesClass))]
    public interface CVolumes : _CVolumes
    {
    }

}
