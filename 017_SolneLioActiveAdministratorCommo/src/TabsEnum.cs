namespace SolneLio.Active_Administrator.Common
{    
    /// <summary>
    /// Values are implicit from 0, so inserting a tab renumbers the ones after it.
    /// </summary>
    public enum TabsEnum : int
    {
        Gpo,
        GpoByContainer,
        GpoRepository,
        GpoHistory,
        Rsop,
        ClientSideTroubleshooting,
        ActiveTemplates,
        NativePermissions,
        HealthMonitoringPrototype
    }
}
