// Stand-in for Infragistics.Win.UltraWinGrid.GroupByBox: the area above the grid for grouping columns.
namespace Infragistics.Win.UltraWinGrid
{
    public class GroupByBox
    {
        public bool Hidden { get; set; }
            public Appearance Appearance { get; set; }

        public Appearance BandLabelAppearance { get; set; }

        public Appearance PromptAppearance { get; set; }

        public UIElementBorderStyle BorderStyle { get; set; }
}
}
