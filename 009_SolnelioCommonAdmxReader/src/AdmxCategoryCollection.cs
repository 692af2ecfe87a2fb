/*
 * Wraps a List of AdmxCategory behind the IList interface. Positional members and Add, Remove and
 * Clear work on the top-level list only, while the string indexer and both Contains overloads
 * search the whole tree, including nested Categories. That search stores its hit in the
 * _lookupCategory field, so each lookup clears the field first and reads it afterwards.
 */
using System.Collections.Generic;
using System;
using System.Collections;

namespace Solnelio.Common.AdmxReader
{
    public sealed class AdmxCategoryCollection : IList<AdmxCategory>
    {
        List<AdmxCategory> _innerList;
        private AdmxCategory _lookupCategory;

        public AdmxCategoryCollection()
        {
            _innerList = new List<AdmxCategory>();
        }

        private List<AdmxCategory> InnerList
        {
            get { return _innerList; }
        }

        public AdmxCategory this[string name]
        {
            get 
            {
                _lookupCategory = null;
                FindCategory(this, name);
                return _lookupCategory;
            }
        }

        /// <summary>
        /// Searches depth-first and case-insensitively: each item is compared, then its children
        /// are searched. The break leaves only the current level's loop, so outer levels keep
        /// looping, and a later match found elsewhere overwrites an earlier one in _lookupCategory.
        /// </summary>
        private void FindCategory(AdmxCategoryCollection list, string name)
        {
            foreach (AdmxCategory item in list)
            {
                if (0 == string.Compare(item.Name, name, true))
                {
                    _lookupCategory = item;
                    break;
                }
                FindCategory(item.Categories, name);
            }
        }

        #region IListT<AdmxCategoryCollection> Members

        /// <summary>
        /// IndexOf and Remove use List's default equality, which here is WpObject.Equals, so
        /// another instance whose name differs only in case counts as equal; both look at the top
        /// level only.
        /// </summary>
        public int IndexOf(AdmxCategory item)
        {
            return InnerList.IndexOf(item);
        }

        public void Insert(int index, AdmxCategory item)
        {
            InnerList.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            InnerList.RemoveAt(index);
        }

        /// <summary>
        /// Indexes the top level only, unlike the string indexer.
        /// </summary>
        public AdmxCategory this[int index]
        {
            get
            {
                return InnerList[index];
            }
            set
            {
                InnerList[index] = value;
            }
        }

        #endregion

        #region ICollectionT<AdmxCategory> Members

        public void Add(AdmxCategory item)
        {
            InnerList.Add(item);
        }

        public void Clear()
        {
            InnerList.Clear();
        }

        /// <summary>
        /// Matches by name anywhere in the tree rather than by reference, so item must not be null
        /// because its Name is read.
        /// </summary>
        public bool Contains(AdmxCategory item)
        {
            _lookupCategory = null;
            FindCategory(this, item.Name);
            return (_lookupCategory != null);
        }

        public bool Contains(string categoryName)
        {
            _lookupCategory = null;
            FindCategory(this, categoryName);
            return (_lookupCategory != null);
        }

        public void CopyTo(AdmxCategory[] array, int arrayIndex)
        {
            InnerList.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return InnerList.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(AdmxCategory item)
        {
            return InnerList.Remove(item);
        }

        #endregion

        #region IEnumerableT<AdmxCategory> Members

        public IEnumerator<AdmxCategory> GetEnumerator()
        {
            return InnerList.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return InnerList.GetEnumerator();
        }

        #endregion
    }
}
