/*
 * Declares managed bindings for a COM type library: four security-descriptor interfaces and one
 * server coclass. None of their members has a managed body, so the runtime forwards every call to
 * the underlying COM object. The four descriptor interfaces declare the same members with the same
 * DispIds and differ only in their GUIDs, so the GUIDs the live object answers to decide which of
 * them a cast succeeds on. From the server object, every method except GetService returns another
 * typed COM interface, such as shares, users, services, tasks or event log entries, and a
 * descriptor leads on to CSid and CAcl objects. Strings cross the boundary as BSTRs, and a failing
 * HRESULT arrives as an exception rather than as a return value.
 */
namespace SystemBrowser2 {
    using System.Runtime.InteropServices;
    
    
    /// <summary>Represents the Security Descriptor of an object.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DF17A618-01AC-11D4-8464-00500407A79A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public interface CSecurityDescriptor___v0 {
        
        /// <summary>
        /// Returns the owner SID as a CSid interface pointer, which the runtime wraps in a managed
        /// proxy. Calls through a ComImport interface bind by slot position, so the order of
        /// members here is part of the binary contract with the COM object. The DispId is what
        /// late-bound IDispatch callers use, so neither may change on its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CSid GetOwnerSid();
        
        /// <summary>
        /// Returns the discretionary ACL as a CAcl interface pointer. It takes no argument, so the
        /// result depends only on the descriptor this object already holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CAcl GetDACL();
        
        /// <summary>
        /// A single unsigned byte with a getter only, so managed code can read the revision but
        /// never assign it through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        byte Revision {
            // The getter repeats the property's DispId because IDispatch tells a property get from
            // a put by invoke kind, not by a separate id.
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Exposed as a signed 16-bit value, so a pattern with bit 15 set reads as negative. For
        /// example, 0x8000 arrives as -32768, so cast to ushort before testing or printing
        /// individual bits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        short Control {
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as a VARIANT and unpacked into a boxed value, an array or null depending on
        /// what the COM side puts in it. Check the runtime type before casting; the property is
        /// read-only here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        object BinarySD {
            // UnmanagedType.Struct on an object return is the standard way to ask for VARIANT
            // marshaling.
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes nothing and returns nothing, so it acts on whatever state the object already
        /// holds. Its only way to report failure is the HRESULT, which the runtime turns into an
        /// exception, so callers that must know whether it succeeded need a try/catch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
        
