// Stand-in for Infragistics.Win.UltraWinToolbars.ToolbarSettings: defaults for all toolbars of a manager.
namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolbarSettings
    {
        public DefaultableBoolean FillEntireRow { get; set; }
    

        public DefaultableBoolean AllowCustomize { get; set; }
}
}
