// Stand-in for Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroupsCollection: the groups of a
// bar, by index or key, in the order added.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarGroupsCollection : IEnumerable
    {
        private readonly UltraExplorerBar _bar;
        private readonly List<UltraExplorerBarGroup> _groups = new List<UltraExplorerBarGroup>();

        internal UltraExplorerBarGroupsCollection(UltraExplorerBar bar)
        {
            _bar = bar;
        }

        public int Count
        {
            get { return _groups.Count; }
        }

        public UltraExplorerBarGroup this[int index]
        {
            get { return _groups[index]; }
        }

        /// <summary>
        /// Throws KeyNotFoundException when no group has this key.
        /// </summary>
        public UltraExplorerBarGroup this[string key]
        {
            get
            {
                UltraExplorerBarGroup group = _groups.Find(g => g.Key == key);
                if (group == null)
                {
                    throw new KeyNotFoundException(key);
                }
                return group;
            }
        }

        public void AddRange(UltraExplorerBarGroup[] groups)
        {
            foreach (UltraExplorerBarGroup group in groups)
            {
                group.Bar = _bar;
                _groups.Add(group);
                _bar.AddGroupHeader(group);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _groups.GetEnumerator();
        }
    }
}
