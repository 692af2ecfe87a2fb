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
        HealthMonitoringPrototype,

        // Names the GPO by container tab uses: the RSoP grid and the container browser.
        GPO_BY_CONTAINER_RSOP = Rsop,
        EnhancedSettings = Rsop,
        GPO_BY_CONTAINER_BROWSER = GpoByContainer,
        LinkProperties = GpoByContainer
    }
}
