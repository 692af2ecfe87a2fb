#region Using Statements
#endregion Using Statements

namespace SolneLio.Common.CoreServices
{
    /// <summary>
    /// Well Knowns Group Types
    /// </summary>
    public enum WellKnownGroupTypeEnum : uint
    {
        /// <summary>
        /// BuiltinTerminalServerLicenseServersSid
        /// </summary>
        BuiltinTerminalServerLicenseServersSid = 60,

        /// <summary>
        /// BuiltinAuthorizationAccessSid
        /// </summary>
        BuiltinAuthorizationAccessSid = 59,

        /// <summary>
        /// BuiltinPerfLoggingUsersSid
        /// </summary>
        BuiltinPerfLoggingUsersSid = 58,

        /// <summary>
        /// BuiltinPerfMonitoringUsersSid
        /// </summary>
        BuiltinPerfMonitoringUsersSid = 57,

        /// <summary>
        /// BuiltinIncomingForestTrustBuildersSid
        /// </summary>
        BuiltinIncomingForestTrustBuildersSid = 56,

        /// <summary>
        /// OtherOrganizationSid
        /// </summary>
        OtherOrganizationSid = 55,

        /// <summary>
        /// ThisOrganizationSid
        /// </summary>
        ThisOrganizationSid = 54,

        /// <summary>
        /// SChannelAuthenticationSid
        /// </summary>
        SChannelAuthenticationSid = 53,

        /// <summary>
        /// DigestAuthenticationSid
        /// </summary>
        DigestAuthenticationSid = 52,

        /// <summary>
        /// NTLMAuthenticationSid
        /// </summary>
        NTLMAuthenticationSid = 51,

        /// <summary>
        /// AccountRasAndIasServersSid
        /// </summary>
        AccountRasAndIasServersSid = 50,

        /// <summary>
        /// AccountPolicyAdminsSid
        /// </summary>
        AccountPolicyAdminsSid = 49,

        /// <summary>
        /// AccountEnterpriseAdminsSid
        /// </summary>
        AccountEnterpriseAdminsSid = 48,

        /// <summary>
        /// AccountSchemaAdminsSid
        /// </summary>
        AccountSchemaAdminsSid = 47,

        /// <summary>
        /// AccountCertAdminsSid
        /// </summary>
        AccountCertAdminsSid = 46,

        /// <summary>
        /// AccountControllersSid
        /// </summary>
        AccountControllersSid = 45,

        /// <summary>
        /// AccountComputersSid
        /// </summary>
        AccountComputersSid = 44,

        /// <summary>
        /// AccountDomainGuestsSid
        /// </summary>
        AccountDomainGuestsSid = 43,

        /// <summary>
        /// AccountDomainUsersSid
        /// </summary>
        AccountDomainUsersSid = 42,

        /// <summary>
        /// AccountDomainAdminsSid
        /// </summary>
        AccountDomainAdminsSid = 41,

        /// <summary>
        /// AccountKrbtgtSid
        /// </summary>
        AccountKrbtgtSid = 40,

        /// <summary>
        /// AccountGuestSid
        /// </summary>
        AccountGuestSid = 39,

        /// <summary>
        /// AccountAdministratorSid
        /// </summary>
        AccountAdministratorSid = 38,

        /// <summary>
        /// BuiltinNetworkConfigurationOperatorsSid
        /// </summary>
        BuiltinNetworkConfigurationOperatorsSid = 37,

        /// <summary>
        /// BuiltinRemoteDesktopUsersSid
        /// </summary>
        BuiltinRemoteDesktopUsersSid = 36,

        /// <summary>
        /// BuiltinPreWindows2000CompatibleAccessSid
        /// </summary>
        BuiltinPreWindows2000CompatibleAccessSid = 35,

        /// <summary>
        /// BuiltinReplicatorSid
        /// </summary>
        BuiltinReplicatorSid = 34,

        /// <summary>
        /// BuiltinBackupOperatorsSid
        /// </summary>
        BuiltinBackupOperatorsSid = 33,

        /// <summary>
        /// BuiltinPrintOperatorsSid
        /// </summary>
        BuiltinPrintOperatorsSid = 32,

        /// <summary>
        /// BuiltinSystemOperatorsSid
        /// </summary>
        BuiltinSystemOperatorsSid = 31,

        /// <summary>
        /// BuiltinAccountOperatorsSid
        /// </summary>
        BuiltinAccountOperatorsSid = 30,

        /// <summary>
        /// BuiltinPowerUsersSid
        /// </summary>
        BuiltinPowerUsersSid = 29,

        /// <summary>
        /// BuiltinGuestsSid
        /// </summary>
        BuiltinGuestsSid = 28,

        /// <summary>
        /// BuiltinUsersSid
        /// </summary>
        BuiltinUsersSid = 27,

        /// <summary>
        /// BuiltinAdministratorsSid
        /// </summary>
        BuiltinAdministratorsSid = 26,

        /// <summary>
        /// BuiltinDomainSid
        /// </summary>
        BuiltinDomainSid = 25,

        /// <summary>
        /// NetworkServiceSid
        /// </summary>
        NetworkServiceSid = 24,

        /// <summary>
        /// LocalServiceSid
        /// </summary>
        LocalServiceSid = 23,

        /// <summary>
        /// LocalSystemSid
        /// </summary>
        LocalSystemSid = 22,

        /// <summary>
        /// LogonIdsSid
        /// </summary>
        LogonIdsSid = 21,

        /// <summary>
        /// RemoteLogonIdSid
        /// </summary>
        RemoteLogonIdSid = 20,

        /// <summary>
        /// TerminalServerSid
        /// </summary>
        TerminalServerSid = 19,

        /// <summary>
        /// RestrictedCodeSid
        /// </summary>
        RestrictedCodeSid = 18,

        /// <summary>
        /// AuthenticatedUserSid
        /// </summary>
        AuthenticatedUserSid = 17,

        /// <summary>
        /// SelfSid
        /// </summary>
        SelfSid = 16,

        /// <summary>
        /// EnterpriseControllersSid
        /// </summary>
        EnterpriseControllersSid = 15,

        /// <summary>
        /// ProxySid
        /// </summary>
        ProxySid = 14,

        /// <summary>
        /// AnonymousSid
        /// </summary>
        AnonymousSid = 13,

        /// <summary>
        /// ServiceSid
        /// </summary>
        ServiceSid = 12,

        /// <summary>
        /// InteractiveSid
        /// </summary>
        InteractiveSid = 11,

        /// <summary>
        /// BatchSid
        /// </summary>
        BatchSid = 10,

        /// <summary>
        /// NetworkSid
        /// </summary>
        NetworkSid = 9,

        /// <summary>
        /// DialupSid
        /// </summary>
        DialupSid = 8,

        /// <summary>
        /// NtAuthoritySid
        /// </summary>
        NtAuthoritySid = 7,

        /// <summary>
        /// CreatorGroupServerSid
        /// </summary>
        CreatorGroupServerSid = 6,

        /// <summary>
        /// CreatorOwnerServerSid
        /// </summary>
        CreatorOwnerServerSid = 5,

        /// <summary>
        /// CreatorGroupSid
        /// </summary>
        CreatorGroupSid = 4,

        /// <summary>
        /// CreatorOwnerSid
        /// </summary>
        CreatorOwnerSid = 3,

        /// <summary>
        /// LocalSid
        /// </summary>
        LocalSid = 2,

        /// <summary>
        /// WorldSid
        /// </summary>
        WorldSid = 1,

        /// <summary>
        /// NullSid
        /// </summary>
        NullSid = 0
    }
}
