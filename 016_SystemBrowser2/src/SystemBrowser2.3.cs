namespace SystemBrowser2
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Dual, dispatchable interface bound by GUID. Each DispId must match the native type library,
    /// because late-bound callers dispatch by these numbers and not by the method names.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("DF17A641-01AC-11D4-8464-00500407A79A")]
    public interface _CMyComputer
    {
        /// <summary>
        /// The drive collection comes back as a COM interface pointer, so the returned object is a
        /// runtime callable wrapper whose lifetime follows COM reference counting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CDrives GetDrives();
    }
    
    /// <summary>
    /// DispIds here begin above the low range, so earlier slots in the native interface are not
    /// declared. Slot order and DispIds must stay as they are, or early-bound calls land on the
    /// wrong method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("C62A7989-32F4-4605-A4CC-0B2A354A74BF")]
    public interface _CDrive
    {
        /// <summary>
        /// Acts on the physical drive. These members are declared in the same vtable order as the
        /// native interface, so they must not be reordered.
        /// </summary>
        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EjectDisk();
        [DispId(0x6003000e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadDisk();
        /// <summary>
        /// The drive's readiness is reported as a bool. A caller would check it before asking for
        /// the root folder of removable media.
        /// </summary>
        [DispId(0x6003000f)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsReady();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CFolder GetRootFolder();
    }
    
    /// <summary>
    /// Collection interface. Add returns the added drive, and Remove takes a VARIANT key by
    /// reference, so both index and string keys can pass through the same parameter.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("DF17A63F-01AC-11D4-8464-00500407A79A")]
    public interface _CDrives : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CDrive Add([In, MarshalAs(UnmanagedType.Interface)] CDrive oDrive);
        /// <summary>
        /// The key is marshaled as a VARIANT in both directions, and the native side may change it.
        /// Pass a boxed int for an index or a boxed string for a key.
        /// </summary>
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// Hidden DISPID_NEWENUM (-4) member: the custom marshaler wraps the native IEnumVARIANT as
        /// an IEnumerator, which is what lets foreach walk the drive collection. Renumbering it or
        /// dropping the marshaler breaks enumeration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    // _CEventLog stands twice: the built copy is the fuller one in SBLib.cs (it has LogName too,
    // as its CEventLog has); this copy is left out of the build.
#if false
    /// <summary>
    /// Event log handle. Reading entries assumes OpenLog has been called first, and CloseLog
    /// releases the log again.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("702679FD-F79E-42E8-A98A-F72F4CA64CBA")]
    public interface _CEventLog
    {
        /// <summary>
        /// Returns a native int status, not a bool, unlike CloseLog. Callers must interpret the
        /// value themselves.
        /// </summary>
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OpenLog();
        [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CloseLog();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        int GetNumberOfEntries();
        /// <summary>
        /// RecordNumber is a log record number rather than a zero-based position.
        /// GetOldestRecordNumber gives the lowest valid value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CEventLogEntry GetEventLogEntry([In] int RecordNumber);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        CEventLogEntries GetEventLogEntries();
        /// <summary>
        /// Returns entries starting at StartingRecordNumber. Pair it with GetOldestRecordNumber to
        /// find a starting point that still exists in the log.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CEventLogEntries GetEventLogEntries2([In] int StartingRecordNumber);
        /// <summary>
        /// PathName is passed as a BSTR. The bool result reports whether the export succeeded, and
        /// no exception is raised for a failed write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        bool WriteToFile([In, MarshalAs(UnmanagedType.BStr)] string PathName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CEventLogEntries GetEventLogEntriesImmediate();
        /// <summary>
        /// Unlike the variant without a suffix, this returns nothing, so the results have to be
        /// read some other way.
        /// </summary>
        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetEventLogEntriesImmediate2([In] int StartingRecordNumber);
        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetOldestRecordNumber();
    }
#endif
    
    /// <summary>
    /// Event log entries collection. Its enumerator uses the same DISPID_NEWENUM marshaling as the
    /// other collections.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("4DCE55E5-8845-4207-B93D-F9DE3D63F599")]
    public interface _CEventLogEntries : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CEventLogEntry Add([In, MarshalAs(UnmanagedType.Interface)] CEventLogEntry oEventLogEntry);
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Event logs collection. The item accessors are exposed as SpecialName get_ methods, which
    /// correspond to COM property getters.
    /// </summary>
    [ComImport, Guid("90F9216A-299E-44FF-B1EC-D73118EAA94C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CEventLogs : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        CEventLog Add([In, MarshalAs(UnmanagedType.Interface)] CEventLog oEventLog);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Looks up an item by a string key (BSTR). Note that its DispId differs from the index
        /// accessor's DispId in this interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CEventLog get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// Index accessor. Whether the index is zero- or one-based is decided by the native
        /// collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030005)]
        CEventLog get_ItemByIndex([In] int Index);
    }
    
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("DF17A620-01AC-11D4-8464-00500407A79A")]
    public interface _CFile
    {
        /// <summary>
        /// The default of false keeps read-only files in place. Pass true to delete them as well.
        /// </summary>
        [DispId(0x60030016)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Delete([In] bool DeleteReadOnly = false);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030017)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CSecurityDescriptor GetSecurityDescriptor();
    }
    
    [Guid("AA604A87-F296-4AD7-8349-1A82E3323D32"), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CFiles : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        CFile Add([In, MarshalAs(UnmanagedType.Interface)] CFile oFile);
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// In this interface the index and key accessors have their DispIds swapped relative to the
        /// event logs collection. Keep each DispId with its own method.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CFile get_ItemByIndex([In] int Index);
        [SpecialName, DispId(0x68030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFile get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
    }
    
    [ComImport, Guid("5BF4EF6A-F79C-4205-8961-9C57B728F228"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CFolder
    {
        /// <summary>
        /// The two flags control deletion: DeleteFilesFirst clears the contained files, and Cascade
        /// recurses into subfolders. The int return is a native status code.
        /// </summary>
        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Delete([In] bool DeleteFilesFirst, [In] bool Cascade);
        [DispId(0x6003000e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CreateSubFolder([In, MarshalAs(UnmanagedType.BStr)] string FolderName);
        [DispId(0x6003000f)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFiles GetFiles();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFolders GetSubFolders();
        /// <summary>
        /// Fills both collections in a single call. Both parameters are ref, so the native side may
        /// replace the objects that were passed in.
        /// </summary>
        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFolderContents([In, Out, MarshalAs(UnmanagedType.Interface)] ref CFolders SubFolders, [In, Out, MarshalAs(UnmanagedType.Interface)] ref CFiles Files);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSecurityDescriptor GetSecurityDescriptor();
        /// <summary>
        /// Both flags default to true, giving folder and file path names together. Setting both to
        /// false asks for neither.
        /// </summary>
        [DispId(0x60030016)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CPathNames GetPathNames([In] bool bGetFolders = true, [In] bool bGetFiles = true);
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("A9D3E1AE-E392-4E1E-ADA4-9A079A8741D4"), ComImport]
    public interface _CFolders : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFolder Add([In, MarshalAs(UnmanagedType.Interface)] CFolder oFolder);
        /// <summary>
        /// Remove uses DispId 0x60030005 here, not 0x60030004 as in the sibling collections. Do not
        /// normalize it.
        /// </summary>
        [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, DispId(0x68030007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CFolder get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        [SpecialName, DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFolder get_ItemByIndex([In] int Index);
    }
    
    [ComImport, Guid("AF3406A3-8FE6-4507-841C-B0C937EB8B33"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CGroup
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CUsers GetUsers();
        [DispId(0x6003000a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroups GetGroups();
        /// <summary>
        /// Fills the Groups and Users collections passed by ref, and also returns a VARIANT whose
        /// contents are defined by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetGroupMembers([In, Out, MarshalAs(UnmanagedType.Interface)] ref CGroups Groups, [In, Out, MarshalAs(UnmanagedType.Interface)] ref CUsers Users);
        [DispId(0x6003000c)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSid GetSid();
        /// <summary>
        /// Sends local changes to the group back to the native object. It carries a much higher
        /// DispId than its neighbours.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
        void Update();
    }
    
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("3A2047E0-9686-484A-ACBB-0193F36FA582")]
    public interface _CGroups : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroup Add([In, MarshalAs(UnmanagedType.Interface)] CGroup oGroup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CGroup get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        [SpecialName, DispId(0x68030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroup get_ItemByIndex([In] int Index);
    }
    
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("A7044BF6-9154-4FEE-A9EA-53FEB2B0E954")]
    public interface _CDomains : IEnumerable
    {
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CDomain Add([In, MarshalAs(UnmanagedType.Interface)] CDomain oDomain);
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Key lookup for domains, passed as a BSTR. Its DispIds follow the same layout as the
        /// groups collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CDomain get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        [SpecialName, DispId(0x68030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CDomain get_ItemByIndex([In] int Index);
    }
    
    /// <summary>
    /// Only GetDomains is declared. Its DispId differs from the one in _CNetHood, so the two
    /// interfaces are not interchangeable.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("1D75E0FD-87FF-4FD8-8472-7570819FD8C2")]
    public interface _CNetwork
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CDomains GetDomains();
    }
    
    /// <summary>
    /// Shares the GUID prefix family of _CMyComputer and _CDrives. Offers both domain and network
    /// enumeration.
    /// </summary>
    [ComImport, Guid("DF17A642-01AC-11D4-8464-00500407A79A"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CNetHood
    {
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CDomains GetDomains();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CNetworks GetNetworks();
    }
}
