/*
 * Tracks domain controllers by name, keeping a dictionary from name to DomainController alongside
 * a StringCollection of the same names in the order they were added; each add, remove and clear
 * updates both, so Count and Names match the dictionary keys. A name can be added before its
 * DomainController is known and is stored with a null value until Update supplies one.
 * ReadFromConfigFile and WriteToConfigFile move the name list to and from the ManagedDCs setting,
 * saving it on write.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.Collections.Specialized;

namespace SolneLio.Active_Administrator.Common
{
    public class DomainControllerList
    {
        private Dictionary<string, DomainController> _dictionary;
        private StringCollection _names;

        public DomainControllerList()
        {
            _dictionary = new Dictionary<string, DomainController>();
            _names = new StringCollection();
        }

        /// <summary>
        /// The given collection is kept, not copied, so later changes through this object alter the
        /// caller's collection; a repeated name makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public DomainControllerList(StringCollection nameCol)
        {
            _dictionary = new Dictionary<string, DomainController>();
            _names = nameCol;

            if (_names == null)
            {
                _names = new StringCollection();
            }

            foreach (string dcName in _names)
            {
                _dictionary.Add(dcName, null);
            }
        }

        public void ReadFromConfigFile()
        {
            _dictionary.Clear();
            _names.Clear();

            if (Properties.Settings.Default.ManagedDCs == null)
            {
                Properties.Settings.Default.ManagedDCs = new StringCollection();
            }

            // Empty or null entries in the stored setting are skipped, and Add ignores repeats, so
            // a duplicate name is loaded once.
            foreach (string dcName in Properties.Settings.Default.ManagedDCs)
            {
                if (!String.IsNullOrEmpty(dcName))
                {
                    Add(dcName);
                }
            }
        }

        public void WriteToConfigFile()
        {
            if (Properties.Settings.Default.ManagedDCs == null)
            {
                Properties.Settings.Default.ManagedDCs = new StringCollection();
            }

            Properties.Settings.Default.ManagedDCs.Clear();

            foreach (string dcName in _names)
            {
                Properties.Settings.Default.ManagedDCs.Add(dcName);
            }

            Properties.Settings.Default.Save();
        }


        public int Count
        {
            get { return _names.Count; }
        }

        public StringCollection Names
        {
            get { return _names; }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name, and returns null for a name that was
        /// added as text but never updated.
        /// </summary>
        public DomainController Get(string key)
        {
            return _dictionary[key];
        }

        /// <summary>
        /// The list can contain null entries for names whose DomainController has not been set.
        /// </summary>
        public List<DomainController> GetDCs()
        {
            List<DomainController> list = new List<DomainController>();

            foreach (DomainController dc in _dictionary.Values)
            {
                list.Add(dc);
            }

            return list;
        }

        public void Add(DomainController dc)
        {
            if (_dictionary.ContainsKey(dc.Name))
            {
                return;
            }

            _dictionary.Add(dc.Name, dc);
            _names.Add(dc.Name);

        }

        public void Add(string dcName)
        {
            if (_dictionary.ContainsKey(dcName))
            {
                return;
            }

            _dictionary.Add(dcName, null);
            _names.Add(dcName);
        }

        public void Remove(DomainController dc)
        {
            _dictionary.Remove(dc.Name);
            _names.Remove(dc.Name);
        }

        public void Remove(string dcName)
        {
            _dictionary.Remove(dcName);
            _names.Remove(dcName);
        }

        /// <summary>
        /// An existing name only has its value replaced; otherwise the controller is added keyed by
        /// dc.Name, which is used in place of dcName.
        /// </summary>
        public void Update(string dcName, DomainController dc)
        {
            if (_dictionary.ContainsKey(dcName))
            {
                _dictionary[dcName] = dc;
                return;
            }

            Add(dc);
        }

        public void Clear()
        {
            _dictionary.Clear();
            _names.Clear();
        }

    }


}
