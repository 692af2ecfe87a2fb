/*
 * Declares .NET views of COM types so managed code can call a COM component that hands out domain,
 * server, group, user, drive and folder objects. No member has a managed body: interface members
 * are abstract and class members are extern. Each call passes through the runtime's COM interop,
 * which turns strings into BSTRs, object parameters into VARIANTs, and returned objects into
 * runtime callable wrappers. A caller creates CDomainsClass or CDriveClass, whose Guid attributes
 * serve as CLSIDs, and then works through the interfaces those objects return. The three
 * CDomain___v interfaces repeat one member list under different IIDs, and in every interface the
 * order of declaration fixes the vtable slots, so members must not be reordered.
 */
namespace SystemBrowser2 {
    /// <summary>
    /// ComImport tells the runtime never to look for a managed implementation. Casting a COM object
    /// to this interface makes the runtime call QueryInterface with the IID in the Guid attribute,
    /// and the cast throws InvalidCastException if the object refuses. With no InterfaceType
    /// attribute the interface is treated as dual, so early-bound calls use vtable slots that
    /// follow the IDispatch methods in declaration order. TypeLibType 16 is
    /// TypeLibTypeFlags.FHidden, which only affects how browsing tools list the type.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.GuidAttribute("5B3E3820-4D2B-11D4-8497-00500407A79A")]
    public interface CDomain___v1 {
        
        /// <summary>
        /// This is the first slot after IDispatch. Inserting a member above it would shift every
        /// later call onto the wrong native function. The Interface return marshaling wraps the
        /// returned pointer in a runtime callable wrapper typed as CServers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CServers GetServers();
        
        /// <summary>
        /// The method DispIds in this interface rise in declaration order. Late-bound callers find
        /// members by these ids, so the numbers must keep their exact values even though
        /// early-bound calls ignore them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CGroups GetGroups();
        
        /// <summary>
        /// Marshaled like GetServers. A failing HRESULT from the COM side surfaces as a managed
        /// exception, usually COMException, and no value is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CUsers GetUsers();
        
        /// <summary>
        /// Unlike the three methods above, this one returns a single CServer rather than a
        /// collection interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CServer GetPDC();
        
        /// <summary>
        /// The getter and setter share one DispId, as a COM property get/put pair does, but each
        /// takes its own vtable slot, getter first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        string DomainName {
            // TypeLibFunc 512 is TypeLibFuncFlags.FUiDefault. The returned BSTR becomes a managed
            // string, and a null BSTR arrives as null.
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(512)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // In limits marshaling to the call direction: the managed string is converted to a
            // BSTR for the call and nothing is copied back.
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(512)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so assigning Comment from C# does not compile. Its DispId is
        /// one below DomainName's even though it is declared after it, because ids and slot order
        /// are independent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        string Comment {
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// ServerName goes in as a BSTR. The result is a CGroups wrapper like GetGroups, but this
        /// method takes its own slot and id, so the two are not interchangeable at the binary
        /// level.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CGroups GetGroupsFromDC([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerName);
        
        /// <summary>
        /// Mirrors GetGroupsFromDC in parameter marshaling and returns a CUsers wrapper instead. A
        /// null ServerName is passed as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CUsers GetUsersFromDC([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerName);
        