        /// <summary>
        /// A read-write string whose getter and setter share one DispId and are told apart by
        /// invoke kind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        string ParentObjectType {
            // The getter receives a BSTR and hands back an ordinary managed string; a null BSTR
            // becomes a null string.
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the managed string in as a BSTR, and InAttribute marks the value
            // as flowing only toward the COM object. Assigning null sends a null BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-write like ParentObjectType and marshaled the same way, but under its own DispId,
        /// so the two properties are never confused by late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        string ParentObjectPath {
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses the same DispId as the getter; only the invoke kind differs.
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Returns a bool, which COM interop marshals by default as a VARIANT_BOOL. ClientToken and
        /// AccessMask are plain 32-bit values passed in. A C# caller that omits ObjectTypeGUID
        /// sends the empty string named by DefaultParameterValue. ObjectTypeLevel is optional with
        /// no stated default, so the C# compiler passes default(int), which is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckAccess([System.Runtime.InteropServices.InAttribute()] int ClientToken, [System.Runtime.InteropServices.InAttribute()] int AccessMask, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValue("")] string ObjectTypeGUID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int ObjectTypeLevel);
    }
    
    /// <summary>Represents the Security Descriptor of an object.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4E880CD9-84F1-11D4-84AC-00500407A79A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public interface CSecurityDescriptor___v1 {
        
        /// <summary>
        /// Same signature, DispId and slot position as GetOwnerSid in CSecurityDescriptor___v0.
        /// Code may end up holding either interface depending on which GUIDs the object supports,
        /// so the two declarations must stay in step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CSid GetOwnerSid();
        
        /// <summary>
        /// Mirrors GetDACL in the other descriptor interfaces; the returned CAcl proxy is
        /// independent of which descriptor interface was used to obtain it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CAcl GetDACL();
        
        /// <summary>
        /// Byte-sized and read-only here as in the other three descriptor interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        byte Revision {
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Signed 16-bit like the other declarations of Control, so the same sign caveat for bit 15
        /// applies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        short Control {
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A VARIANT return, so the caller decides how to interpret the boxed content after
        /// checking its type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        object BinarySD {
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// No parameters and no result; an error reaches the caller only as a thrown exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
        
        /// <summary>
        /// Read-write BSTR property; its getter and setter both carry the property's DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        string ParentObjectType {
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-write BSTR property kept in the same slot order as in the sibling interfaces,
        /// because calls bind by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        string ParentObjectPath {
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Optional-parameter defaults here match the other descriptor interfaces: omitting
        /// ObjectTypeGUID sends an empty string and omitting ObjectTypeLevel sends 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckAccess([System.Runtime.InteropServices.InAttribute()] int ClientToken, [System.Runtime.InteropServices.InAttribute()] int AccessMask, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValue("")] string ObjectTypeGUID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int ObjectTypeLevel);
    }
    
    /// <summary>Represents the Security Descriptor of an object.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("191C055C-AD0C-43C5-ADC2-C3E609168E46")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public interface CSecurityDescriptor___v2 {
        
        /// <summary>
        /// Identical in signature and DispId to GetOwnerSid in the other descriptor interfaces;
        /// only the enclosing interface GUID differs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CSid GetOwnerSid();
        
        /// <summary>
        /// Returns a CAcl interface pointer wrapped in a runtime proxy, like its counterparts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CAcl GetDACL();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        byte Revision {
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The signed short means a value of 0xFFFF reads as -1 in managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        short Control {
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// VARIANT marshaling via UnmanagedType.Struct, read-only, matching the other three
        /// interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        object BinarySD {
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Failure surfaces as an exception because the declaration does not use PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        string ParentObjectType {
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        string ParentObjectPath {
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// VARIANT_BOOL result by default for COM interop bool; the optional arguments default to
        /// an empty string and 0 when omitted from C#.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckAccess([System.Runtime.InteropServices.InAttribute()] int ClientToken, [System.Runtime.InteropServices.InAttribute()] int AccessMask, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValue("")] string ObjectTypeGUID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int ObjectTypeLevel);
    }
    
    /// <summary>Represents the Security Descriptor of an object.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4DAE5566-1345-40FE-B5F5-8110E094F4E3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public interface CSecurityDescriptor___v3 {
        
        /// <summary>
        /// Same member as in the other three descriptor interfaces. Which interface a caller can
        /// obtain depends only on the GUIDs the COM object answers to during QueryInterface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CSid GetOwnerSid();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CAcl GetDACL();
        
        /// <summary>
        /// A single unsigned byte, readable but not assignable through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        byte Revision {
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        short Control {
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only VARIANT property; inspect the boxed value's type before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        object BinarySD {
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns nothing, so exceptions are the only signal of failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        string ParentObjectType {
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        string ParentObjectPath {
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same marshaling rules as the other declarations of CheckAccess: BSTR for the GUID
        /// string, VARIANT_BOOL for the result, and 0 for an omitted level.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckAccess([System.Runtime.InteropServices.InAttribute()] int ClientToken, [System.Runtime.InteropServices.InAttribute()] int AccessMask, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValue("")] string ObjectTypeGUID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int ObjectTypeLevel);
    }
    
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM sees the object only
    /// through the interfaces the class lists. Because the class is ComImport with a Guid,
    /// constructing it with new asks COM to create the object registered under that GUID; if
    /// nothing is registered, construction throws a COMException.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SystemBrowser2.__CServer\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("F1926A67-00E9-11D4-8464-00500407A79A")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CServerClass : _CServer, CServer, __CServer_Event {
        
        /// <summary>
        /// Each public virtual extern member has no managed body; the runtime forwards the call to
        /// the COM object and wraps the returned interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CShares GetShares();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CGroups GetGroups();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CUsers GetUsers();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CVolumes GetVolumes();
        
        /// <summary>
        /// Both arguments are optional. A C# caller that omits them gets
        /// ServiceTypesEnum.SERVICE_WIN32 and ServiceStatesMaskEnum.SERVICE_ACTIVE, as named in
        /// DefaultParameterValueAttribute, so a bare GetServices() call is filtered by those
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CServices GetServices([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(ServiceTypesEnum.SERVICE_WIN32)] ServiceTypesEnum eServiceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(ServiceStatesMaskEnum.SERVICE_ACTIVE)] ServiceStatesMaskEnum eServiceState);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CPrinters GetPrinters();
        
        /// <summary>
        /// Takes no argument and returns a CService interface, unlike GetService, which looks a
        /// service up by name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CService CreateServiceObject();
        
        /// <summary>
        /// The only method here that returns a VARIANT instead of a typed interface. The caller
        /// receives a plain object and must check or cast it, for example to CService, before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetService([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServiceName);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CTasks GetTasks();
        
        /// <summary>
        /// The task name is passed as a BSTR and the result is a typed CTask. CreateTaskObject is
        /// the variant that takes no name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CTask CreateTask([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaskName);
        
        /// <summary>
        /// Selects the log by a name passed as a BSTR and returns all matching entries as one
        /// CEventLogEntries collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CEventLogEntries GetEventLogEntries([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EventLog);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CServerAccountPolicy GetServerAccountPolicy();
        
        /// <summary>
        /// The right is named by a BSTR string, and the matching SIDs come back as a CSids
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CSids GetSidsWithUserRight([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserRight);
        
        /// <summary>
        /// Returns a CServices collection without taking any filter, unlike GetServices with its
        /// service-type and state defaults.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809390)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CServices CreateServicesCollection();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809391)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CTasks CreateTasksCollection();
        
        /// <summary>
        /// Returns the same CEventLogEntries type as GetEventLogEntries, but reads from a file
        /// named by the argument instead of a log name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809395)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CEventLogEntries GetEventLogEntriesFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809399)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CTask CreateTaskObject();
        
        /// <summary>
        /// Returns the same CUsers type as GetUsers, so code that walks the result can handle
        /// either method's output.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809403)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CUsers GetCompleteUsers();
        
        /// <summary>
        /// GroupName is marked optional with no DefaultParameterValueAttribute, so a C# caller may
        /// leave it out entirely.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809407)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CGroup CreateLocalGroup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string GroupName);
        
        /// <summary>
        /// Like GetEventLogEntries, but it also passes StartingRecordNumber as a 32-bit value by
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809411)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CEventLogEntries GetEventLogEntries2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EventLog, [System.Runtime.InteropServices.InAttribute()] int StartingRecordNumber);
        
        /// <summary>
        /// Takes no arguments and returns the available logs as a CEventLogs collection, whose
        /// names can then be passed to GetEventLogEntries.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809415)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CEventLogs GetEventLogs();
    }
}
