// Stand-in for Infragistics.Win.UltraWinToolbars.UltraToolbarsCollection: the toolbars of a manager.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsCollection : IEnumerable
    {
        private readonly List<UltraToolbar> _toolbars = new List<UltraToolbar>();

        public UltraToolbar this[int index]
        {
            get { return _toolbars[index]; }
        }

        public void AddRange(UltraToolbar[] toolbars)
        {
            _toolbars.AddRange(toolbars);
        }

        public IEnumerator GetEnumerator()
        {
            return _toolbars.GetEnumerator();
        }
    }
}
