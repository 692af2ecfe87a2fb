using System;
using System.Runtime.InteropServices;

namespace SolneLio.Active_Administrator.Common.UI.Interop
{
    using LPOLESTR = Int16;  //an OLECHAR (which aliases unsigned short) which is 2 bytes wide

    /// <summary>
    /// Filter flags for downlevel scopes.
    /// </summary>
    [Flags]
    internal enum DSOP_DOWNLEVEL_FLAGS : uint
    {
        /// <summary>
        /// Every downlevel value sets the 0x80000000 bit along with its own bit, so combining them
        /// with OR keeps that bit.
        /// </summary>
        USERS = 0x80000001,
        LOCAL_GROUPS = 0x80000002,
        GLOBAL_GROUPS = 0x80000004,
        COMPUTERS = 0x80000008,
        WORLD = 0x80000010,
        AUTHENTICATED_USER = 0x80000020,
        ANONYMOUS = 0x80000040,
        BATCH = 0x80000080,
        CREATOR_OWNER = 0x80000100,
        CREATOR_GROUP = 0x80000200,
        DIALUP = 0x80000400,
        INTERACTIVE = 0x80000800,
        NETWORK = 0x80001000,
        SERVICE = 0x80002000,
        SYSTEM = 0x80004000,
        EXCLUDE_BUILTIN_GROUPS = 0x80008000,
        TERMINAL_SERVER = 0x80010000,
        ALL_WELLKNOWN_SIDS = 0x80020000,
        LOCAL_SERVICE = 0x80040000,
        NETWORK_SERVICE = 0x80080000,
        REMOTE_LOGON = 0x80100000,
    }

    /// <summary>
    /// This structure defines filter options.
    /// </summary>
    [Flags]
    internal enum DSOP_FILTER_FLAGS_FLAGS : uint
    {
        INCLUDE_ADVANCED_VIEW = 0x00000001, // Include objects for which the DSFlagAttribute bit is set to DSFlag_AdvancedView.
        USERS = 0x00000002, // Include user objects. Supported for downlevel scopes.
        BUILTIN_GROUPS = 0x00000004, // Include builtInGroup objects. 
        WELL_KNOWN_PRINCIPALS = 0x00000008, // Include objects for which the groupType attribute has all the bits in GROUP_TYPE_RESOURCE_GROUP set.
        UNIVERSAL_GROUPS_DL = 0x00000010, // can only be subscribed to in the domain where they reside and thus may contain members from multiple domains. Supported for downlevel scopes. 
        UNIVERSAL_GROUPS_SE = 0x00000020, // can only be subscribed to in the domain where they reside and thus may contain members from multiple domains.Used in permissions. Supported for downlevel scopes. 
        GLOBAL_GROUPS_DL = 0x00000040, // can only be subscribed to in the domain where they reside and thus may contain members from that domain. 
        GLOBAL_GROUPS_SE = 0x00000080, // can only be subscribed to in the domain where they reside and thus may contain members from that domain.Used in permissions. 
        DOMAIN_LOCAL_GROUPS_DL = 0x00000100, // can only be subscribed to in the domain where they reside and thus may contain members from any trusted domain. 
        DOMAIN_LOCAL_GROUPS_SE = 0x00000200, // can only be subscribed to in the domain where they reside and thus may contain members from any trusted domain.Used in permissions. 
        CONTACTS = 0x00000400, // Include contact objects.
        COMPUTERS = 0x00000800, // Include computer objects.
    }

    /// <summary>
    /// This structure defines filter options.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct DSOP_FILTER_FLAGS
    {
        public DSOP_UPLEVEL_FILTER_FLAGS Uplevel;
        public Int32 flDownlevel;
    }

    /// <summary>
    /// Flags that control how a scope of the object picker is initialized.
    /// </summary>
    [Flags]
    internal enum DSOP_SCOPE_INIT_INFO_FLAGS : uint
    {
        STARTING_SCOPE = 0x00000001, // If no scopes have been selected, the first scope initialized with this flag is used as the initial scope.If more than one scope is initialized with this flag, subsequent scope initializers that specify STARTING_SCOPE will return DSOP_E_SCOPE_INITIALIZATION_FAILED.
        WANT_PROVIDER_WINNT = 0x00000002, // Return ADSI Winnt: provider objects.
        WANT_PROVIDER_LDAP = 0x00000004, // Return ADSI LDAP: provider objects.Bind the directory object to its associated DC.
        WANT_PROVIDER_GC = 0x00000008, // Return ADSI GC: provider objects.
        WANT_SID_PATH = 0x00000010, // Include an ADsPath that uses a security identifier.
        WANT_DOWNLEVEL_BUILTIN_PATH = 0x00000020, // Include the ADsPath of the container for well-known security principals.
        DEFAULT_FILTER_USERS = 0x00000040, // Include user objects in the set of objects displayed in the object picker.
        DEFAULT_FILTER_GROUPS = 0x00000080, // Include group objects in the set of objects displayed in the object picker.
        DEFAULT_FILTER_COMPUTERS = 0x00000100, // Include computer objects in the set of objects displayed in the object picker.
        DEFAULT_FILTER_CONTACTS = 0x00000200, // Include contact objects in the set of objects displayed in the object picker.
    }

