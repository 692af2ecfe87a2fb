#pragma warning disable 1591

namespace SystemBrowser2
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport makes new CShareClass() ask COM to instantiate the coclass with this GUID.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
    /// only through the interfaces it lists.
    /// </summary>
    [ComImport, Guid("F1926A4B-00E9-11D4-8464-00500407A79A"), ClassInterface(ClassInterfaceType.None)]
    public class CShareClass : _CShare, CShare
    {
        /// <summary>
        /// Extern with InternalCall lets the runtime supply the body and forward the call to the
        /// COM object. The bool result uses the COM interop default, a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        public virtual extern bool Delete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CFolder GetRootFolder();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CSecurityDescriptor GetSecurityDescriptor();
    }

    /// <summary>
    /// Without an InterfaceType attribute the interface is dual, so early-bound calls go by vtable
    /// slot. The declaration order here must match the server's vtable, and reordering or inserting
    /// members would call the wrong function.
    /// </summary>
    [ComImport, TypeLibType(0x10), Guid("DF17A631-01AC-11D4-8464-00500407A79A")]
    public interface CServices___v0 : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CService Add([MarshalAs(UnmanagedType.Interface), In] CService oService);
        /// <summary>
        /// DispId 0 makes this the default member. The key travels as a VARIANT by reference, so
        /// the caller must pass an object variable. Because the key is marked In, Out, any value
        /// the server writes back replaces the one the caller passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CService get_Item([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// Count has a getter only, so it cannot be assigned from managed code.
        /// </summary>
        [DispId(0x68030000)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// DispId -4 is the standard dispatch ID for an enumerator member. The custom marshaler
        /// turns the returned IEnumVARIANT into a managed IEnumerator. The new modifier is required
        /// because the signature matches IEnumerable.GetEnumerator, which this interface also
        /// inherits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Unlike get_Item, the key here is a plain string marshaled as a BSTR, not a VARIANT.
        /// SpecialName marks this method as a property accessor, but C# callers invoke it as an
        /// ordinary method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CService get_ItemByKey([MarshalAs(UnmanagedType.BStr), In] string Key);
        /// <summary>
        /// The index is passed by value as a 32-bit integer; the server decides which range it
        /// accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CService get_ItemByIndex([In] int Index);
    }

    /// <summary>
    /// The same ComImport creation rules apply as for CShareClass. These members carry the same
    /// dispatch IDs as the matching members of CServices___v0, so keep the two sets in step when
    /// editing either one.
    /// </summary>
    [ComImport, Guid("F1926A5F-00E9-11D4-8464-00500407A79A"), ClassInterface(ClassInterfaceType.None)]
    public class CServicesClass : _CServices, CServices, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CService Add([MarshalAs(UnmanagedType.Interface), In] CService oService);
        /// <summary>
        /// The key is passed as an In, Out VARIANT by reference, exactly as in get_Item, so an
        /// object variable is required here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        public virtual extern void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// Because of the same custom marshaler, foreach over a CServicesClass yields items typed
        /// as object, which callers must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CService get_ItemByKey([MarshalAs(UnmanagedType.BStr), In] string Key);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CService get_ItemByIndex([In] int Index);
    }

    /// <summary>
    /// This interface is also dual, so the member order is the vtable layout. Each accessor repeats
    /// its property's dispatch ID, which late-bound callers use, while early-bound callers use the
    /// slot position.
    /// </summary>
    [ComImport, Guid("69FB74CC-B4AF-11D4-84B7-00500407A79A"), TypeLibType(0x10)]
    public interface CService___v3
    {
        [DispId(0x60030021), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSecurityDescriptor GetSecurityDescriptor();
        /// <summary>
        /// String properties are marshaled as BSTR in both directions, and the setter receives its
        /// value as In only.
        /// </summary>
        [DispId(0x6803001E)]
        string DisplayName { [DispId(0x6803001E), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803001E), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803001D)]
        string ServiceName { [DispId(0x6803001D), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x200)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc(0x200), DispId(0x6803001D), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803001C)]
        string ServerName { [DispId(0x6803001C), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803001C), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Enum-typed properties cross the boundary as their underlying integer value.
        /// </summary>
        [DispId(0x6803001B)]
        ServiceTypesEnum ServiceType { [DispId(0x6803001B), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803001B), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x6803001A)]
        ServiceStatesEnum CurrentState { [DispId(0x6803001A), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803001A), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030019)]
        ServiceAcceptEnum ControlsAccepted { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019)] [param: In] set; }
        [DispId(0x68030018)]
        int Win32ExitCode { [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030017)]
        int ServiceSpecificExitCode { [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030016)]
        int CheckPoint { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)] get; [DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030015)]
        int WaitHint { [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030014)]
        ServiceErrorControlEnum ErrorControl { [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030013)]
        ServiceStartTypeEnum StartType { [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030012)]
        int TagId { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)] [param: In] set; }
        [DispId(0x68030011)]
        string BinaryPathName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030010)]
        string LoadOrderGroup { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000F)]
        string ServiceStartName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000F)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000F)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// OwnProcess through FileSystemDriver have getters only and cannot be assigned from
        /// managed code.
        /// </summary>
        [DispId(0x6803000E)]
        bool OwnProcess { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000E)] get; }
        [DispId(0x6803000D)]
        bool ShareProcess { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000D)] get; }
        [DispId(0x6803000C)]
        bool DeviceDriver { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000C)] get; }
        [DispId(0x6803000B)]
        bool FileSystemDriver { [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// InteractsWithDesktop is the only boolean property here with a setter.
        /// </summary>
        [DispId(0x6803000A)]
        bool InteractsWithDesktop { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000A)] get; [DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Stopped through AcceptShutdown are read-only flags that the server reports. Their values
        /// can change only through the server, for example after Refresh or a control call.
        /// </summary>
        [DispId(0x68030009)]
        bool Stopped { [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030008)]
        bool StartPending { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)] get; }
        [DispId(0x68030007)]
        bool StopPending { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)] get; }
        [DispId(0x68030006)]
        bool Running { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)] get; }
        [DispId(0x68030005)]
        bool ContinuePending { [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030004)]
        bool PausePending { [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030003)]
        bool Paused { [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030002)]
        bool AcceptStop { [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030001)]
        bool AcceptPauseContinue { [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030000)]
        bool AcceptShutdown { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] get; }
        [DispId(0x68030025)]
        string DomainName { [DispId(0x68030025), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030025), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Password is write-only: this interface offers no way to read it back.
        /// </summary>
        [DispId(0x68030024)]
        string Password { [DispId(0x68030024), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030023)]
        string Dependencies { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030023)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030023)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030022)]
        string Description { [DispId(0x68030022), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030022), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Refresh, SaveServiceInfo, Install and Remove return void. A failure reaches managed code
        /// only as a failed HRESULT, which the runtime turns into an exception because PreserveSig
        /// is not set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030028)]
        void Refresh();
        /// <summary>
        /// Start reports its outcome both through the bool result, marshaled as a VARIANT_BOOL, and
        /// through any failing HRESULT, which becomes an exception.
        /// </summary>
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall)]
        bool Start();
        /// <summary>
        /// The control code is passed by value as the enum's underlying integer, and the bool
        /// result reports whether the server accepted it.
        /// </summary>
        [DispId(0x6003002A), MethodImpl(MethodImplOptions.InternalCall)]
        bool SetServiceControl([In] ServiceControlsEnum eControl);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002D)]
        void SaveServiceInfo();
        [DispId(0x60030032), MethodImpl(MethodImplOptions.InternalCall)]
        void Install();
        [DispId(0x60030037), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove();
        /// <summary>
        /// The result is a CServices collection, so it can be indexed, counted or enumerated like
        /// the collections above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003D)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServices GetMyDependentServices();
        /// <summary>
        /// The default SERVICE_STATE_ALL is an ordinary C# optional parameter. The compiler writes
        /// it into each call site that omits the argument, so the server always receives an
        /// explicit mask.
        /// </summary>
        [DispId(0x6003003E), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CServices GetServicesDependentOnMe([In] ServiceStatesMaskEnum eServiceState = ServiceStatesMaskEnum.SERVICE_STATE_ALL);
    }
}
