// Stand-in for Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.
namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle
    {
        Default = 0,
        Continuous = 1
    }
}
