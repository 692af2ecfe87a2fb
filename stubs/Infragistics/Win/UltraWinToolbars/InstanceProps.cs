// Stand-in for Infragistics.Win.UltraWinToolbars.InstanceProps: the settings of one instance of a tool on a toolbar or menu.
namespace Infragistics.Win.UltraWinToolbars
{
    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }
}
}
