// Stand-in for Infragistics.Win.UltraWinProgressBar.UltraProgressBar: a progress bar.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    public class UltraProgressBar : ProgressBar
    {
        public void IncrementValue(int amount)
        {
            Increment(amount);
        }
    }
}
