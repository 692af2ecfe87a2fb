// Stand-in for Infragistics.Win.UltraWinToolbars.OptionSet: a keyed group of state buttons.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public class OptionSet : KeyedSubObjectBase
    {
        public OptionSet(string key)
        {
            Key = key;
        }
    }
}
