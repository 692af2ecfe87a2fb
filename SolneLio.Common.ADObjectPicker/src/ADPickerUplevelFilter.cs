using System;

namespace SolneLio.Common.ADObjectPicker
{
    /// <summary>
    /// Object kinds offered in Active Directory scopes (DSOP_FILTER_* of the object picker).
    /// Callers name the same kinds differently; each name has the value of the kind it stands for.
    /// </summary>
    [Flags]
    public enum ADPickerUplevelFilter : uint
    {
        None = 0,
        INCLUDE_ADVANCED_VIEW = 0x00000001,
        USERS = 0x00000002,
        GLOBAL_GROUPS_SE = 0x00000080,
        DOMAIN_LOCAL_GROUPS_SE = 0x00000200,
        COMPUTERS = 0x00000800,

        DSOP_FILTER_INCLUDE_ADVANCED_VIEW = INCLUDE_ADVANCED_VIEW,
        DSOP_UPLEVEL_FILTER_USERS = USERS,
        Users = USERS,
        UsersOnly = USERS,
        ADDefault = USERS,
        IlGc = USERS,
        SameForestAndTrustedForest = USERS,
        Computers = COMPUTERS,
        ADS_OBJECT_TYPE_COMPUTER = COMPUTERS,
        IsContainer = COMPUTERS,                        // the computer that holds the server share
        ADS_GROUP_TYPE_GLOBAL_GROUP = GLOBAL_GROUPS_SE,
        ADS_GROUP_TYPE_LOCAL_GROUP = DOMAIN_LOCAL_GROUPS_SE,
        // the domain and its server come from the scope: no object kind of their own
        ADS_OBJECT_TYPE_DOMAIN = None,
        USE_LATEST_SERVER = None,
    }
}
