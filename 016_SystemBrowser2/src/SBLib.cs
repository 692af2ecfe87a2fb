/*
 * Declares managed bindings for COM types that handle event logs, files and folders, so C# code
 * can call them like ordinary interfaces and classes. No method or accessor has a managed body:
 * each is an extern InternalCall, and the runtime's COM wrapper forwards it to the COM member with
 * the same DispId, marshalling arguments as their MarshalAs attributes say. The classes with a
 * Guid and ComImport create the COM object when constructed, and their members carry out the
 * interfaces they list. The two collection types share one shape (Add, a default indexer, Count,
 * Remove, an enumerator, and lookups by key and by index), and CFolderClass hands out such
 * collections for the files and subfolders of a folder. A failing HRESULT from any of these calls
 * is raised as an exception, because none of them is marked PreserveSig.
 */
namespace SystemBrowser2
{
    /// <summary>
    /// The same member list with the same DispIds appears again in _CEventLog; only the Guid
    /// differs, and a cast from a COM object to either interface succeeds only if the object
    /// answers QueryInterface for that Guid.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((short)16)]
    [System.Runtime.InteropServices.Guid("B5689503-20C8-4DE7-93F7-C8E8AAA139F0")]
    public interface CEventLog
    {

        /// <summary>
        /// OpenLog returns an int while CloseLog returns bool, so a success test written for one
        /// call cannot be reused for the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        int OpenLog();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809349)]
        bool CloseLog();

        /// <summary>
        /// The count arrives as a separate call from GetOldestRecordNumber, so code that builds a
        /// record range from both reads two values at two moments; for example, oldest 100 with 5
        /// entries gives 100 to 104 only if the numbers have no gaps, which nothing here promises.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809350)]
        int GetNumberOfEntries();

        /// <summary>
        /// RecordNumber is an in-only int passed by value, and the entry comes back as a COM
        /// interface pointer wrapped in a runtime callable wrapper that the caller holds until it
        /// is released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLogEntry GetEventLogEntry([System.Runtime.InteropServices.In()] int RecordNumber);

        /// <summary>
        /// The no-argument form and GetEventLogEntries2 below return the same collection type; the
        /// second one adds only a starting record number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809352)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809353)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries2([System.Runtime.InteropServices.In()] int StartingRecordNumber);

        /// <summary>
        /// PathName is marshalled as a BSTR; the bool carries the server's answer, while a
        /// COM-level failure surfaces as an exception rather than as false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809354)]
        bool WriteToFile([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathName);

        /// <summary>
        /// The property and its getter carry the same DispId, so late-bound and interface calls
        /// reach the same member; there is no setter, so the name cannot be assigned through this
        /// binding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027073)]
        string LogName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027073)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// GetEventLogEntriesImmediate returns a collection like GetEventLogEntries, but under its
        /// own DispId, so the two are separate members of the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809358)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntriesImmediate();

