#pragma warning disable CS0108
namespace SystemBrowser2
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// A dual interface, so callers can bind either through the vtable in declaration order or
    /// late-bound by DispId. Reordering members or changing a DispId therefore breaks calls into
    /// the native object. Only UserName and UserType have setters; every other property is
    /// read-only.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("DF17A629-01AC-11D4-8464-00500407A79A")]
    public interface CUser___v0
    {
        /// <summary>
        /// ServerName is sent as a BSTR. IncludeIndirectGroupMemberships is optional in C#, so a
        /// call that passes only the server name sends false.
        /// </summary>
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroups GetGroupsOnServer([MarshalAs(UnmanagedType.BStr), In] string ServerName, [In] bool IncludeIndirectGroupMemberships=false);
        /// <summary>
        /// Takes no server argument, unlike GetGroupsOnServer; the returned CGroups is the
        /// runtime's wrapper around the native interface pointer.
        /// </summary>
        [DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroups GetGroups();
        /// <summary>
        /// No PreserveSig is set, so a failing HRESULT from the native method surfaces as a
        /// COMException instead of a null result.
        /// </summary>
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSid GetSid();
        /// <summary>
        /// Both accessors share one DispId, as a COM property get/put pair does. FUiDefault marks
        /// this as the member a user interface shows by default.
        /// </summary>
        [DispId(1745027093)]
        string UserName { [DispId(1745027093)] [TypeLibFunc(TypeLibFuncFlags.FUiDefault)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;[DispId(1745027093)] [TypeLibFunc(TypeLibFuncFlags.FUiDefault)] [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set;}
        [DispId(1745027092)]
        UserTypeEnum UserType { [DispId(1745027092)] [MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(1745027092)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;}
        [DispId(1745027091)]
        string FullName { [DispId(1745027091)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027090)]
        string Password { [DispId(1745027090)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027089)]
        string Comment { [DispId(1745027089)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027088)]
        string UsrComment { [DispId(1745027088)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027087)]
        string HomeDir { [DispId(1745027087)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027086)]
        string ScriptPath { [DispId(1745027086)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        /// <summary>
        /// DateTime values cross as OLE Automation DATE values, so their precision and range follow
        /// that format, not DateTime's own.
        /// </summary>
        [DispId(1745027085)]
        System.DateTime LastLogon { [DispId(1745027085)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027084)]
        System.DateTime LastLogoff { [DispId(1745027084)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027083)]
        System.DateTime AccountExpires { [DispId(1745027083)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027082)]
        string ProfilePath { [DispId(1745027082)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027081)]
        string HomePathDriveLetter { [DispId(1745027081)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        /// <summary>
        /// In COM interop a bool return is marshaled as a VARIANT_BOOL, where true is -1, and the
        /// runtime converts it.
        /// </summary>
        [DispId(1745027080)]
        bool PasswordExpired { [DispId(1745027080)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027079)]
        int NumLogons { [DispId(1745027079)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027077)]
        bool AccountDisabled { [DispId(1745027077)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027076)]
        bool AccountLocked { [DispId(1745027076)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027075)]
        bool PasswordNoChange { [DispId(1745027075)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027074)]
        bool PasswordNoExpire { [DispId(1745027074)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027073)]
        string ServerName { [DispId(1745027073)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027072)]
        string DomainName { [DispId(1745027072)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027099)]
        string AccountDisplayName { [DispId(1745027099)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        /// <summary>
        /// The new password is sent as a BSTR. The bool result is whatever the native method
        /// returns, while a failing HRESULT throws.
        /// </summary>
        [DispId(1610809378)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetPassword([MarshalAs(UnmanagedType.BStr), In] string NewPassword);
        /// <summary>
        /// Declared after SetPassword, so its vtable slot follows that method even though its
        /// DispId sits with the other properties.
        /// </summary>
        [DispId(1745027100)]
        int PasswordAge { [DispId(1745027100)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
    }
    
    /// <summary>
    /// Carries the same members, DispIds and marshaling as CUser___v0 under a different interface
    /// GUID. Any change to one must be repeated in the other to keep the two in step.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("83F3C56D-9AC1-11D4-84B3-00500407A79A")]
    public interface CUser___v1
    {
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroups GetGroupsOnServer([MarshalAs(UnmanagedType.BStr), In] string ServerName, [In] bool IncludeIndirectGroupMemberships=false);
        [DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroups GetGroups();
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSid GetSid();
        /// <summary>
        /// As in CUser___v0, only this property and UserType accept a set, and the setter sends the
        /// name as a BSTR.
        /// </summary>
        [DispId(1745027093)]
        string UserName { [DispId(1745027093)] [TypeLibFunc(TypeLibFuncFlags.FUiDefault)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;[DispId(1745027093)] [TypeLibFunc(TypeLibFuncFlags.FUiDefault)] [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set;}
        [DispId(1745027092)]
        UserTypeEnum UserType { [DispId(1745027092)] [MethodImpl(MethodImplOptions.InternalCall)] get;[DispId(1745027092)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;}
        [DispId(1745027091)]
        string FullName { [DispId(1745027091)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027090)]
        string Password { [DispId(1745027090)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027089)]
        string Comment { [DispId(1745027089)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027088)]
        string UsrComment { [DispId(1745027088)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027087)]
        string HomeDir { [DispId(1745027087)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027086)]
        string ScriptPath { [DispId(1745027086)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027085)]
        System.DateTime LastLogon { [DispId(1745027085)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027084)]
        System.DateTime LastLogoff { [DispId(1745027084)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027083)]
        System.DateTime AccountExpires { [DispId(1745027083)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027082)]
        string ProfilePath { [DispId(1745027082)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027081)]
        string HomePathDriveLetter { [DispId(1745027081)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027080)]
        bool PasswordExpired { [DispId(1745027080)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027079)]
        int NumLogons { [DispId(1745027079)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027077)]
        bool AccountDisabled { [DispId(1745027077)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027076)]
        bool AccountLocked { [DispId(1745027076)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027075)]
        bool PasswordNoChange { [DispId(1745027075)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027074)]
        bool PasswordNoExpire { [DispId(1745027074)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1745027073)]
        string ServerName { [DispId(1745027073)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027072)]
        string DomainName { [DispId(1745027072)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1745027099)]
        string AccountDisplayName { [DispId(1745027099)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        [DispId(1610809378)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetPassword([MarshalAs(UnmanagedType.BStr), In] string NewPassword);
        [DispId(1745027100)]
        int PasswordAge { [DispId(1745027100)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
    }
    
    /// <summary>
    /// Constructing this class with new makes the runtime create the COM object registered under
    /// this class GUID, and each extern member below forwards to that object.
    /// ClassInterfaceType.None means no class interface is generated, so clients reach the object
    /// only through the interfaces it lists.
    /// </summary>
    [ComImport()]
    [Guid("F1926A54-00E9-11D4-8464-00500407A79A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CUsersClass : _CUsers, CUsers, System.Collections.IEnumerable
    {
        /// <summary>
        /// The user is passed as an interface pointer, and the method returns the CUser the native
        /// collection hands back.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CUser Add([MarshalAs(UnmanagedType.Interface), In] CUser oUser);
        /// <summary>
        /// vntIndexKey crosses as a VARIANT by reference, so the caller must pass a variable.
        /// Because the parameter is marked In and Out, any change the native code makes to it is
        /// copied back after the call.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In(), Out()] ref object vntIndexKey);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach run over the collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Declared as a SpecialName get_ method, not a C# property, because it takes an argument.
        /// C# code calls it by this name, and the key is sent as a BSTR.
        /// </summary>
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CUser get_ItemByKey([MarshalAs(UnmanagedType.BStr), In] string Key);
        /// <summary>
        /// Follows the same pattern as get_ItemByKey but takes a 32-bit int, passed by value.
        /// </summary>
        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CUser get_ItemByIndex([In] int Index);
    }
    
    /// <summary>
    /// A dual collection interface that also extends IEnumerable, so managed code can enumerate it
    /// with foreach. The vtable order of its members matches the declaration order here.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("DF17A62B-01AC-11D4-8464-00500407A79A")]
    public interface CUsers___v0 : System.Collections.IEnumerable
    {
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUser Add([MarshalAs(UnmanagedType.Interface), In] CUser oUser);
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member, so late-bound clients reach this indexer
        /// with plain collection(key) syntax. The argument crosses as a VARIANT.
        /// </summary>
        [DispId(0)]
        CUser this[[MarshalAs(UnmanagedType.Struct), In(), Out()] object vntIndexKey] { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;}
        /// <summary>
        /// A read-only count fetched from the native collection on each access; nothing is cached
        /// on the managed side.
        /// </summary>
        [DispId(1745027072)]
        int Count { [DispId(1745027072)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct), In(), Out()] ref object vntIndexKey);
        /// <summary>
        /// Redeclared with new, so this interface's own slot, with DispId -4 and the enumerator
        /// marshaler, takes over from IEnumerable.GetEnumerator.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUser get_ItemByKey([MarshalAs(UnmanagedType.BStr), In] string Key);
        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUser get_ItemByIndex([In] int Index);
    }
    
    /// <summary>
    /// A creatable volume class. As with CUsersClass, constructing it creates the native object,
    /// and each extern member forwards to it.
    /// </summary>
    [ComImport()]
    [Guid("F1926A5B-00E9-11D4-8464-00500407A79A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CVolumeClass : _CVolume, CVolume
    {
        /// <summary>
        /// Returns the native root folder as a CFolder interface wrapper; a failing HRESULT throws
        /// instead of returning null.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CFolder GetRootFolder();
        /// <summary>
        /// The readiness flag comes back as a VARIANT_BOOL and is converted to a bool by the
        /// runtime.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsReady();
    }
}
#pragma warning restore CS0108
