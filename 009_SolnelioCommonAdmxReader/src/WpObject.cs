/*
 * Serves as the base for named policy objects. The name is required at construction, and equality
 * and hashing both use it case-insensitively, so objects with the same name match each other as
 * keys and in list searches.
 */
using System;

namespace Solnelio.Common.AdmxReader
{
    public abstract class WpObject
    {
        #region Fields

        private string _DisplayName;
        private string _Description;
        private string _Name;

        #endregion

        #region Constructors

        protected WpObject(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }
            _Name = name;
        }

        #endregion

        #region Public Properties

        public string DisplayName
        {
            get { return _DisplayName; }
            protected internal set { _DisplayName = value; }
        }

        public string Description
        {
            get { return _Description; }
            protected internal set { _Description = value; }
        }

        public string Name
        {
            get { return _Name; }
            protected internal set{ _Name = value; }
        }

        #endregion

        #region Public Methods

        public override string ToString()
        {
            return string.Format("Name={0};DisplayName={1}", Name, DisplayName);
        }
        
        /// <summary>
        /// Compares only the names, case-insensitively under the current culture; display name and
        /// description are ignored, and anything that is not a WpObject yields false.
        /// </summary>
        public override bool Equals(object obj)
        {
            WpObject target = obj as WpObject;
            if (target == null)
            {
                return false;
            }
            return (string.Compare(target.Name, Name, true) == 0);
        }

        /// <summary>
        /// Uses the current culture's case-insensitive hash so that objects equal under Equals,
        /// such as Cat and CAT, get the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return StringComparer.CurrentCultureIgnoreCase.GetHashCode(Name);
        }
        
        #endregion
    }
}
