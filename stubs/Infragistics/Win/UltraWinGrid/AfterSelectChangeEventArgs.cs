// Stand-in for Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs: raised after the grid's selection changed.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type)
        {
            Type = type;
        }

        /// <summary>
        /// The kind of object whose selection changed (typeof(UltraGridRow) for rows).
        /// </summary>
        public Type Type { get; private set; }
    }
}
