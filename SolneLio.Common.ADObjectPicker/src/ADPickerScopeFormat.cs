using System;

namespace SolneLio.Common.ADObjectPicker
{
    /// <summary>
    /// Path format and default object kinds of the scopes (DSOP_SCOPE_FLAG_* of the object
    /// picker). Callers name the same flags differently; each name has the value it stands for.
    /// </summary>
    [Flags]
    public enum ADPickerScopeFormat : uint
    {
        Default = 0,                                    // the scope's own provider
        STARTING_SCOPE = 0x00000001,
        WANT_PROVIDER_WINNT = 0x00000002,
        WANT_PROVIDER_LDAP = 0x00000004,
        DEFAULT_FILTER_COMPUTERS = 0x00000100,

        // WinNT://DOMAIN/name paths, which callers turn into DOMAIN\name
        WinNT = WANT_PROVIDER_WINNT,
        DomainSimple = WANT_PROVIDER_WINNT,
        DownlevelDomainName = WANT_PROVIDER_WINNT,
        DownLevelFlatName = WANT_PROVIDER_WINNT,
        UnknownCaption = WANT_PROVIDER_WINNT,
        DSOP_FORMAT_UPN = WANT_PROVIDER_WINNT,
        // LDAP://server/DN paths
        AD_LDAPPATH = WANT_PROVIDER_LDAP,
        Common = WANT_PROVIDER_LDAP,
        // computers shown first; callers take the name
        Computers = DEFAULT_FILTER_COMPUTERS,
        ComputerName = DEFAULT_FILTER_COMPUTERS,
    }
}
