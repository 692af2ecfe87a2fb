// Stand-in for Infragistics.Win.UltraWinListView.CheckBoxStyle.
namespace Infragistics.Win.UltraWinListView
{
    public enum CheckBoxStyle
    {
        None = 0,
        CheckBox = 1
    }
}
