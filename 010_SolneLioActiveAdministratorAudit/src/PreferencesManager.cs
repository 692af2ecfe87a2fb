/*
 * Keeps one process-wide registry of preferences sections and relays two notifications to
 * subscribers. Each section is a PreferencesItem that pairs a title with an
 * IPreferencesSectionView. Callers reach the single manager through Instance, register sections
 * through Items.Add, and then look them up by name or enumerate them in the order they were added.
 * The nested collection holds no list of its own; it reads and writes the manager's private list,
 * so Items always reflects the manager's current contents. PreferencesChanged and
 * PreferencesApplied fire only when a caller invokes the matching Notify method.
 */
using System;
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class PreferencesManager
    {
        #region Private Members

        /// <summary>
        /// Created on the first read of Instance and then reused; the constructor is private, so
        /// Instance is the only way to obtain a manager.
        /// </summary>
        private static PreferencesManager _instance;
        /// <summary>
        /// Shared store behind Items; Add appends to it, so enumeration returns sections in the
        /// order they were registered.
        /// </summary>
        private List<PreferencesItem> _itemList = new List<PreferencesItem>();

        #endregion

        #region Constructor

        private PreferencesManager()
        {
        }

        #endregion

        #region Properties

        /// <value>The instance.</value>
        public static PreferencesManager Instance
        {
            get
            {
                // Lazy creation: nothing is built until the first caller asks, and every later
                // call returns the same object.
                if (_instance == null)
                {
                    _instance = new PreferencesManager();
                }

                return _instance;
            }
        }

        #endregion

        #region Preferences Changed Event

        //declare event called PreferencesChanged
        public event EventHandler PreferencesChanged;
        /// <summary>
        /// Called by the preferences window when preferences changes.
        /// </summary>
        public void NotifyPreferencesChanged()
        {
            // Copying the delegate to a local before the null check means a handler removed
            // between the check and the call cannot cause a null invocation.
            EventHandler handler = PreferencesChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion

        #region Preferences Applied Event

        /// <summary>
        /// Called when the user presses OK or clicks Apply.
        /// </summary>
        public event EventHandler PreferencesApplied;
        /// <summary>
        /// Same pattern as NotifyPreferencesChanged; the manager itself is the sender and the event
        /// args carry no data.
        /// </summary>
        public void NotifyPreferencesApplied()
        {
            EventHandler handler = PreferencesApplied;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion

        #region Item Collection Class

        /// <value>A Preferences Item Collection.</value>
        public PreferencesItemCollection Items
        {
            get
            {
                // The wrapper is built once and cached; it holds only a reference back to this
                // manager.
                if (_itemCollection == null)
                {
                    _itemCollection = new PreferencesItemCollection(this);
                }

                return _itemCollection;
            }
        }

        private PreferencesItemCollection _itemCollection;

        /// <summary>
        /// Represents a collection of preferences items.
        /// </summary>
        public class PreferencesItemCollection : IEnumerable<PreferencesItem>
        {
            #region Constructors

            public PreferencesItemCollection(PreferencesManager manager)
            {
                if (manager == null)
                {
                    throw new ArgumentNullException("manager");
                }

                _manager = manager;
            }

            #endregion

            /// <param name="sectionText">Name of section you're searching for.</param>
            /// <returns><see langword="true"/> if section name was found</returns>
            public bool ContainsSection(string sectionText)
            {
                if (sectionText == null)
                {
                    throw new ArgumentNullException("sectionText");
                }

                // Whitespace-only names count as empty, so "  " is rejected just like "".
                if (sectionText.Trim().Length == 0)
                {
                    throw new ArgumentException("Length of sectionText must be greater than 0.");
                }

                foreach (PreferencesItem item in _manager._itemList)
                {
                    // Comparison ignores case under the current culture, so "General" and
                    // "GENERAL" count as the same section.
                    if (item.SectionText.Equals(sectionText, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <param name="sectionText">Section text you want to add.</param>
            /// <param name="sectionView">Section that is being added.</param>
            /// <returns>A Preferences Item.</returns>
            public PreferencesItem Add(string sectionText, IPreferencesSectionView sectionView)
            {
                if (sectionText == null)
                {
                    throw new ArgumentNullException("sectionText");
                }
                if (sectionView == null)
                {
                    throw new ArgumentNullException("sectionView");
                }

                if (sectionText.Trim().Length == 0)
                {
                    throw new ArgumentException("Length of sectionText must be greater than 0.");
                }
                // The duplicate check uses the case-insensitive rule in ContainsSection, so adding
                // "general" after "General" throws.
                if (ContainsSection(sectionText))
                {
                    throw new ArgumentException("Collection already contains section named " + sectionText + ".");
                }

                // The new item is appended to the shared list and returned, so the caller can keep
                // a reference to it.
                PreferencesItem ret = new PreferencesItem(sectionText, sectionView);
                _manager._itemList.Add(ret);

                return ret;
            }


            /// <param name="name">Name of preferences item.</param>
            /// <returns>A preferences item.</returns>
            public PreferencesItem this[string name]
            {
                get
                {
                    foreach (PreferencesItem preferencesItem in _manager._itemList)
                    {
                        // Unlike ContainsSection, this match is exact and case-sensitive: with
                        // "General" stored, this["general"] finds nothing and the getter returns
                        // null.
                        if (preferencesItem.SectionText.Equals(name))
                        {
                            return preferencesItem;
                        }
                    }

                    return null;
                }
            }

            PreferencesManager _manager;

            #region IEnumerable  Members

            System.Collections.Generic.IEnumerator<PreferencesItem> System.Collections.Generic.IEnumerable<PreferencesItem>.GetEnumerator()
            {
                // Both enumerators walk the live manager list, so calling Add during a foreach
                // over Items makes List<T> throw InvalidOperationException.
                return _manager._itemList.GetEnumerator();
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return _manager._itemList.GetEnumerator();
            }

            #endregion
        }

        #endregion
    }
}
