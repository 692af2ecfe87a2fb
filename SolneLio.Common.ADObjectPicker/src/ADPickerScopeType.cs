using System;

namespace SolneLio.Common.ADObjectPicker
{
    /// <summary>
    /// Scopes the picker offers (DSOP_SCOPE_TYPE_* of the object picker). Callers name the same
    /// scopes differently; each name below has the value of the scope it stands for.
    /// </summary>
    [Flags]
    public enum ADPickerScopeType : uint
    {
        TARGET_COMPUTER = 0x00000001,
        UPLEVEL_JOINED_DOMAIN = 0x00000002,
        DOWNLEVEL_JOINED_DOMAIN = 0x00000004,
        ENTERPRISE_DOMAIN = 0x00000008,
        GLOBAL_CATALOG = 0x00000010,
        EXTERNAL_UPLEVEL_DOMAIN = 0x00000020,
        WORKGROUP = 0x00000080,
        DSOP_SCOPE_TYPE_ENTERPRISE_DOMAIN = ENTERPRISE_DOMAIN,
        DSOP_SCOPE_TYPE_GLOBAL_CATALOG = GLOBAL_CATALOG,
        DSOP_SCOPE_TYPE_EXTERNAL_UPLEVEL_DOMAIN = EXTERNAL_UPLEVEL_DOMAIN,

        ServerStandalone = TARGET_COMPUTER,             // the computer the picker runs on
        FORMAT_LDAP = UPLEVEL_JOINED_DOMAIN,            // the joined domain, LDAP objects
        WinNTPath = UPLEVEL_JOINED_DOMAIN | DOWNLEVEL_JOINED_DOMAIN,
        NOT_BUILT_IN = ENTERPRISE_DOMAIN,               // the forest's domains, no local built-ins
        Accounts = UPLEVEL_JOINED_DOMAIN | ENTERPRISE_DOMAIN | GLOBAL_CATALOG | EXTERNAL_UPLEVEL_DOMAIN,
        All = 0x000003FF,
        AllPossibleScopes = All,
    }
}