    /// <summary>
    /// This structure defines filter options that are applied to objects in the selected scope.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct DSOP_SCOPE_INIT_INFO
    {
        /// <summary>
        /// Set this to the struct's own size before passing it to native code.
        /// </summary>
        public Int32 cbSize;
        /// <summary>
        /// Takes DSOP_SCOPE_TYPE_FLAGS values, stored as Int32, so setting the top bit needs an
        /// unchecked cast.
        /// </summary>
        public Int32 flType;      //Must have either DsScopeType.DS_SCOPE_TYPE_DOWNLEVEL_JOINED_DOMAIN or DsScopeType.DS_SCOPE_TYPE_UPLEVEL_JOINED_DOMAIN set.
        public Int32 flScope;     // DSOP_SCOPE_INIT_INFO_FLAGS
        public DSOP_FILTER_FLAGS FilterFlags;

        /// <summary>
        /// a pointer to oleunicode wide nullterminated string, Indicates the name of a domain controller within the scope. This name does not include leading backslashes.
        /// </summary>
        public unsafe LPOLESTR* pwzDcName;

        /// <summary>
        /// a pointer to oleunicode wide nullterminated string. This member can be empty ("") but must not be NULL.
        /// </summary>
        public unsafe LPOLESTR* pwzADsPath;
        /// <summary>
        /// An output slot that the picker fills with the result for each scope.
        /// </summary>
        public unsafe void* hr;
    }

    /// <summary>
    /// Flags that define the type of a scope of the object picker.
    /// </summary>
    [Flags]
    internal enum DSOP_SCOPE_TYPE_FLAGS : uint
    {
        TARGET_COMPUTER = 0x00000001, // The target computer.The DSOP_SCOPE_INIT_INFO structure that defines scope contains the name of the target computer.This name must not start with the characters "\\".
        UPLEVEL_JOINED_DOMAIN = 0x00000002, // The domain to which the target computer is joined. 
        DOWNLEVEL_JOINED_DOMAIN = 0x00000004, // The domain to which the target computer is joined. If the domain is identified using this constant, the target computer is using an older version of Windows NT or the target computer is using Windows 2000 but not joined to a domain.
        ENTERPRISE_DOMAIN = 0x00000008, // An Active Directory forest in which the joined domain is a member.
        GLOBAL_CATALOG = 0x00000010, // The global catalog.
        EXTERNAL_UPLEVEL_DOMAIN = 0x00000020, // An external domain using Windows NT 4.0 or later.
        EXTERNAL_DOWNLEVEL_DOMAIN = 0x00000040, // An external domain using a version of Windows NT earlier than Windows NT 4.0.
        WORKGROUP = 0x00000080, // A workgroup.
        USER_ENTERED_UPLEVEL_SCOPE = 0x00000100, // A path might be specified.
        USER_ENTERED_DOWNLEVEL_SCOPE = 0x00000200, // An account specified with the downlevel Logon Name format.
    }

    /// <summary>
    /// This structure defines the kinds of objects to be included in the set of objects to be displayed by the DsOP_ObjectPicker dialog box.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    internal struct DSOP_INIT_INFO
    {
        public Int32 cbSize;

        /// <summary>
        /// a pointer to oleunicode wide nullterminated string, The name of the domain controller to be used as the target of a remote object picker operation. 
        /// This member can be empty ("") to indicate the local computer.
        /// </summary>
        public string pwzTargetComputer;

        /// <summary>
        /// Must equal the number of scope structs that aDsScopeInfos points to.
        /// </summary>
        public Int32 cDsScopeInfos;
        public unsafe DSOP_SCOPE_INIT_INFO* aDsScopeInfos;
        public Int32 flOptions;
        /// <summary>
        /// Must equal the number of entries in apwzAttributeNames; zero requests no extra
        /// attributes.
        /// </summary>
        public Int32 cAttributesToFetch;
        public unsafe LPOLESTR* apwzAttributeNames;
    }

    /// <summary>
    /// Flags that control behavior of DsGetObjectPicker when passed in DSOP_INIT_INFO
    /// </summary>
    [Flags]
    internal enum DSOP_INIT_INFO_FLAGS : uint
    {
        MULTISELECT = 0x00000001,  //Allow multiple objects to be selected.
        SKIP_TARGET_COMPUTER_DC_CHECK = 0x00000002,  //Don't check whether default DC for the target computer is available.
    }
}
