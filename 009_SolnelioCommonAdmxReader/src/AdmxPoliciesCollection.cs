/*
 * Wraps a List of AdmxPolicy behind the IList interface, passing every positional and collection
 * member straight to the inner list. Unlike AdmxCategoryCollection it is flat, so the name indexer
 * searches only its own items.
 */
using System.Collections.Generic;
using System;
using System.Collections;

namespace Solnelio.Common.AdmxReader
{
    public sealed class AdmxPoliciesCollection : IList<AdmxPolicy>
    {
        List<AdmxPolicy> _innerList;

        public AdmxPoliciesCollection()
        {
            _innerList = new List<AdmxPolicy>();
        }

        private List<AdmxPolicy> InnerList
        {
            get { return _innerList; }
        }

        #region IListT<AdmxPolicy> Members

        /// <summary>
        /// Reads _innerList directly while the other members go through InnerList; both refer to
        /// the list created in the constructor.
        /// </summary>
        public int IndexOf(AdmxPolicy item)
        {
            return _innerList.IndexOf(item);
        }

        public void Insert(int index, AdmxPolicy item)
        {
            InnerList.Insert(index, item);
        }

        /// <summary>
        /// For an index outside 0 to Count-1, RemoveAt and the int indexer throw
        /// ArgumentOutOfRangeException from List; Insert also accepts Count, which appends.
        /// </summary>
        public void RemoveAt(int index)
        {
            InnerList.RemoveAt(index);
        }

        public AdmxPolicy this[int index]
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

        /// <summary>
        /// Returns the first policy whose name matches case-insensitively, found via List.Find, or
        /// null when none does.
        /// </summary>
        public AdmxPolicy this[string name]
        {
            get 
            {
                return InnerList.Find(delegate(AdmxPolicy thePolicy) { return (0 == string.Compare(name, thePolicy.Name, true)); });
            }
        }
        
        #endregion

        #region ICollectionT<AdmxPolicy> Members

        public void Add(AdmxPolicy item)
        {
            InnerList.Add(item);
        }

        public void Clear()
        {
            InnerList.Clear();
        }

        public bool Contains(AdmxPolicy item)
        {
            return InnerList.Contains(item);
        }

        public void CopyTo(AdmxPolicy[] array, int arrayIndex)
        {
            InnerList.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return InnerList.Count; }
        }

        /// <summary>
        /// Always false, since every mutating member is open to callers.
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(AdmxPolicy item)
        {
            return InnerList.Remove(item);
        }

        #endregion 

        #region IEnumerableT<AdmxPolicy> Members

        public IEnumerator<AdmxPolicy> GetEnumerator()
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
