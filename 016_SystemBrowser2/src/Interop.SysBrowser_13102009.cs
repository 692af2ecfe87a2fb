/*
 * Declares managed views of COM types so .NET code can call an external COM component through
 * runtime callable wrappers. The two interfaces describe drive and event log entry objects member
 * by member, each member pinned to a dispatch id. The ComImport classes stand for creatable COM
 * classes identified by their GUIDs; their extern members have no managed body, and the runtime
 * forwards each call to the COM object. Objects pass between these types as interface pointers: a
 * drive returns a folder, and the event log class returns entry collections and single entries.
 * The two collection classes expose an enumerator member so that foreach works, and the event log
 * class names an event source interface.
 */
namespace SystemBrowser2 {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    /// <summary>
    /// TypeLibType 16 is the FHidden flag. With no InterfaceType attribute the interface is treated
    /// as dual, so early-bound calls go through the vtable in declaration order. Members must
    /// therefore stay in the order of the COM interface's slots: reordering, inserting or removing
    /// one would make a call land on the wrong native function.
    /// </summary>
    [TypeLibType(((short)(16)))]
    [Guid("DF17A63D-01AC-11D4-8464-00500407A79A")]
    [ComImport()]
    public interface CDrive___v0 {
        
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the COM object is thrown as an
        /// exception instead of being returned, here and on every member below.
        /// </summary>
        [DispId(0x6003000D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EjectDisk();
        
        [DispId(0x6003000E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadDisk();
        
        [DispId(0x6003000F)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsReady();
        
        /// <summary>
        /// The native interface pointer is wrapped in a runtime callable wrapper typed as CFolder,
        /// so the caller gets a managed object it can call further.
        /// </summary>
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CFolder GetRootFolder();
        
        [DispId(0x6803000A)]
        string DriveLetter {
            // TypeLibFunc 512 is FUiDefault and appears on both accessors; the string crosses the
            // boundary as a BSTR in each direction.
            [TypeLibFunc(((short)(512)))]
            [DispId(0x6803000A)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [TypeLibFunc(((short)(512)))]
            [DispId(0x6803000A)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(0x68030009)]
        DriveTypeConst DriveType {
            [DispId(0x68030009)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030009)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT, so the getter returns
        /// whatever boxed value the COM side stores and callers must check its runtime type before
        /// converting it; the setter wraps the managed value in a VARIANT. FreeSpace and TotalSize
        /// follow the same rule.
        /// </summary>
        [DispId(0x68030008)]
        object AvailableSpace {
            [DispId(0x68030008)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030008)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(0x68030007)]
        string FileSystem {
            [DispId(0x68030007)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030007)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(0x68030006)]
        object FreeSpace {
            [DispId(0x68030006)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030006)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(0x68030005)]
        string Path {
            [DispId(0x68030005)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030005)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Plain 32-bit int, so the value is read or written as is, with no VARIANT wrapping.
        /// </summary>
        [DispId(0x68030004)]
        int SerialNumber {
            [DispId(0x68030004)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030004)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Get-only. Together with MaxFilenameComponentLength and Flags it is one of the three
        /// read-only properties in this interface, so assigning it does not compile.
        /// </summary>
        [DispId(0x68030003)]
        string SerialNumberEx {
            [DispId(0x68030003)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x68030002)]
        string ShareName {
            [DispId(0x68030002)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030002)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(0x68030001)]
        object TotalSize {
            [DispId(0x68030001)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030001)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(0x68030000)]
        string VolumeName {
            [DispId(0x68030000)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030000)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(0x68030012)]
        int MaxFilenameComponentLength {
            [DispId(0x68030012)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x68030011)]
        int Flags {
            [DispId(0x68030011)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
    
    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None, so no class interface is generated and the
    /// object is reached only through the interfaces it lists. Because of ComImport and the Guid,
    /// new CDrivesClass() creates the COM class registered under that CLSID, and it throws if no
    /// such class is registered.
    /// </summary>
    [ComImport()]
    [ClassInterface(((short)(0)))]
    [Guid("F1926A77-00E9-11D4-8464-00500407A79A")]
    public class CDrivesClass : _CDrives, CDrives, System.Collections.IEnumerable {
        
        /// <summary>
        /// The argument goes in as an interface pointer and the result comes back as a new wrapper.
        /// Whether the returned drive is the same object that was passed in is decided by the COM
        /// side.
        /// </summary>
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CDrive Add([In()] [MarshalAs(UnmanagedType.Interface)] CDrive oDrive);
        
        /// <summary>
        /// [In, Out] on a ref object marshals a VARIANT by reference, so any boxed value can be
        /// passed as the key and the COM side may write a new value back into the caller's
        /// variable.
        /// </summary>
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM and TypeLibFunc 64 hides the member. The custom marshaler
        /// turns the IEnumVARIANT that the COM object returns into a managed IEnumerator, which
        /// lets foreach walk the collection; each item arrives as an object and has to be cast.
        /// </summary>
        [DispId((-4))]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// The ComSourceInterfaces string is a list of event source interfaces separated by null
    /// characters and ended by the doubled null, here naming one interface. Implementing
    /// __CEventLog_Event lets managed handlers subscribe with +=, and the runtime then connects to
    /// that source interface on the COM object.
    /// </summary>
    [ComImport()]
    [ClassInterface(((short)(0)))]
    [Guid("1F0D3D9F-238D-42F8-98A9-FD660698E9C2")]
    [ComSourceInterfaces("SystemBrowser2.__CEventLog\0\0")]
    public class CEventLogClass : _CEventLog, CEventLog, __CEventLog_Event {
        
        /// <summary>
        /// The int result is passed back unchanged; its meaning is defined by the COM side,
        /// separately from the HRESULT, which turns into an exception on failure.
        /// </summary>
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OpenLog();
        
        [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CloseLog();
        
        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetNumberOfEntries();
        
        /// <summary>
        /// The record number is passed by value as a 32-bit int, and the entry comes back wrapped
        /// as CEventLogEntry.
        /// </summary>
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CEventLogEntry GetEventLogEntry([In()] int RecordNumber);
        
        [DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CEventLogEntries GetEventLogEntries();
        
        /// <summary>
        /// This differs from GetEventLogEntries only by the starting record number it passes
        /// through, and it returns the same collection type.
        /// </summary>
        [DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CEventLogEntries GetEventLogEntries2([In()] int StartingRecordNumber);
        
        [DispId(0x6003000A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WriteToFile([In()] [MarshalAs(UnmanagedType.BStr)] string PathName);
        
        /// <summary>
        /// Only a getter is declared, so the log name is read-only through this wrapper.
        /// </summary>
        [DispId(0x68030001)]
        public virtual extern string LogName {
            [DispId(0x68030001)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returns a collection wrapper like GetEventLogEntries does, but under a separate dispatch
        /// id, so the COM side treats it as a distinct method.
        /// </summary>
        [DispId(0x6003000E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CEventLogEntries GetEventLogEntriesImmediate();
        
        /// <summary>
        /// Unlike the method above, this one returns nothing to the caller, so no collection comes
        /// back from the call itself.
        /// </summary>
        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetEventLogEntriesImmediate2([In()] int StartingRecordNumber);
        
        /// <summary>
        /// The result is a plain int taken as the COM side reports it.
        /// </summary>
        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetOldestRecordNumber();
    }
    
    /// <summary>
    /// Set up the same way as CDrivesClass: no class interface, created through its CLSID, with
    /// Add, Remove and enumeration marshalled the same way and carrying the same dispatch ids.
    /// </summary>
    [ComImport()]
    [ClassInterface(((short)(0)))]
    [Guid("846F2F85-A19B-44C5-8A49-AED7BF407714")]
    public class CEventLogEntriesClass : _CEventLogEntries, CEventLogEntries, System.Collections.IEnumerable {
        
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CEventLogEntry Add([In()] [MarshalAs(UnmanagedType.Interface)] CEventLogEntry oEventLogEntry);
        
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        /// <summary>
        /// DISPID_NEWENUM again: foreach over this class yields each entry as an object, which is
        /// cast to CEventLogEntry.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Hidden dual interface like CDrive___v0, so the same rule on member order applies. Every
    /// member here has only a getter, so an entry is read-only through this view.
    /// </summary>
    [TypeLibType(((short)(16)))]
    [Guid("9EA44EC9-3583-4BDB-AD04-E1F2E65278AD")]
    [ComImport()]
    public interface CEventLogEntry___v0 {
        
        [DispId(0x6803000A)]
        int RecordNumber {
            [DispId(0x6803000A)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// DateTime crosses COM as an OLE Automation DATE, so the value's range and precision are
        /// those of that format. TimeWritten is marshalled the same way.
        /// </summary>
        [DispId(0x68030009)]
        System.DateTime TimeGenerated {
            [DispId(0x68030009)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x68030008)]
        System.DateTime TimeWritten {
            [DispId(0x68030008)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x68030007)]
        int EventID {
            [DispId(0x68030007)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The enum crosses as its underlying integer. A value the COM side returns that has no
        /// named member still arrives and is kept as that number.
        /// </summary>
        [DispId(0x68030006)]
        EventLogTypesEnum EventType {
            [DispId(0x68030006)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// A 16-bit short, so values outside its range cannot be represented on this side;
        /// EventCode and FacilityCode are also shorts.
        /// </summary>
        [DispId(0x68030005)]
        short EventCategory {
            [DispId(0x68030005)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Returned as an interface pointer and wrapped as CSid. A null pointer from the COM side
        /// comes back as null.
        /// </summary>
        [DispId(0x68030004)]
        CSid Sid {
            [DispId(0x68030004)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x68030003)]
        string SourceName {
            [DispId(0x68030003)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x68030002)]
        string ComputerName {
            [DispId(0x68030002)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// A single BSTR. StringsArray, further down, is a separate property with its own dispatch
        /// id.
        /// </summary>
        [DispId(0x68030001)]
        string Strings {
            [DispId(0x68030001)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Marshalled as a VARIANT, so its runtime type depends on what the COM side stores, and
        /// callers must test it before casting.
        /// </summary>
        [DispId(0x68030000)]
        object Data {
            [DispId(0x68030000)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x6803000E)]
        string LogName {
            [DispId(0x6803000E)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x6803000D)]
        short EventCode {
            [DispId(0x6803000D)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x6803000C)]
        short FacilityCode {
            [DispId(0x6803000C)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x6803000B)]
        string EventMessage {
            [DispId(0x6803000B)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x6803000F)]
        string EventCategoryDescription {
            [DispId(0x6803000F)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x68030010)]
        string EventTypeDescription {
            [DispId(0x68030010)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Also a VARIANT rather than a typed array, so callers must check what it holds before
        /// indexing into it.
        /// </summary>
        [DispId(0x68030012)]
        object StringsArray {
            [DispId(0x68030012)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// A separate property with its own dispatch id from EventMessage, so the two can return
        /// different text for the same entry.
        /// </summary>
        [DispId(0x68030014)]
        string EventMessageRaw {
            [DispId(0x68030014)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
