/*
 * Declares the managed side of dual COM interfaces for collections and single items: servers,
 * services, shares, SIDs, tasks, triggers, users and a volume. Each collection interface extends
 * IEnumerable and declares Add, Remove and an enumerator at DispId -4, and most also fetch an item
 * by string key or by integer index. Item interfaces return further interfaces, so callers move
 * from a collection to an item and from there to related objects, such as a task's triggers, a
 * service's dependent services or a share's root folder. Every call goes through the runtime's COM
 * interop layer. Because PreserveSig is not set, a failing HRESULT is raised as an exception and
 * the declared return type is the method's result value.
 */
namespace SystemBrowser2
{
    using System.Runtime.InteropServices;
    using System.Collections;
    using System;

    
    /// <summary>
    /// _CServers interface
    /// </summary>
    [ComImport()]
    [Guid("349BAD01-999F-460D-914C-0642F4858C8C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CServers : IEnumerable
    {
        /// <summary>
        /// Add
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServer Add([In, MarshalAs(UnmanagedType.Interface)] CServer oServer);
        /// <summary>
        /// Remove
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// GetEnumerator
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// ContainsKey
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        bool ContainsKey([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// ItemByKey
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x68030009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServer get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// ItemByIndex
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x68030008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServer get_ItemByIndex([In] int Index);
    }
    
    /// <summary>
    /// _CService interface
    /// </summary>
    [ComImport()]
    [Guid("540911F4-B66B-11D4-84B8-00500407A79A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CService
    {
        /// <summary>
        /// GetSecurityDescriptor
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030021)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSecurityDescriptor GetSecurityDescriptor();
        /// <summary>
        /// Refresh
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030028)]
        void Refresh();
        /// <summary>
        /// Start
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030029)]
        bool Start();
        /// <summary>
        /// SetServiceControl
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x6003002A)]
        bool SetServiceControl([In] ServiceControlsEnum eControl);
        /// <summary>
        /// SaveServiceInfo
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x6003002D)]
        void SaveServiceInfo();
        /// <summary>
        /// Install
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030032)]
        void Install();
        /// <summary>
        /// Remove
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030037)]
        void Remove();
        /// <summary>
        /// GetMyDependentServices
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x6003003D)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServices GetMyDependentServices();
        /// <summary>
        /// GetServicesDependentOnMe
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x6003003E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServices GetServicesDependentOnMe([In, Optional, DefaultParameterValue(ServiceStatesMaskEnum.SERVICE_STATE_ALL)] ServiceStatesMaskEnum eServiceState);
    }
    
    /// <summary>
    /// _CServices interface
    /// </summary>
    [ComImport()]
    [Guid("40D23C91-7B22-420B-8CCC-B7235FB699EF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CServices : IEnumerable
    {
        /// <summary>
        /// Member order in an imported dual interface fixes which vtable slot each call uses, so
        /// reordering, inserting or deleting declarations here would send calls to the wrong native
        /// method. Add passes the service as an interface pointer of the declared type rather than
        /// as IDispatch or IUnknown. The returned interface comes back wrapped in a runtime
        /// callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CService Add([In, MarshalAs(UnmanagedType.Interface)] CService oService);
        /// <summary>
        /// The key is marshaled as a VARIANT passed by reference, so the argument must be a
        /// variable of type object. A boxed int or a string both fit in a VARIANT, and because the
        /// parameter is In and Out, any value the COM side writes back replaces the caller's
        /// variable after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM member. The custom marshaler wraps the
        /// IEnumVARIANT returned by the COM object as an IEnumerator, which is what lets foreach
        /// work over the IEnumerable base. Elements arrive typed as object, so callers cast them
        /// themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Although it carries a get_ prefix, this is declared as an ordinary method, so C# code
        /// calls get_ItemByKey directly rather than through a property or indexer. The key is
        /// converted to a BSTR for the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x68030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CService get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// The index is a plain 32-bit integer passed by value. Whether counting starts at zero or
        /// one is decided by the COM object, not by this declaration. It has its own DispId,
        /// separate from ItemByKey, so late-bound callers reach the two lookups independently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CService get_ItemByIndex([In] int Index);
    }
    
    /// <summary>
    /// _CShare interface
    /// </summary>
    [ComImport()]
    [Guid("324EAF0F-988D-48E8-BF76-B216D334EF58")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CShare
    {
        /// <summary>
        /// GetRootFolder
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x6003000D)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFolder GetRootFolder();
        /// <summary>
        /// GetSecurityDescriptor
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x6003000E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSecurityDescriptor GetSecurityDescriptor();
        /// <summary>
        /// Delete
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030012)]
        bool Delete();
    }
    
    /// <summary>
    /// _CShares
    /// </summary>
    [ComImport()]
    [Guid("9A76D19A-1B0B-498C-846C-BD5E64DED2A5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CShares : IEnumerable
    {
        /// <summary>
        /// Same shape as the other collection Add members, which all use DispId 0x60030003. The
        /// share goes out as an interface pointer and the result returns as a wrapper.
        /// MethodImplOptions.InternalCall marks the body as supplied by the runtime's interop stub
        /// for this vtable slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CShare Add([In, MarshalAs(UnmanagedType.Interface)] CShare oShare);
        /// <summary>
        /// Pass a local object variable, not a literal, because the VARIANT is sent by reference.
        /// Its value can change after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// The returned IEnumerator walks the share collection through the IEnumVARIANT supplied by
        /// the COM object. Enumeration goes through this slot, DispId -4, so foreach over _CShares
        /// ends up here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Looks a share up by its string key, marshaled as a BSTR. A missing key becomes whatever
        /// HRESULT the COM object returns, raised as an exception, since no PreserveSig is applied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x68030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CShare get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// Integer lookup into the share collection. The COM object defines the valid range, and an
        /// out-of-range index surfaces as an exception translated from its HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CShare get_ItemByIndex([In] int Index);
    }
    
    /// <summary>
    /// _CSid interface
    /// </summary>
    [ComImport()]
    [Guid("581E2838-D187-4884-B8DD-2BD1B55E827C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CSid
    {
        /// <summary>
        /// IsEqual
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x6003000D)]
        bool IsEqual([In, Out, MarshalAs(UnmanagedType.Interface)] ref CSid oSid);
        /// <summary>
        /// IsValid
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x6003000E)]
        bool IsValid();
        /// <summary>
        /// GetAccount
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x6003000F)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetAccount();
    }
    
    /// <summary>
    /// _CSids
    /// </summary>
    [ComImport()]
    [Guid("7FE917AC-3816-4CC6-851F-322FE5721C28")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CSids : IEnumerable
    {
        /// <summary>
        /// Add
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSid Add([In, MarshalAs(UnmanagedType.Interface)] CSid oSid);
        /// <summary>
        /// Remove
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// GetEnumerator
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// _CTask
    /// </summary>
    [ComImport()]
    [Guid("3A2749F1-5C51-4847-B127-3A6EABD48772")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CTask
    {
        /// <summary>
        /// Run
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        void Run();
        /// <summary>
        /// Terminate
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030014)]
        void Terminate();
        /// <summary>
        /// Save
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030015)]
        void Save([In, Optional, MarshalAs(UnmanagedType.BStr)] string FileName, [In, Optional, DefaultParameterValue(false)] bool SaveAsCopy);
        /// <summary>
        /// ShowProperties
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        void ShowProperties([In, Out, Optional] ref int ParenthWnd);
        /// <summary>
        /// GetTriggers
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTriggers GetTriggers();
        /// <summary>
        /// CreateTrigger
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTrigger CreateTrigger();
        /// <summary>
        /// Refresh
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x6003001C)]
        void Refresh();
        /// <summary>
        /// Delete
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x6003001E)]
        void Delete();
    }
    
    /// <summary>
    /// _CTasks
    /// </summary>
    [ComImport()]
    [Guid("19CF90EE-806E-42A9-8966-7D40BF2DF6E1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CTasks : IEnumerable
    {
        /// <summary>
        /// Adds a task by passing its interface pointer and returns the interface the COM side
        /// gives back. Declaration order here matches vtable order, as in every other interface in
        /// this namespace, so the member must stay in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTask Add([In, MarshalAs(UnmanagedType.Interface)] CTask oTask);
        /// <summary>
        /// Removes a task identified by a VARIANT passed by reference, so callers must hold the key
        /// in an object variable. A boxed number or a string can both be carried.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// Lets foreach run over the task collection. The custom marshaler adapts the native
        /// IEnumVARIANT to a managed IEnumerator, and each element is yielded as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Takes the key as a BSTR and returns the task wrapped for managed use. Call it as a
        /// method, because it is not exposed as a C# property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x68030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTask get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// Fetches a task by integer position. The index base is set by the COM implementation, not
        /// by this code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTask get_ItemByIndex([In] int Index);
    }
    
    /// <summary>
    /// _CTrigger
    /// </summary>
    [ComImport()]
    [Guid("1724AE10-D694-11D4-84C3-00500407A79A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CTrigger
    {
        /// <summary>
        /// Save
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030011)]
        void Save();
        /// <summary>
        /// Delete
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030012)]
        void Delete();
    }
    
    /// <summary>
    /// _CTriggers
    /// </summary>
    [ComImport()]
    [Guid("672489E6-98B1-4E5C-8C28-0F6C741A3F2C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CTriggers : IEnumerable
    {
        /// <summary>
        /// Adds a trigger through the same Add pattern the other collections use. The parameter and
        /// the result are both plain interface pointers of the trigger type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTrigger Add([In, MarshalAs(UnmanagedType.Interface)] CTrigger oTrigger);
        /// <summary>
        /// Removes a trigger identified by a VARIANT passed In and Out by reference. A variable of
        /// type object is required, and its content can be rewritten by the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// Enumerator slot for the trigger collection. The EnumeratorToEnumVariantMarshaler from
        /// the CustomMarshalers assembly converts the native enumerator on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Looks a trigger up by string key. The string is marshaled as a BSTR, and the trigger
        /// comes back as an interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x68030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTrigger get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// Position-based trigger lookup taking an int by value. Failures come back as exceptions
        /// rather than null results, because the HRESULT is translated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTrigger get_ItemByIndex([In] int Index);
    }
    
    /// <summary>
    /// _CUser
    /// </summary>
    [ComImport()]
    [Guid("6AF34482-D1F0-11D4-84C3-00500407A79A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CUser
    {
        /// <summary>
        /// GetGroupsOnServer
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroups GetGroupsOnServer([In, MarshalAs(UnmanagedType.BStr)] string ServerName, [In, Optional, DefaultParameterValue(false)] bool IncludeIndirectGroupMemberships);
        /// <summary>
        /// GetGroups
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGroups GetGroups();
        /// <summary>
        /// GetSid
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x6003001A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSid GetSid();
        /// <summary>
        /// SetPassword
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030022)]
        bool SetPassword([In, MarshalAs(UnmanagedType.BStr)] string NewPassword);
    }
    
    /// <summary>
    /// _CUsers
    /// </summary>
    [ComImport()]
    [Guid("E79A91A6-D068-45D8-9823-49157DB187F0")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CUsers : IEnumerable
    {
        /// <summary>
        /// Adds a user through the shared collection Add pattern at DispId 0x60030003. The user is
        /// passed as, and returned as, an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUser Add([In, MarshalAs(UnmanagedType.Interface)] CUser oUser);
        /// <summary>
        /// The key argument must be an object variable, because it is sent by reference as a
        /// VARIANT and may be updated when the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// Supplies the enumerator used by foreach over the user collection. The native
        /// IEnumVARIANT is wrapped as an IEnumerator whose elements are typed as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// String-keyed user lookup, marshaled as a BSTR. It is invoked as get_ItemByKey because it
        /// is declared as a method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x68030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUser get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// Integer-indexed user lookup. The valid range and the index base come from the COM object
        /// behind this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUser get_ItemByIndex([In] int Index);
    }
    
    /// <summary>
    /// _CVolume
    /// </summary>
    [ComImport()]
    [Guid("8C0FDA8C-7AD1-4175-A629-19758F035C04")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _CVolume
    {
        /// <summary>
        /// Returns the volume's root folder as a folder interface wrapped for managed code. Member
        /// order here fixes the vtable slot, so this declaration must stay ahead of IsReady.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFolder GetRootFolder();
        /// <summary>
        /// A bool return on a COM interop method is marshaled by default as VARIANT_BOOL, and the
        /// HRESULT is converted to an exception. A false result therefore means the COM object
        /// reported not ready, while a failed call throws instead of returning false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        bool IsReady();
    }
}
