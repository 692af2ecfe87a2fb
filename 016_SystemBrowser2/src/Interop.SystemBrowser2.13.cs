/*
 * Declares the managed views of a set of COM types, so .NET code can call an unmanaged volume
 * object and a volume collection, and pass the integer enumerations used across that boundary.
 * Each ComImport type is tied to its COM counterpart only by its Guid. No managed code runs behind
 * any member, so every call is marshaled to the COM object. Strings cross as BSTRs and
 * object-typed values cross as VARIANTs, converted by the runtime in both directions. The
 * interfaces carry no InterfaceType attribute, so they are dual: callers bind either through the
 * vtable in declaration order or late-bound through each DispId.
 */
namespace SystemBrowser2
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden hides this interface from type-library browsers. Because the interface is dual, the
    /// order of members here is the vtable order. Moving, adding or removing a member shifts every
    /// later slot, so early-bound calls would reach the wrong COM method even though DispId-based
    /// calls would still resolve.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("DF17A62F-01AC-11D4-8464-00500407A79A")]
    public interface CVolume___v0
    {
        /// <summary>
        /// Returns the root folder as a COM interface pointer, which the runtime wraps as a
        /// CFolder.
        /// </summary>
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFolder GetRootFolder();

        [DispId(1745027075)]
        string VolumeName
        {
            // FUiDefault marks this as the member a user interface should offer by default for the
            // type. It has no effect at run time.
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault), DispId(1745027075)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault), DispId(1745027075)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027074)]
        string ServerName
        {
            [DispId(1745027074)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027074)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Only a getter is declared, so assigning this property from managed code is a compile
        /// error.
        /// </summary>
        [DispId(1745027073)]
        string VolumePath
        {
            [DispId(1745027073)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// UnmanagedType.Struct marshals the value as a VARIANT, so the getter returns a boxed
        /// value whose type the COM side chooses. Callers should convert it, for example with
        /// Convert.ToDecimal, rather than cast it to one fixed type. The setter boxes whatever is
        /// assigned into a VARIANT in the same way.
        /// </summary>
        [DispId(1745027080)]
        object TotalSize
        {
            [DispId(1745027080)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(1745027080)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Marshaled as a VARIANT exactly like TotalSize, with the same conversion needs on read
        /// and on write.
        /// </summary>
        [DispId(1745027079)]
        object AvailableSpace
        {
            [DispId(1745027079)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(1745027079)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(1745027083)]
        string SerialNumber
        {
            [DispId(1745027083)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027082)]
        string FileSystem
        {
            [DispId(1745027082)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027082)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// With no MarshalAs, a bool return in a COM interface is marshaled as VARIANT_BOOL, where
        /// -1 maps to true and 0 to false.
        /// </summary>
        [DispId(1610809360)]
        bool IsReady();

        [DispId(1745027091)]
        int MaxFilenameComponentLength
        {
            [DispId(1745027091)]
            get;
        }

        /// <summary>
        /// A read-only integer passed through unchanged. No enum in this namespace gives its bits
        /// names.
        /// </summary>
        [DispId(1745027090)]
        int Flags
        {
            [DispId(1745027090)]
            get;
        }
    }

    /// <summary>
    /// Same members, order and DispIds as CVolume___v0 under a different Guid, so one managed call
    /// shape serves a COM object queried for this interface ID. The vtable ordering rule of the
    /// first interface applies here too.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("7A8974F1-4E87-11D4-8499-00500407A79A")]
    public interface CVolume___v1
    {
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFolder GetRootFolder();

        [DispId(1745027075)]
        string VolumeName
        {
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault), DispId(1745027075)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault), DispId(1745027075)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027074)]
        string ServerName
        {
            [DispId(1745027074)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027074)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027073)]
        string VolumePath
        {
            [DispId(1745027073)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027080)]
        object TotalSize
        {
            [DispId(1745027080)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(1745027080)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(1745027079)]
        object AvailableSpace
        {
            [DispId(1745027079)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(1745027079)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(1745027083)]
        string SerialNumber
        {
            [DispId(1745027083)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027082)]
        string FileSystem
        {
            [DispId(1745027082)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027082)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610809360)]
        bool IsReady();

        [DispId(1745027091)]
        int MaxFilenameComponentLength
        {
            [DispId(1745027091)]
            get;
        }

        [DispId(1745027090)]
        int Flags
        {
            [DispId(1745027090)]
            get;
        }
    }

    /// <summary>
    /// A third copy of the same member layout under its own Guid. A change to any one of these
    /// three declarations must be matched in the others to keep them interchangeable.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("98EBF2F9-50DF-11D4-8499-00500407A79A")]
    public interface CVolume___v2
    {
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFolder GetRootFolder();

        [DispId(1745027075)]
        string VolumeName
        {
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault), DispId(1745027075)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FUiDefault), DispId(1745027075)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027074)]
        string ServerName
        {
            [DispId(1745027074)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027074)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027073)]
        string VolumePath
        {
            [DispId(1745027073)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027080)]
        object TotalSize
        {
            [DispId(1745027080)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(1745027080)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(1745027079)]
        object AvailableSpace
        {
            [DispId(1745027079)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(1745027079)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(1745027083)]
        string SerialNumber
        {
            [DispId(1745027083)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027082)]
        string FileSystem
        {
            [DispId(1745027082)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027082)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610809360)]
        bool IsReady();

        [DispId(1745027091)]
        int MaxFilenameComponentLength
        {
            [DispId(1745027091)]
            get;
        }

        [DispId(1745027090)]
        int Flags
        {
            [DispId(1745027090)]
            get;
        }
    }

    /// <summary>
    /// Coclass wrapper: creating it with new asks COM to instantiate the class with this Guid.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so calls go
    /// through the implemented interfaces. Implementing IEnumerable lets foreach walk the
    /// collection.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F1926A5D-00E9-11D4-8464-00500407A79A")]
    public class CVolumesClass : _CVolumes, CVolumes, IEnumerable
    {
        /// <summary>
        /// InternalCall on an extern method tells the runtime to route the call to the matching
        /// method on the underlying COM object instead of to a managed body.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CVolume Add([In, MarshalAs(UnmanagedType.Interface)] CVolume oVolume);

        /// <summary>
        /// The key is a VARIANT passed by reference ([In, Out]), so the COM side may replace the
        /// boxed value, and the caller's variable sees that change after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
        public virtual extern void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT returned by COM
        /// as an IEnumerator, so each MoveNext fetches the next VARIANT from the COM enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// SpecialName with the get_ prefix presents this as an indexed-property accessor. The key
        /// string is sent as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027078)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CVolume get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);

        /// <summary>
        /// Index is a plain 32-bit integer. The COM collection decides whether the first item is at
        /// 0 or at 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027077)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CVolume get_ItemByIndex([In] int Index);
    }

    /// <summary>
    /// The collection interface re-declares GetEnumerator with new, so its DISPID_NEWENUM slot and
    /// marshaler replace the inherited IEnumerable member.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("DF17A630-01AC-11D4-8464-00500407A79A")]
    public interface CVolumes___v0 : IEnumerable
    {
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVolume Add([In, MarshalAs(UnmanagedType.Interface)] CVolume oVolume);

        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member, so late-bound callers that index the
        /// collection directly reach this method. The VARIANT key may hold a number or a string, so
        /// one method serves lookup by position and lookup by key.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVolume get_Item([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);

        [DispId(1745027072)]
        int Count
        {
            [DispId(1745027072)]
            get;
        }

        /// <summary>
        /// Takes the same by-reference VARIANT key as get_Item.
        /// </summary>
        [DispId(1610809348)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [SpecialName, DispId(1745027078)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVolume get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);

        [SpecialName, DispId(1745027077)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVolume get_ItemByIndex([In] int Index);
    }

    /// <summary>
    /// Codes start at 1 and no member is named 0. Casting a 0 received from COM gives an unnamed
    /// DriveTypeConst value rather than an error.
    /// </summary>
    [Guid("DF17A63E-01AC-11D4-8464-00500407A79A")]
    public enum DriveTypeConst
    {
        DT_Unknown = 1,
        DT_Removable = 2,
        DT_Fixed = 3,
        DT_Remote = 4,
        DT_CDRom = 5,
        DT_RamDisk = 6,
    }

    /// <summary>
    /// Each value is a power of two, so values can be OR-ed together. The enum has no Flags
    /// attribute, so EVENTLOG_SEQUENTIAL_READ | EVENTLOG_FORWARDS_READ is the unnamed value 5, and
    /// ToString prints "5".
    /// </summary>
    [Guid("B8FCF3A0-AE5E-4FF3-A8EC-87482B49E8C9")]
    public enum EventLogReadFlagsEnum
    {
        EVENTLOG_SEQUENTIAL_READ = 1,
        EVENTLOG_SEEK_READ = 2,
        EVENTLOG_FORWARDS_READ = 4,
        EVENTLOG_BACKWARDS_READ = 8,
    }

    /// <summary>
    /// Apart from EVENTLOG_SUCCESS at 0, each type is a single bit. Test for success with equality,
    /// because masking with 0 always gives 0.
    /// </summary>
    [Guid("A4B730FF-05FF-49C8-8C99-A085189708C7")]
    public enum EventLogTypesEnum
    {
        EVENTLOG_SUCCESS = 0,
        EVENTLOG_ERROR_TYPE = 1,
        EVENTLOG_WARNING_TYPE = 2,
        EVENTLOG_INFORMATION_TYPE = 4,
        EVENTLOG_AUDIT_SUCCESS = 8,
        EVENTLOG_AUDIT_FAILURE = 16,
    }

    /// <summary>
    /// Single-bit values like the read flags, combinable with | but lacking a Flags attribute.
    /// </summary>
    [Guid("069D8771-338B-4197-9E4E-63DC67E66E97")]
    public enum EventLogWriteFlagsEnum
    {
        EVENTLOG_START_PAIRED_EVENT = 1,
        EVENTLOG_END_PAIRED_EVENT = 2,
        EVENTLOG_END_ALL_PAIRED_EVENTS = 4,
        EVENTLOG_PAIRED_EVENT_ACTIVE = 8,
        EVENTLOG_PAIRED_EVENT_INACTIVE = 16,
    }

    /// <summary>
    /// Attribute bits combine into one integer: a hidden, read-only directory is 16 + 2 + 1 = 19.
    /// FA_Normal is 0, so it can only be detected by comparing the whole value with 0, never by
    /// masking.
    /// </summary>
    [Guid("DF17A621-01AC-11D4-8464-00500407A79A")]
    public enum FileAttribute
    {
        FA_Normal = 0,
        FA_ReadOnly = 1,
        FA_Hidden = 2,
        FA_System = 4,
        FA_Directory = 16,
        FA_Archive = 32,
        FA_Alias = 1024,
        FA_Compressed = 2048,
    }

    [Guid("DF17A62D-01AC-11D4-8464-00500407A79A")]
    public enum GroupTypeEnum
    {
        GT_LocalGroup = 0,
        GT_GlobalGroup = 1,
        GT_WellKnownGroup = 2,
        GT_AccountUnknown = 3,
    }

    /// <summary>
    /// These are the Win32 predefined registry root handles, which start at 0x80000000 and rise by
    /// one.
    /// </summary>
    [Guid("4E880CE2-84F1-11D4-84AC-00500407A79A")]
    public enum HKEY_VALUES
    {
        /// <summary>
        /// 0x80000000 does not fit a positive int, so it is written as its signed 32-bit reading,
        /// -2147483648. Each later root adds 1; HKEY_LOCAL_MACHINE is 0x80000002, which is
        /// -2147483646. Turning these into unsigned values needs an unchecked cast to uint.
        /// </summary>
        HKEY_CLASSES_ROOT = -2147483648,
        HKEY_CURRENT_USER = -2147483647,
        HKEY_LOCAL_MACHINE = -2147483646,
        HKEY_USERS = -2147483645,
        HKEY_PERFORMANCE_DATA = -2147483644,
        HKEY_CURRENT_CONFIG = -2147483643,
        HKEY_DYN_DATA = -2147483642,
    }

    [Guid("36CF3EE9-1AE5-11D4-8472-00500407A79A")]
    public enum NetworkTypeEnum
    {
        NET_MSNET = 1,
        NET_LANMAN = 2,
        NET_NETWARE = 3,
        NET_VINES = 4,
        NET_10NET = 5,
        NET_LOCUS = 6,
        NET_SUN_PC_NFS = 7,
        NET_LANSTEP = 8,
        NET_9TILES = 9,
        NET_LANTASTIC = 10,
        NET_AS400 = 11,
        NET_FTP_NFS = 12,
        NET_PATHWORKS = 13,
        NET_LIFENET = 14,
        NET_POWERLAN = 15,
        NET_BWNFS = 16,
        NET_COGENT = 17,
        NET_FARALLON = 18,
        NET_APPLETALK = 19,
        NET_INTERGRAPH = 20,
        NET_SYMFONET = 21,
        NET_CLEARCASE = 22,
        NET_FRONTIER = 23,
        NET_BMC = 24,
        NET_DCE = 25,
        /// <summary>
        /// Numbering jumps from 25 to 32 here. Values 26 to 31 have no names and stay unnamed if
        /// received from COM.
        /// </summary>
        NET_DECORB = 32,
        NET_PROTSTOR = 33,
        NET_FJ_REDIR = 34,
        NET_DISTINCT = 35,
        NET_TWINS = 36,
        NET_RDR2SAMPLE = 37,
    }

    /// <summary>
    /// Nine consecutive values from 0 to 8, so a value can index a nine-element array directly.
    /// </summary>
    [Guid("07723A26-88F5-4C44-93C9-B79532B8FD95")]
    public enum PolicyAuditEventTypeEnum
    {
        AuditCategorySystem = 0,
        AuditCategoryLogon = 1,
        AuditCategoryObjectAccess = 2,
        AuditCategoryPrivilegeUse = 3,
        AuditCategoryDetailedTracking = 4,
        AuditCategoryPolicyChange = 5,
        AuditCategoryAccountManagement = 6,
        AuditCategoryDirectoryServiceAccess = 7,
        AuditCategoryAccountLogon = 8,
    }

    /// <summary>
    /// Consecutive values 1 to 12, with no member for 0.
    /// </summary>
    [Guid("F24007AD-3CAB-4DDE-83F2-A8D5205416F3")]
    public enum PolicyInformationClassEnum
    {
        PolicyAuditLogInformation = 1,
        PolicyAuditEventsInformation = 2,
        PolicyPrimaryDomainInformation = 3,
        PolicyPdAccountInformation = 4,
        PolicyAccountDomainInformation = 5,
        PolicyLsaServerRoleInformation = 6,
        PolicyReplicaSourceInformation = 7,
        PolicyDefaultQuotaInformation = 8,
        PolicyModificationInformation = 9,
        PolicyAuditFullSetInformation = 10,
        PolicyAuditFullQueryInformation = 11,
        PolicyDnsDomainInformation = 12,
    }

    /// <summary>
    /// Only 2 and 3 are named. Any other integer cast to this enum yields an unnamed value, so a
    /// switch over it needs a default branch.
    /// </summary>
    [Guid("84A16B04-571B-44A8-9984-92BE782B31D6")]
    public enum PolicyLsaServerRoleEnum
    {
        PolicyServerRoleBackup = 2,
        PolicyServerRolePrimary = 3,
    }
}
