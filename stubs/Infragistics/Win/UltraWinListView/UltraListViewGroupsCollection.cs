// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewGroupsCollection: the groups of a list
// view, by index or key, kept in the list view's own groups.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewGroupsCollection : IEnumerable
    {
        private readonly ListView _listView;
        private readonly List<UltraListViewGroup> _groups = new List<UltraListViewGroup>();

        internal UltraListViewGroupsCollection(ListView listView)
        {
            _listView = listView;
        }

        public UltraListViewGroup this[int index]
        {
            get { return _groups[index]; }
        }

        /// <summary>
        /// Null when no group has this key.
        /// </summary>
        public UltraListViewGroup this[string key]
        {
            get { return _groups.Find(g => g.Key == key); }
        }

        public bool Exists(string key)
        {
            return this[key] != null;
        }

        /// <summary>
        /// Whether a group has this key.
        /// </summary>
        public bool Contains(string key)
        {
            return Exists(key);
        }

        public UltraListViewGroup Add(UltraListViewGroup group)
        {
            _groups.Add(group);
            _listView.Groups.Add(group.Group);
            return group;
        }

        public void Insert(int index, UltraListViewGroup group)
        {
            _groups.Insert(index, group);
            _listView.Groups.Insert(index, group.Group);
        }

        public void Remove(UltraListViewGroup group)
        {
            _groups.Remove(group);
            _listView.Groups.Remove(group.Group);
        }

        public void Clear()
        {
            _groups.Clear();
            _listView.Groups.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return _groups.GetEnumerator();
        }

        public void AddRange(UltraListViewGroup[] groups)
        {
            foreach (UltraListViewGroup group in groups)
                Add(group);
        }
}
}