        /// <summary>
        /// On a COM interface a bool defaults to VARIANT_BOOL marshaling, so true crosses as -1 and
        /// false as 0. Get and put share this DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        bool IgnoreMachineAccounts {
            // Occupies its own slot ahead of the setter. Swapping the two accessors would make
            // reads call the put function.
            [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The enum crosses the boundary as its underlying integer. A value outside the named
        /// members of ServerTypeEnum is still passed through unchecked on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        SystemBrowser2.ServerTypeEnum ServerTypeFilter {
            [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // In means the enum value is only sent to the COM object and never read back.
            [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Last member of the interface, so it holds the highest slot. New members can only be
        /// appended after it without moving existing slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        bool AsyncFetch {
            [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Setting this property is a separate vtable call from reading it, so a read after a
            // write reflects whatever the COM object stored.
            [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// Repeats CDomain___v1 member for member, with the same order, DispIds and marshaling; only
    /// the IID differs. The same calling code therefore works against either interface, but a cast
    /// succeeds only when the object answers QueryInterface for this IID. Listing the Guid
    /// attribute before TypeLibType has no effect.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0D5C7A0E-D3E9-4137-922B-DB6242108209")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public interface CDomain___v2 {
        
        /// <summary>
        /// Same first slot and id as in CDomain___v1, so changing the order here must be matched in
        /// the other two CDomain___v interfaces to keep them consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CServers GetServers();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CGroups GetGroups();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CUsers GetUsers();
        
        /// <summary>
        /// Returns one CServer through an interface pointer. If the COM side returns a null
        /// pointer, the managed result is null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CServer GetPDC();
        
        /// <summary>
        /// Same BSTR property pair as in CDomain___v1, with identical DispIds on both accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        string DomainName {
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(512)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(512)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        string Comment {
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// ServerName is input-only. An empty string is still passed as a valid, empty BSTR,
        /// distinct from null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CGroups GetGroupsFromDC([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerName);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CUsers GetUsersFromDC([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerName);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        bool IgnoreMachineAccounts {
            [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// ServerTypeFilter keeps the same enum type and id here, so a value read through one
        /// CDomain___v interface can be written through another.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        SystemBrowser2.ServerTypeEnum ServerTypeFilter {
            [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The final slot, as in CDomain___v1. Members appended here without matching the COM
        /// type's layout would call past its vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        bool AsyncFetch {
            [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// A third copy of the CDomain member list under another IID. Code that must work with
    /// whichever interface an object supports can try casts in turn, catching InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.GuidAttribute("F25DFCA3-BD05-4BA1-95DB-1B7B192301C0")]
    public interface CDomain___v3 {
        
        /// <summary>
        /// Same slot layout as the other CDomain___v interfaces; GetServers leads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CServers GetServers();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CGroups GetGroups();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CUsers GetUsers();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CServer GetPDC();
        
        /// <summary>
        /// BSTR get/put pair with FUiDefault on both accessors, as in the other two interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        string DomainName {
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(512)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(512)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        string Comment {
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CGroups GetGroupsFromDC([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerName);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CUsers GetUsersFromDC([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerName);
        
        /// <summary>
        /// VARIANT_BOOL marshaling as in the other copies; the managed side only ever sees true or
        /// false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        bool IgnoreMachineAccounts {
            [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        SystemBrowser2.ServerTypeEnum ServerTypeFilter {
            [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Ends the slot list for this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        bool AsyncFetch {
            [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// Calling new CDomainsClass() makes the runtime call CoCreateInstance with this Guid as the
    /// CLSID, and a COMException is thrown if the class is not registered. ClassInterfaceType.None
    /// means no class interface is generated; each extern method is routed through one of the COM
    /// interfaces the class implements. Implementing IEnumerable is what lets foreach run over an
    /// instance.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("F1926A6E-00E9-11D4-8464-00500407A79A")]
    public class CDomainsClass : SystemBrowser2._CDomains, SystemBrowser2.CDomains, System.Collections.IEnumerable {
        
        /// <summary>
        /// oDomain is passed in as an interface pointer and the call returns a CDomain wrapper. Any
        /// link between the argument and the returned object is decided by the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SystemBrowser2.CDomain Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] SystemBrowser2.CDomain oDomain);
        
        /// <summary>
        /// vntIndexKey is marshaled as a VARIANT in both directions, so the caller must pass a
        /// variable, not a literal, and the callee may change it. For example, object k = 2;
        /// Remove(ref k); boxes the int as a VARIANT holding 2, and k afterwards holds whatever the
        /// COM side wrote back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vntIndexKey);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM and TypeLibFunc 64 is FHidden, the usual pair for a COM
        /// enumerator. The custom marshaler wraps the IEnumVARIANT from the COM object as an
        /// IEnumerator. Each item therefore arrives as object and needs a cast to CDomain.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// SpecialName marks this as the getter of an indexed property, which C# cannot declare, so
        /// C# code calls it as a method, for example get_ItemByKey(name). Key goes in as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SystemBrowser2.CDomain get_ItemByKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key);
        
        /// <summary>
        /// Index is passed by value as a 32-bit integer. The range of valid values and the error
        /// for an out-of-range index come from the COM object, surfacing as an exception on
        /// failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SystemBrowser2.CDomain get_ItemByIndex([System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    /// The member order here fixes the dual vtable layout: Add, get_Item, the Count getter, Remove,
    /// GetEnumerator, get_ItemByKey, get_ItemByIndex. Inheriting IEnumerable lets C# foreach
    /// consume any object cast to this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.GuidAttribute("DF17A63A-01AC-11D4-8464-00500407A79A")]
    public interface CDomains___v0 : System.Collections.IEnumerable {
        
        /// <summary>
        /// Same signature and DispId as CDomainsClass.Add, so a call through either reaches the
        /// same COM member when invoked late-bound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CDomain Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] SystemBrowser2.CDomain oDomain);
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member, which late-bound callers reach when they
        /// invoke the object with no member name. Like Remove, it takes its VARIANT argument by ref
        /// in both directions, so a boxed int or a string in a local variable can be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CDomain get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vntIndexKey);
        
        /// <summary>
        /// A read-only integer property; only the getter occupies a slot. With no setter, C# code
        /// cannot assign it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same VARIANT in/out contract as get_Item. A failing HRESULT, for instance on a key that
        /// is not found, becomes a managed exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vntIndexKey);
        
        /// <summary>
        /// new hides IEnumerable.GetEnumerator, so a call through this interface uses the COM slot
        /// and the enumerator custom marshaler rather than the base interface method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Indexed-property getter exposed as a method, keyed by a BSTR string instead of the
        /// VARIANT taken by get_Item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CDomain get_ItemByKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key);
        
        /// <summary>
        /// Takes a plain int, so no VARIANT boxing or ref variable is needed, unlike get_Item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SystemBrowser2.CDomain get_ItemByIndex([System.Runtime.InteropServices.InAttribute()] int Index);
    }

    /// <summary>
    /// Created through CoCreateInstance with this Guid as the CLSID when constructed with new, like
    /// CDomainsClass. It does not implement IEnumerable, so it cannot be used in foreach.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("F1926A74-00E9-11D4-8464-00500407A79A")]
    public class CDriveClass : SystemBrowser2._CDrive, SystemBrowser2.CDrive {
        
        /// <summary>
        /// Takes no arguments and returns nothing. Success or failure is known only through the
        /// HRESULT, which the runtime turns into an exception when it signals failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EjectDisk();
        
        /// <summary>
        /// Same shape as EjectDisk: no parameters and no result, with errors reported only as
        /// exceptions from a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadDisk();
        
        /// <summary>
        /// The bool return comes from the COM side's boolean result. A false value is an ordinary
        /// result, not an error, whereas an error HRESULT throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsReady();
        
        /// <summary>
        /// Returns a CFolder wrapper around the interface pointer from the COM object, giving the
        /// entry point for walking that drive's folders.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SystemBrowser2.CFolder GetRootFolder();
    }
}
