/*
 * Holds the result of a registry-to-policy lookup: the policy's display name, slash-separated
 * category path, source file and enabled/disabled values, plus the element kind and display name
 * for presentation entries. AdmxPolicyReader creates one instance per lookup key. When a registry
 * value matches, it sets Value and IsEnabled on that same instance, so returned objects are shared
 * between calls. Empty is one shared instance that marks "no match".
 */
using System;
using System.Linq;

namespace Solnelio.Common.AdmxReader
{
    public sealed class AdmxPolicyInfo
    {
        #region Private Fields
        private bool _IsEmpty;
        /// <summary>
        /// Built through the private constructor, so only IsEmpty is true and every other field
        /// keeps its default.
        /// </summary>
        public static AdmxPolicyInfo Empty = new AdmxPolicyInfo(true);

        /// <summary>
        /// The same "1" and "0" defaults that AdmxPolicy falls back to when a file gives no values.
        /// </summary>
        private string _EnabledValue = "1";
        private string _DisabledValue = "0";
        private string _PresentationDisplayName = string.Empty;
        private string _PolicyDisplayName;
        private bool _IsEnabled;
        private string _PolicyFileName;
        private string _EnabledDisabledValue;
        private string _Value;
        private string _PolicyPath;
        private bool _IsPresentation;
        private WpPresentationElementType _PresentationType;
        #endregion

        #region Constructors

        public AdmxPolicyInfo(string policyDisplayName, string policyPath)
        {
            if (string.IsNullOrEmpty(policyDisplayName))
            {
                throw new ArgumentNullException("policyDisplayName");
            }

            if (string.IsNullOrEmpty(policyPath))
            {
                throw new ArgumentNullException("policyPath");
            }

            this._PolicyDisplayName = policyDisplayName;

            // The path is stored in slash form, whether it arrives through this constructor or
            // through the PolicyPath setter.
            this._PolicyPath = ConvertPolicySeperator(policyPath);
        }

        private AdmxPolicyInfo(bool empty)
        {
            this._IsEmpty = empty;
        }
        #endregion

        #region Public Property Map

        public bool IsEmpty
        {
            get { return _IsEmpty; }
        }

        public string EnabledValue
        {
            get { return _EnabledValue; }
            internal set { _EnabledValue = value; }
        }

        public string DisabledValue
        {
            get { return _DisabledValue; }
            internal set { _DisabledValue = value; }
        }

        public string PresentationDisplayName
        {
            get { return _PresentationDisplayName; }
            internal set { _PresentationDisplayName = value; }
        }

        public string PolicyDisplayName
        {
            get { return _PolicyDisplayName; }
            internal set { _PolicyDisplayName = value; }
        }

        public bool IsEnabled
        {
            get { return _IsEnabled; }
            internal set { _IsEnabled = value; }
        }

        public string PolicyFileName
        {
            get { return _PolicyFileName; }
            internal set { _PolicyFileName = value; }
        }

        /// <summary>
        /// Setting a non-empty value recomputes IsEnabled by exact, case-sensitive comparison with
        /// EnabledValue, so EnabledValue must be set first. With EnabledValue "1", setting "1"
        /// enables while "0" or "2" disables. Null or empty leaves IsEnabled as it was.
        /// </summary>
        internal string EnabledDisabledValue
        {
            get { return _EnabledDisabledValue; }
            set
            {
                _EnabledDisabledValue = value;

                if (!string.IsNullOrEmpty(_EnabledDisabledValue))
                {
                    if (_EnabledDisabledValue == this._EnabledValue)
                    {
                        _IsEnabled = true;
                    }
                    else
                    {
                        _IsEnabled = false;
                    }
                }
            }
        }

        public string Value
        {
            get { return _Value; }
            internal set { _Value = value; }
        }

        public string PolicyPath
        {
            get { return _PolicyPath; }
            internal set
            {
                _PolicyPath = value;
                _PolicyPath = ConvertPolicySeperator(_PolicyPath);
            }
        }

        public bool IsPresentation
        {
            get { return _IsPresentation; }
            set { _IsPresentation = value; }
        }

        public WpPresentationElementType PresentationType
        {
            get { return _PresentationType; }
            set { _PresentationType = value; }
        }
        #endregion

        #region Private Memebers
        /// <summary>
        /// Turns the reader's semicolon category paths into slash form, so "Root;Mid;Leaf" becomes
        /// "Root/Mid/Leaf".
        /// </summary>
        private static string ConvertPolicySeperator(string path)
        {
            if (path.Contains(";"))
            {
                path = path.Replace(";", "/");
            }
            return path;
        }
        #endregion
    }
}
