using System;

namespace SolneLio.Common.ADObjectPicker
{
    /// <summary>
    /// Object kinds offered in downlevel (NT4, workgroup, local computer) scopes
    /// (DSOP_DOWNLEVEL_FILTER_* of the object picker). Callers name the same kinds differently;
    /// each name has the value of the kind it stands for.
    /// </summary>
    [Flags]
    public enum ADPickerDownlevelFilter : uint
    {
        None = 0,
        USERS = 0x80000001,
        LOCAL_GROUPS = 0x80000002,
        GLOBAL_GROUPS = 0x80000004,
        COMPUTERS = 0x80000008,

        DSOP_DOWNLEVEL_FILTER_USERS = USERS,
        Users = USERS,
        UsersOnly = USERS,
        SAMDefault = USERS,
        OnlyTrustedDomains = USERS,
        DownLevelFilterComputers = COMPUTERS,
        Computers = COMPUTERS,
        ComputersOnly = COMPUTERS,
        FILTER_COMPUTERS_SC = COMPUTERS,
        FILTER_WOKRSTATION_TRUST_ACCOUNTS_DC = COMPUTERS,   // workstation trust accounts are computer accounts
        FILTER_GROUPS_SE = LOCAL_GROUPS,
        FILTER_GLOBAL_GROUPS_SG = GLOBAL_GROUPS,
        SelectGroups = LOCAL_GROUPS | GLOBAL_GROUPS,
    }
}
