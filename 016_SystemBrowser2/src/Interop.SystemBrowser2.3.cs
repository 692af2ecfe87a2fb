/*
 * Declares managed bindings for a set of COM objects so C# code can call them; no member here has
 * a C# body, and the runtime forwards each call to the COM object using the interface layout or
 * dispatch id the member carries. The interfaces, pinned by fixed GUIDs, fix the member order and
 * ids that callers depend on. The ComImport classes are the creatable objects, and the runtime
 * binds their extern members to those interfaces. The collection types hand items back as
 * interface references, take VARIANT keys for removal, and turn the COM enumerator into a .NET
 * IEnumerator so foreach works. A failing HRESULT from any call surfaces as a .NET exception.
 */
namespace SystemBrowser2
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden keeps this interface out of type browsers, and callers obtain it by its GUID. For a
    /// ComImport interface the position of each member in this list sets its vtable slot, so
    /// reordering, inserting or removing members breaks early-bound calls even when names and ids
    /// stay the same.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9D3F4DC0-ABBD-4EEC-A702-F7D4A68101B9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface CGroup___v3
    {
        
        /// <summary>
        /// The returned interface pointer is wrapped by the runtime; a null pointer from the COM
        /// side arrives as null, so check before use.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispIdAttribute(1610809353)]
        CUsers GetUsers();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroups GetGroups();
        
        /// <summary>
        /// Both arguments are in/out interface references, so the COM side may replace the caller's
        /// Groups and Users variables. Pass assignable variables, not expressions, and read them
        /// again after the call. The return value is a VARIANT unpacked into whatever boxed .NET
        /// type it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetGroupMembers(
            [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref CGroups Groups, 
            [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref CUsers Users);
        
        /// <summary>
        /// Returns an interface reference wrapped by the runtime, in the same way as the other
        /// getters above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSid GetSid();
        
        /// <summary>
        /// FUiDefault on both accessors marks GroupName as the default member for user interfaces.
        /// The string crosses as a BSTR that the marshaler allocates and frees on every call, and a
        /// null string passes as a null BSTR.
        /// </summary>
        [DispId(1745027078)]
        string GroupName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027078)]
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
			set;
        }
        
        [DispId(1745027077)]
        string Comment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027077)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
			set;
        }
        
        /// <summary>
        /// GroupId and Attributes travel as plain 32-bit integers. The managed side does no range
        /// checking, so any value an int can hold reaches the COM object.
        /// </summary>
        [DispId(1745027076)]
        int GroupId
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
			[param: In()]
			set;
        }
        
        [DispId(1745027075)]
        int Attributes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
			[param: In()]
			set;
        }
        
        /// <summary>
        /// The enum crosses as its underlying integer, so a value outside the declared members
        /// reaches the COM object unchanged rather than being rejected here.
        /// </summary>
        [DispId(1745027074)]
        SystemBrowser2.GroupTypeEnum GroupType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
			[param: In()]
			set;
        }
        
        [DispId(1745027073)]
        string DomainName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027073)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
			set;
        }
        
        [DispId(1745027072)]
        string ServerName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
			set;
        }
        
        /// <summary>
        /// This property follows ServerName in the list even though its id is not next in sequence.
        /// Early-bound callers find it by position and late-bound callers by id, so neither may
        /// change.
        /// </summary>
        [DispId(1745027085)]
        SystemBrowser2.WellKnownGroupTypeEnum WellKnownGroupType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027085)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027085)]
			[param: In()]
			set;
        }
        
        /// <summary>
        /// Only a getter is declared, so the display name is read-only through this interface and
        /// assigning to it will not compile.
        /// </summary>
        [DispId(1745027086)]
        string AccountDisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027086)]
            get;
        }
        
        /// <summary>
        /// Takes and returns nothing, so the only error signal is a failing HRESULT, which the
        /// runtime throws as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        void Update();
        
        /// <summary>
        /// On a COM interface a bool marshals as VARIANT_BOOL by default, so true and false are
        /// converted on each get and set.
        /// </summary>
        [DispId(1745027092)]
        bool AsyncFetch
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027092)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027092)]
			[param: In()]
			set;
        }
    }
    
    /// <summary>
    /// Because of ComImport, new CGroupsClass() asks COM to create the object registered under this
    /// GUID, and a COMException is thrown if it is not registered. ClassInterfaceType.None means no
    /// class interface is generated, so members not declared here are reached by casting to the
    /// implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F1926A59-00E9-11D4-8464-00500407A79A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class CGroupsClass : System.Collections.IEnumerable, _CGroups, CGroups
    {
        
        /// <summary>
        /// The group is passed as an interface pointer. The returned reference is whatever the COM
        /// side hands back, so keep the result instead of assuming it is oGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809347)]
        public virtual extern CGroup Add([In()] 
                                                [MarshalAs(UnmanagedType.Interface)] CGroup oGroup);
        
        /// <summary>
        /// The key is a VARIANT passed by reference in both directions, so any boxed value can be
        /// supplied and the variable may hold a different value afterwards. Only an assignable
        /// variable can be passed, not a literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        public virtual extern void Remove([In(), Out()] 
                                                [MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        /// <summary>
        /// DispId -4 is the standard COM id for a collection enumerator. The custom marshaler wraps
        /// the returned IEnumVARIANT as an IEnumerator, so each Current is the boxed VARIANT
        /// element and foreach needs a cast to CGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// SpecialName together with the get_ prefix keeps this as an accessor-style method that C#
        /// calls directly as get_ItemByKey(key). Its id matches the same member on CGroups___v0, so
        /// late-bound and early-bound calls reach one member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027078)]
        [SpecialName()]
        public virtual extern CGroup get_ItemByKey([In()] 
                                                [MarshalAs(UnmanagedType.BStr)] string Key);
        
        /// <summary>
        /// The index is a plain int with no bounds check on the managed side, and nothing here
        /// fixes whether counting starts at zero or one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027077)]
        [SpecialName()]
        public virtual extern CGroup get_ItemByIndex([In()] int Index);
    }
    
    /// <summary>
    /// Deriving IEnumerable and redeclaring GetEnumerator with the enumerator id and custom
    /// marshaler makes foreach over this interface go through the COM enumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("DF17A62E-01AC-11D4-8464-00500407A79A")]
    public interface CGroups___v0 : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Add carries the same id as CGroupsClass.Add, which keeps the class and the interface
        /// bound to one COM member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809347)]
        CGroup Add([In()] 
                        [MarshalAs(UnmanagedType.Interface)] CGroup oGroup);
        
        /// <summary>
        /// DispId 0 is the COM default-value member, so late-bound callers that index the object
        /// directly reach this indexer. The key is an in/out VARIANT, so whatever boxed value is
        /// given is passed through as-is.
        /// </summary>
        [DispId(0)]
        CGroup this[[In(), Out()] 
                        [MarshalAs(UnmanagedType.Struct)] object vntIndexKey] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            get;
        }
        
        /// <summary>
        /// Read-only, and each read is a fresh COM call, so a cached value goes stale after any Add
        /// or Remove.
        /// </summary>
        [DispId(1745027072)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void Remove([In(), Out()] 
                        [MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        /// <summary>
        /// The attributes here must match the class declaration so that the enumerator behaves the
        /// same whether it is reached through the class or the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// These accessor-style methods sit after GetEnumerator, and moving them would shift their
        /// vtable slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027078)]
        [SpecialName()]
        CGroup get_ItemByKey([In()] [MarshalAs(UnmanagedType.BStr)] string Key);
        
        /// <summary>
        /// The int index carries no bounds check here; an out-of-range value shows up only as
        /// whatever failure the COM call reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027077)]
        [SpecialName()]
        CGroup get_ItemByIndex([In()] int Index);
    }
    
    /// <summary>
    /// Created through COM by its GUID like the other classes here. Its one extern member is bound
    /// to the implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F1926A7B-00E9-11D4-8464-00500407A79A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class CMyComputerClass : _CMyComputer, CMyComputer
    {
        
        /// <summary>
        /// Returns a collection interface that the runtime wraps; a null pointer arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809346)]
        public virtual extern CDrives GetDrives();
    }
    
    /// <summary>
    /// Exposes two independent getters that each make their own COM call and return a new wrapped
    /// reference.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F1926A7D-00E9-11D4-8464-00500407A79A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class CNetHoodClass : _CNetHood, CNetHood
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809346)]
        public virtual extern CDomains GetDomains();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809347)]
        public virtual extern CNetworks GetNetworks();
    }
    
    /// <summary>
    /// ComSourceInterfaces names __CNetwork as the outgoing event interface, in a null-separated
    /// list ending with a double null. Implementing __CNetwork_Event lets C# attach handlers with
    /// += through COM connection points.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SystemBrowser2.__CNetwork\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("F1926A70-00E9-11D4-8464-00500407A79A")]
    public class CNetworkClass : _CNetwork, CNetwork, __CNetwork_Event
    {
        
        /// <summary>
        /// Uses the same id as GetDomains on CNetwork___v0 and CNetwork___v1, so late-bound calls
        /// land on one member whichever interface is in use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809349)]
        public virtual extern CDomains GetDomains();
    }
    
    /// <summary>
    /// This interface has the same members and ids as CNetwork___v1 but a different GUID. COM
    /// selects an interface by GUID, so an object may answer to one and not the other; a cast to
    /// the unsupported one throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("DF17A63B-01AC-11D4-8464-00500407A79A")]
    public interface CNetwork___v0
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809349)]
        CDomains GetDomains();
        
        /// <summary>
        /// FUiDefault marks NetworkName as the default member for user interfaces, and the string
        /// crosses as a BSTR in both directions.
        /// </summary>
        [DispId(1745027074)]
        string NetworkName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027074)]
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
			set;
        }
        
        [DispId(1745027073)]
        string Comment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027073)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
			set;
        }
        
        /// <summary>
        /// The network type crosses as its underlying integer with no check that it names a
        /// declared member.
        /// </summary>
        [DispId(1745027079)]
        SystemBrowser2.NetworkTypeEnum NetworkType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
			[param: In()]
			set;
        }
        
        /// <summary>
        /// Marshals as VARIANT_BOOL by default, as on the group interface.
        /// </summary>
        [DispId(1745027081)]
        bool AsyncFetch
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
			[param: In()]
			set;
        }
    }
    
    /// <summary>
    /// Member order and ids mirror CNetwork___v0 exactly and must stay aligned with the COM layout
    /// for this GUID, independent of the other interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("36CF3EE8-1AE5-11D4-8472-00500407A79A")]
    public interface CNetwork___v1
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809349)]
        CDomains GetDomains();
        
        [DispId(1745027074)]
        string NetworkName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027074)]
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
			set;
        }
        
        [DispId(1745027073)]
        string Comment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027073)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
			set;
        }
        
        [DispId(1745027079)]
        SystemBrowser2.NetworkTypeEnum NetworkType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
			[param: In()]
			set;
        }
        
        [DispId(1745027081)]
        bool AsyncFetch
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
			[param: In()]
			set;
        }
    }
    
    /// <summary>
    /// Only Add, Remove and GetEnumerator are declared on the class. Other collection members, if
    /// any, must be reached by casting to CNetworks.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F1926A72-00E9-11D4-8464-00500407A79A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class CNetworksClass : System.Collections.IEnumerable, _CNetworks, CNetworks
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809347)]
        public virtual extern CNetwork Add([In()] 
                                                [MarshalAs(UnmanagedType.Interface)] CNetwork oNetwork);
        
        /// <summary>
        /// The in/out VARIANT key may be changed by the COM side, so only a variable can be passed
        /// and it should be re-read afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        public virtual extern void Remove([In(), Out()] 
                                                [MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        /// <summary>
        /// The custom marshaler turns the COM enumerator into an IEnumerator whose elements come
        /// back as boxed objects needing a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Same-named members carry different ids than on CGroupsClass (Add is 1610809349 here,
    /// 1610809347 there). Ids belong to each interface and cannot be copied between collections.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EE806535-A422-44BE-A2D4-9293431B0272")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class CPathNamesClass : System.Collections.IEnumerable, _CPathNames, CPathNames
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809349)]
        public virtual extern CPathName Add([In()] 
                                                [MarshalAs(UnmanagedType.Interface)] CPathName oPathName);
        
        /// <summary>
        /// Accessor-style lookup by a BSTR key, called directly as get_ItemByKey(key).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027074)]
        [SpecialName()]
        public virtual extern CPathName get_ItemByKey([In()] 
                                                [MarshalAs(UnmanagedType.BStr)] string Key);
        
        /// <summary>
        /// The int index is passed through without a bounds check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027073)]
        [SpecialName()]
        public virtual extern CPathName get_ItemByIndex([In()] int Index);
        
        /// <summary>
        /// The in/out VARIANT key follows the same by-reference rule as the other Remove methods,
        /// so pass a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        public virtual extern void Remove([In(), Out()] 
                                                [MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Created through COM by its GUID, with its single member bound to the implemented printer
    /// interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F1926A61-00E9-11D4-8464-00500407A79A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class CPrinterClass : _CPrinter, CPrinter
    {
        
        /// <summary>
        /// Returns a wrapped interface reference; a failing HRESULT is thrown as an exception
        /// rather than returned as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809366)]
        public virtual extern CSecurityDescriptor GetSecurityDescriptor();
    }
}
