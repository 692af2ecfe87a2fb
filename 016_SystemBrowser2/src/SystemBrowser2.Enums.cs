namespace SystemBrowser2
{
    /// <summary>
    /// Members are the Win32 constants of the same names (EnumServicesStatus); only those the
    /// declarations name are listed.
    /// </summary>
    public enum ServiceTypesEnum
    {
        SERVICE_WIN32 = 48,
    }

    public enum ServiceStatesMaskEnum
    {
        SERVICE_ACTIVE = 1,
        SERVICE_STATE_ALL = 3,
    }

    /// <summary>
    /// The enums below are used only as property and parameter types; no declaration names a
    /// member of them.
    /// </summary>
    public enum ServiceStatesEnum
    {
    }

    public enum ServiceStartTypeEnum
    {
    }

    public enum ServiceErrorControlEnum
    {
    }

    public enum ServiceAcceptEnum
    {
    }

    public enum ServiceControlsEnum
    {
    }

    public enum ServerTypeEnum
    {
    }

    public enum TaskFlagsEnum
    {
    }

    public enum UserTypeEnum
    {
    }

    public enum WellKnownGroupTypeEnum
    {
    }
}
