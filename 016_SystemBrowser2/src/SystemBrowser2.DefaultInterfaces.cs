namespace SystemBrowser2
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Default interface of CAceClass, with the members that class declares and their DispIds. The
    /// IID of a default interface stands in no file of the tree (the ___vN files hold older
    /// versions under their own IIDs), so these are bound as dispatch interfaces under the IID of
    /// IDispatch, which the object answers with its default interface: calls go by DispId.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CAce
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CSid GetSid();
        [DispId(0x6003000e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
    }

    /// <summary>
    /// Default interface of CAcesClass; dispatch-bound by DispId, as _CAce.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CAces : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CAce Add([In, MarshalAs(UnmanagedType.Interface)] CAce oAce);
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Default interface of CAclClass; dispatch-bound by DispId, as _CAce.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CAcl
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CAces GetAces();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CAce Grant([In, MarshalAs(UnmanagedType.BStr)] string SidText, [In] AceTypeEnum AceType, [In] int AccessMask, [In] AceFlagsEnum AceFlags, [Optional, In, MarshalAs(UnmanagedType.BStr)] string ObjectTypeGUID, [Optional, In, MarshalAs(UnmanagedType.BStr)] string InhObjectTypeGUID);
    }

    /// <summary>
    /// Default interface of CDomainClass; dispatch-bound by DispId, as _CAce.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CDomain
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CServers GetServers();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CGroups GetGroups();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CUsers GetUsers();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CServer GetPDC();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000c)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CGroups GetGroupsFromDC([In, MarshalAs(UnmanagedType.BStr)] string ServerName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CUsers GetUsersFromDC([In, MarshalAs(UnmanagedType.BStr)] string ServerName);
    }

    /// <summary>
    /// Default interface of CNetworksClass; dispatch-bound by DispId, as _CAce.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CNetworks : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CNetwork Add([In, MarshalAs(UnmanagedType.Interface)] CNetwork oNetwork);
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Default interface of CPathNamesClass; dispatch-bound by DispId, as _CAce.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CPathNames : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CPathName Add([In, MarshalAs(UnmanagedType.Interface)] CPathName oPathName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, DispId(0x68030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CPathName get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, DispId(0x68030001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CPathName get_ItemByIndex([In] int Index);
        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Default interface of CPrinterClass; dispatch-bound by DispId, as _CAce.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CPrinter
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030016)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CSecurityDescriptor GetSecurityDescriptor();
    }

    /// <summary>
    /// Default interface of CServerClass; dispatch-bound by DispId, as _CAce.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CServer
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CShares GetShares();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CGroups GetGroups();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CUsers GetUsers();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CVolumes GetVolumes();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030015)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CServices GetServices([In, Optional, DefaultParameterValue(ServiceTypesEnum.SERVICE_WIN32)] ServiceTypesEnum eServiceType, [In, Optional, DefaultParameterValue(ServiceStatesMaskEnum.SERVICE_ACTIVE)] ServiceStatesMaskEnum eServiceState);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030016)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CPrinters GetPrinters();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003001a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CService CreateServiceObject();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6003001e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetService([In, MarshalAs(UnmanagedType.BStr)] string ServiceName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030022)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CTasks GetTasks();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CTask CreateTask([In, MarshalAs(UnmanagedType.BStr)] string TaskName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030027)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CEventLogEntries GetEventLogEntries([In, MarshalAs(UnmanagedType.BStr)] string EventLog);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030028)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CServerAccountPolicy GetServerAccountPolicy();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030029)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CSids GetSidsWithUserRight([In, MarshalAs(UnmanagedType.BStr)] string UserRight);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003002e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CServices CreateServicesCollection();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003002f)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CTasks CreateTasksCollection();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030033)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CEventLogEntries GetEventLogEntriesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030037)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CTask CreateTaskObject();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003003b)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CUsers GetCompleteUsers();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003003f)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CGroup CreateLocalGroup([In, Optional, MarshalAs(UnmanagedType.BStr)] string GroupName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030043)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CEventLogEntries GetEventLogEntries2([In, MarshalAs(UnmanagedType.BStr)] string EventLog, [In] int StartingRecordNumber);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030047)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CEventLogs GetEventLogs();
    }

    /// <summary>
    /// Default interface of CVolumesClass; dispatch-bound by DispId, as _CAce.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CVolumes : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CVolume Add([In, MarshalAs(UnmanagedType.Interface)] CVolume oVolume);
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CVolume get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, DispId(0x68030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CVolume get_ItemByIndex([In] int Index);
    }

}
