using System.Collections.Generic;

namespace Solnelio.Common.AdmxReader
{
    public abstract class WpPolicy : WpObject
    {
        private WpGPOClass _Class;
        private string _RegistryKey;
        private WpSupportedOn _SupportedOn;
        private List<string> _ValueNames = new List<string>();
        private string _EnabledValue;
        private string _DisabledValue;
        private string _CategoryPath;
        private string _ExplainText;
        private string _PolicyFileName;

        protected WpPolicy(string name) : base(name) { }

        /// <summary>
        /// Returns the class to which this policy belongs.
        /// </summary>
        public WpGPOClass Class
        {
            get
            {
                return _Class;
            }
            protected internal set
            {
                _Class = value;
            }
        }

        public string RegistryKey
        {
            get
            {
                return _RegistryKey;
            }
            protected internal set
            {
                _RegistryKey = value;
            }
        }

        public WpSupportedOn SupportedOn
        {
            get
            {
                return _SupportedOn;
            }
            protected internal set
            {
                _SupportedOn = value;
            }
        }

        /// <summary>
        ///  Contains one or more value names that are contained in a sub-key of a specific
        /// policy setting. The name field denotes the name of the policy setting (for
        /// example, an element from Computer Configuration/Administrative
        /// Templates/Registry/&lt;Policy&gt;), where policy may then contain many value
        /// names since it may have a large number of subdivisions. A policy may contain none or
        /// multiple &lt;valueName&gt; elements.
        /// </summary>
        public List<string> ValueNames
        {
            get { return _ValueNames; }
            // A setter can replace the list with null, and ContainsEmptyValueNames then throws.
            internal set { _ValueNames = value; }
        }

        /// <summary>
        /// True only when the list is empty. Null or blank entries inside the list do not count.
        /// </summary>
        public bool ContainsEmptyValueNames
        {
            get
            {
                if (_ValueNames.Count == 0) return true;
                return false;
            }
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

        public string CategoryPath
        {
            get { return _CategoryPath; }
            internal set { _CategoryPath = value; }
        }

        public string ExplainText
        {
            get { return _ExplainText; }
            internal set { _ExplainText = value; }
        }

        public string PolicyFileName
        {
            get { return _PolicyFileName; }
            internal set { _PolicyFileName = value; }
        }
    }
}
