// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabsCollection: the tabs of a tab control,
// by index or key, kept in step with the control's pages.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabsCollection : IEnumerable
    {
        private readonly UltraTabControl _control;
        private readonly List<UltraTab> _tabs = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControl control)
        {
            _control = control;
        }

        public int Count
        {
            get { return _tabs.Count; }
        }

        public UltraTab this[int index]
        {
            get { return _tabs[index]; }
        }

        /// <summary>
        /// Throws KeyNotFoundException when no tab has this key.
        /// </summary>
        public UltraTab this[string key]
        {
            get
            {
                UltraTab tab = _tabs.Find(t => t.Key == key);
                if (tab == null)
                {
                    throw new KeyNotFoundException(key);
                }
                return tab;
            }
        }

        public UltraTab Add(string key, string text)
        {
            UltraTab tab = new UltraTab();
            tab.Key = key;
            tab.Text = text;
            tab.Control = _control;
            _tabs.Add(tab);
            _control.TabPages.Add(tab.TabPage);
            return tab;
        }

        /// <summary>
        /// Adds the tabs with their pages; the control then shows exactly these pages, in the
        /// order of its tabs.
        /// </summary>
        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                tab.Control = _control;
                _tabs.Add(tab);
            }
            _control.TabPages.Clear();
            foreach (UltraTab tab in _tabs)
            {
                _control.TabPages.Add(tab.TabPage);
            }
        }

        public void Clear()
        {
            foreach (UltraTab tab in _tabs)
            {
                tab.Control = null;
            }
            _tabs.Clear();
            _control.TabPages.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return _tabs.GetEnumerator();
        }
    
        public bool Exists(string key)
        {
            return _tabs.Exists(t => t.Key == key);
        }
}
}
