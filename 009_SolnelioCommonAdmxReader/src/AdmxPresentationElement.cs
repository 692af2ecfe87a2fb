/*
 * Defines the presentation elements that describe a policy's settings. An abstract base holds the
 * id, display name, registry key, value name and required flag, and checkbox and decimal kinds
 * extend it. AdmxPolicyReader reads RegistryKey and ValueName to build lookup keys, and uses each
 * element's concrete class to pick its presentation type.
 */
using System;

namespace Solnelio.Common.AdmxReader
{
    public abstract class AdmxPresentationElement
    {
        #region Private Members
        private string _Id;
        private string _DisplayName = string.Empty;
        private string _RegistryKey;
        private string _ValueName;
        private bool _Required;
        #endregion

        #region Constructors
        /// <summary>
        /// Every constructor chains here, so an element always has a non-empty id.
        /// </summary>
        protected AdmxPresentationElement(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentNullException("id");
            }
            _Id = id;
        }


        /// <summary>
        /// Leaves the registry key and value name null, so the reader adds no "key;valueName" entry
        /// for such an element.
        /// </summary>
        protected AdmxPresentationElement(string id, string displayName)
            : this(id)
        {
            _DisplayName = displayName;
        }

        protected AdmxPresentationElement(string id, string displayName, string key, string valueName)
            : this(id)
        {
            _DisplayName = displayName;
            _RegistryKey = key;
            _ValueName = valueName;
        }
        #endregion

        #region Public Properties
        public string Id
        {
            get { return _Id; }
            protected internal set { _Id = value; }
        }

        public string DisplayName
        {
            get { return _DisplayName; }
            protected internal set { _DisplayName = value; }
        }

        public string RegistryKey
        {
            get { return _RegistryKey; }
            protected internal set { _RegistryKey = value; }
        }

        public string ValueName
        {
            get { return _ValueName; }
            protected internal set { _ValueName = value; }
        }

        public bool Required
        {
            get { return _Required; }
            protected internal set { _Required = value; }
        }

        /// <summary>
        /// Gives "id;displayName", such as "Count;Item count", or "Count;" while the display name
        /// is still the empty default.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0};{1}", _Id, _DisplayName);
        }
        #endregion
    }


    public sealed class AdmxCheckboxElement : AdmxPresentationElement
    {
        #region Private Fields
        /// <summary>
        /// The values written for a checked or unchecked box; they have public setters, unlike the
        /// base properties.
        /// </summary>
        private string _TrueValue;
        private string _FalseValue;
        #endregion

        #region Constructors
        internal AdmxCheckboxElement(string id, string displayName, string key, string valueName)
            : base(id, displayName, key, valueName)
        {
        }
        #endregion

        #region Public Properties

        public string TrueValue
        {
            get { return _TrueValue; }
            set { _TrueValue = value; }
        }

        public string FalseValue
        {
            get { return _FalseValue; }
            set { _FalseValue = value; }
        }
        #endregion
    }

    public sealed class AdmxDecimalElement : AdmxPresentationElement
    {
        #region Private Fields
        /// <summary>
        /// Stays 0 until internal code sets MaxValue.
        /// </summary>
        private decimal _maxValue;
        #endregion

        #region Constructors

        internal AdmxDecimalElement(string id, string displayName, string key, string valueName)
            : base(id, displayName, key, valueName)
        {
        }
        #endregion

        #region Public Properties
        public decimal MaxValue
        {
            get { return _maxValue; }
            internal set { _maxValue = value; }
        }
        #endregion
    }
}