        /// <summary>
        /// Unlike GetEventLogEntriesImmediate and GetEventLogEntries2, this form returns void, so
        /// nothing comes back from it through this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809362)]
        void GetEventLogEntriesImmediate2([System.Runtime.InteropServices.In()] int StartingRecordNumber);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809363)]
        int GetOldestRecordNumber();
    }
    /// <summary>
    /// _CEventLog repeats CEventLog member for member; a signature or DispId changed in one must be
    /// changed in the other, or the two views of one object stop matching.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((short)16)]
    [System.Runtime.InteropServices.Guid("FC0AB90E-B38E-432A-BDE8-81F6E8680121")]
    public interface _CEventLog
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        int OpenLog();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809349)]
        bool CloseLog();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809350)]
        int GetNumberOfEntries();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLogEntry GetEventLogEntry([System.Runtime.InteropServices.In()] int RecordNumber);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809352)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809353)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntries2([System.Runtime.InteropServices.In()] int StartingRecordNumber);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809354)]
        bool WriteToFile([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathName);

        [System.Runtime.InteropServices.DispId(1745027073)]
        string LogName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027073)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809358)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLogEntries GetEventLogEntriesImmediate();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809362)]
        void GetEventLogEntriesImmediate2([System.Runtime.InteropServices.In()] int StartingRecordNumber);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809363)]
        int GetOldestRecordNumber();
    }
    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None, so the runtime builds no class interface and
    /// the members below serve only the listed interfaces; together with ComImport and the Guid,
    /// new CEventLogsClass() creates the COM class with that CLSID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("2BFB4BD2-009F-492B-984A-4B0359F48DE1")]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)0)]
    public class CEventLogsClass : _CEventLogs, CEventLogs, System.Collections.IEnumerable
    {

        /// <summary>
        /// The log goes in as an interface pointer and a CEventLog comes back, so callers should
        /// keep the returned reference instead of assuming it is the one they passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CEventLog Add([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CEventLog oEventLog);

        /// <summary>
        /// DispId 0 is the standard DISPID_VALUE default member, so this indexer is what late-bound
        /// callers reach with obj(x); the key is marshalled as a VARIANT (UnmanagedType.Struct), so
        /// both this[1] and this["key"] compile and are passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public virtual extern CEventLog this[[System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vntIndexKey]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Count is read-only and is fetched from the COM object on every read, so a loop bound
        /// taken once does not follow later Add or Remove calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027072)]
        public virtual extern int Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027072)]
            get;
        }

        /// <summary>
        /// Remove takes the key by ref as an in/out VARIANT, so the caller must pass a variable
        /// (object k = 2; logs.Remove(ref k);) and not a literal, and after the call k holds
        /// whatever the server wrote back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Out()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vntIndexKey);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM; EnumeratorToEnumVariantMarshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, so foreach works, and each item arrives typed
        /// object and must be cast to CEventLog. TypeLibFunc 64 is the FHidden flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFunc((System.Int16)64)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// SpecialName and the get_ prefix mark these as accessors of parameterized properties,
        /// which C# cannot call by name, so they appear as plain methods. Here ItemByKey has the
        /// higher DispId and ItemByIndex the lower one, which is the reverse of CFilesClass, so
        /// DispIds cannot be copied from one collection to the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027078)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CEventLog get_ItemByKey([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key);

        /// <summary>
        /// Index is a plain int, unlike the VARIANT key of the indexer, so a string key has to go
        /// through get_ItemByKey.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027077)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CEventLog get_ItemByIndex([System.Runtime.InteropServices.In()] int Index);
    }
    /// <summary>
    /// CEventLogs extends IEnumerable, so the interface itself can be used in foreach; its
    /// GetEnumerator redeclares the inherited one with the same DispId -4 and marshaller as the
    /// class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((short)16)]
    [System.Runtime.InteropServices.Guid("1FC2CFA7-7206-4279-B633-9D9D05A1EE7D")]
    public interface CEventLogs :
        System.Collections.IEnumerable
    {

        /// <summary>
        /// Add and Remove here have the same DispIds as the class members, which is how the class's
        /// virtual externs fulfil this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLog Add([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CEventLog oEventLog);

        [System.Runtime.InteropServices.DispId(0)]
        CEventLog this[[System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vntIndexKey]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1745027072)]
        int Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027072)]
            get;
        }

        /// <summary>
        /// As on the class, Remove needs a variable passed by ref, because the VARIANT is
        /// marshalled both in and out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        void Remove([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Out()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vntIndexKey);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFunc((short)64)]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Same DispId assignment as CEventLogsClass: key uses the higher DispId and index the
        /// lower one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027078)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLog get_ItemByKey([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027077)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CEventLog get_ItemByIndex([System.Runtime.InteropServices.In()] int Index);
    }
    /// <summary>
    /// Same activation pattern as CEventLogsClass: ClassInterfaceType.None, and the Guid serves as
    /// the CLSID used when the class is constructed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("F1926A42-00E9-11D4-8464-00500407A79A")]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)0)]
    public class CFileClass : _CFile, CFile
    {

        /// <summary>
        /// DeleteReadOnly is Optional with a default of false, so Delete() with no argument sends
        /// false; this Delete returns bool, while CFolderClass.Delete returns int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809366)]
        public virtual extern bool Delete([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.DefaultParameterValue(false)] bool DeleteReadOnly);

        /// <summary>
        /// Each call returns whatever descriptor object the server hands back, wrapped as a COM
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809367)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CSecurityDescriptor GetSecurityDescriptor();
    }
    /// <summary>
    /// Same collection shape as CEventLogsClass, but over CFile; foreach items must be cast to
    /// CFile.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("F1926A45-00E9-11D4-8464-00500407A79A")]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)0)]
    public class CFilesClass : _CFiles, CFiles, System.Collections.IEnumerable
    {

        /// <summary>
        /// Add returns a CFile reference, and callers should keep that reference rather than assume
        /// it is the argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CFile Add([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CFile oFile);

        /// <summary>
        /// The default member (DISPID_VALUE) takes a VARIANT key, so an int position or a string
        /// key both pass through the same indexer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public virtual extern CFile this[[System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vntIndexKey]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1745027072)]
        public virtual extern int Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027072)]
            get;
        }

        /// <summary>
        /// The key is an in/out VARIANT passed by ref, so it has to be a variable, and it may be
        /// changed by the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Out()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vntIndexKey);

        /// <summary>
        /// The enumerator is marshalled from IEnumVARIANT to IEnumerator, so foreach over a
        /// CFilesClass yields object items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFunc((System.Int16)64)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// In this collection ItemByIndex takes the higher DispId and ItemByKey the lower one, the
        /// reverse of CEventLogsClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027078)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CFile get_ItemByIndex([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// The key is marshalled as a BSTR; numeric positions go through get_ItemByIndex or the
        /// indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027077)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CFile get_ItemByKey([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key);
    }
    /// <summary>
    /// CFiles is what CFolderClass.GetFiles returns, and it can be used in foreach directly because
    /// it extends IEnumerable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((short)16)]
    [System.Runtime.InteropServices.Guid("DF17A622-01AC-11D4-8464-00500407A79A")]
    public interface CFiles :
        System.Collections.IEnumerable
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CFile Add([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CFile oFile);

        /// <summary>
        /// This is the default member, reached late-bound with obj(x), and its key is a VARIANT, so
        /// ints and strings both work.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        CFile this[[System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vntIndexKey]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1745027072)]
        int Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027072)]
            get;
        }

        /// <summary>
        /// Pass a variable by ref; the server may write a new value into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        void Remove([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Out()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vntIndexKey);

        /// <summary>
        /// Redeclares IEnumerable.GetEnumerator so that the COM enumerator marshaller applies when
        /// the interface is iterated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFunc((short)64)]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispIds match CFilesClass, where index is the higher value and key the lower one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027078)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CFile get_ItemByIndex([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027077)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CFile get_ItemByKey([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key);
    }
    /// <summary>
    /// ComSourceInterfaces names __CFolder as the event source, using the attribute's format of
    /// null-separated names ending in a double null. Because the class implements __CFolder_Event,
    /// C# code can attach handlers with +=, and the runtime sets up the COM connection point when a
    /// handler is added.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("F1926A49-00E9-11D4-8464-00500407A79A")]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)0)]
    [System.Runtime.InteropServices.ComSourceInterfaces("SystemBrowser2.__CFolder\0\0")]
    public class CFolderClass : _CFolder, CFolder, __CFolder_Event
    {

        /// <summary>
        /// Both flags are required (no defaults), and the result is an int, unlike the bool from
        /// CFileClass.Delete, so the two delete calls need different success checks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809357)]
        public virtual extern int Delete([System.Runtime.InteropServices.In()] bool DeleteFilesFirst, [System.Runtime.InteropServices.In()] bool Cascade);

        /// <summary>
        /// FolderName is sent as a BSTR and the result is a bool; any COM failure HRESULT still
        /// comes back as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809358)]
        public virtual extern bool CreateSubFolder([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FolderName);

        /// <summary>
        /// GetFiles and GetSubFolders each fetch one list in its own call, while GetFolderContents
        /// fetches both in a single call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809359)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CFiles GetFiles();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809360)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CFolders GetSubFolders();

        /// <summary>
        /// Both arguments are ref in/out interface pointers, so the caller declares variables, for
        /// example CFolders subs = null; CFiles files = null; GetFolderContents(ref subs, ref
        /// files);, and reads them after the call, which may have replaced them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809361)]
        public virtual extern void GetFolderContents([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref CFolders SubFolders, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref CFiles Files);

        /// <summary>
        /// This returns the same descriptor type as CFileClass.GetSecurityDescriptor, but under its
        /// own DispId within this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809362)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CSecurityDescriptor GetSecurityDescriptor();

        /// <summary>
        /// Both flags are Optional and default to true, so GetPathNames() sends true, true, and
        /// GetPathNames(false) sends false, true, which by the parameter names leaves out folders
        /// and keeps files.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809366)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CPathNames GetPathNames([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.DefaultParameterValue(true)] bool bGetFolders, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.DefaultParameterValue(true)] bool bGetFiles);
    }
}
