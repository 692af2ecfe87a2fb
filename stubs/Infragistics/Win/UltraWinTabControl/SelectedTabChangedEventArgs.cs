// Stand-in for Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs: the newly selected tab.
using System;

namespace Infragistics.Win.UltraWinTabControl
{
    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab)
        {
            Tab = tab;
        }

        public UltraTab Tab { get; private set; }
    }
}
