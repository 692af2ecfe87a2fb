/*
 * Describes one policy namespace taken from an ADMX file together with its ADML resource file, and
 * builds a category's chain of parent display names. Create reads the target namespace and prefix
 * from the ADMX file and stores both file paths, and AdmlResources opens the ADML file on first
 * use. GetReferencedCategories follows parentCategory links. When a name carries a prefix, it
 * switches to another namespace through AdmxNamespaceManager.Namespaces, so that dictionary must
 * already hold the referenced namespace.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Xml;

namespace Solnelio.Common.AdmxReader
{
    internal sealed class AdmxNamespace
    {
        #region Constants

        private const string POLICY_XML_SCHEMA = "http://schemas.microsoft.com/GroupPolicy/2006/07/PolicyDefinitions";

        #endregion

        #region Fields

        private string _AmdxFileName;
        private string _AdmlFileName;
        private string _Namespace;
        private string _Prefix;
        private AdmlResourceReader _AdmlResources;
        private XmlDocument _PolicyDocument;
        private XmlNamespaceManager _XmlNamespaceManager;
        /// <summary>
        /// Collects results across the recursive GetParentCategory calls; GetReferencedCategories
        /// replaces it with a new list on each call.
        /// </summary>
        private List<string> _CategoryList = new List<string>(); 

        #endregion

        #region Constructors

        public AdmxNamespace()
        {

        }

        #endregion 

        #region Internal Properties

        internal string AmdxFileName
        {
            get  {return _AmdxFileName; }
            set { _AmdxFileName = value; }
        }

        internal string AdmlFileName
        {
            get { return _AdmlFileName; }
            set{ _AdmlFileName = value; }
        }

        internal string Namespace
        {
            get { return _Namespace; }
            set { _Namespace = value; }
        }

        internal string Prefix
        {
            get { return _Prefix; }
            set { _Prefix = value; }
        }

        /// <summary>
        /// Created lazily on first access from _AdmlFileName, so that path must be set beforehand,
        /// as Create does; the reader constructor throws if the path is null or empty.
        /// </summary>
        internal AdmlResourceReader AdmlResources
        {
            get
            {
                if (_AdmlResources == null)
                {
                    _AdmlResources = new AdmlResourceReader(_AdmlFileName);
                }
                return _AdmlResources;
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Returns a flat list that contains parent, grand-parent and so on. The categories
        /// are returned as is and it's the responsibility of the caller to post-process the
        /// categories.
        /// </summary>
        /// <param name="categoryName">Category name as defined in admx file.</param>
        /// <returns>List of parent, grand-parent and so on.</returns>
        internal List<string> GetReferencedCategories(string categoryName)
        {
            // A fresh list per call keeps out the results of earlier calls. The caller receives
            // this list itself, ordered from the given category up to its top-most parent.
            _CategoryList = new List<string>();
            GetParentCategory(categoryName);
            return _CategoryList;
        }

        /// <summary>
        /// Each call, including each recursive step, reloads the ADMX file and rebuilds the
        /// namespace manager into the shared fields.
        /// </summary>
        private void GetParentCategory(string categoryName)
        {
            _PolicyDocument = new XmlDocument();
            _PolicyDocument.Load(_AmdxFileName);

            _XmlNamespaceManager = new XmlNamespaceManager(_PolicyDocument.NameTable);
            _XmlNamespaceManager.AddNamespace("ns", POLICY_XML_SCHEMA);
            // When the root element is not found under the policy schema namespace, ns is added
            // again with an empty namespace URI, so the same XPath strings are used for both kinds
            // of file.
            if (_PolicyDocument.SelectSingleNode("ns:policyDefinitions", _XmlNamespaceManager) == null)
            {
                _XmlNamespaceManager.AddNamespace("ns", "");
            }

            string admlDisplayName = null;

            // A prefixed name such as p:Cat points into another namespace. The prefix p is looked
            // up among the using elements, and its namespace attribute indexes
            // AdmxNamespaceManager.Namespaces. That namespace then resolves Cat, its whole list is
            // appended, and the walk in this file ends.
            if (categoryName.Contains(":"))
            {
                string[] prefixParent = categoryName.Split(new char[] { ':' });

                // Find system policies namespace
                XmlNode policySysNamespaces =
                    _PolicyDocument.SelectSingleNode("ns:policyDefinitions/ns:policyNamespaces/ns:using[@prefix = '"
                    + prefixParent[0] + "']", _XmlNamespaceManager);

                AdmxNamespace systemAdmxNamespace =
                    AdmxNamespaceManager.Namespaces[policySysNamespaces.Attributes["namespace"].Value];

                List<string> catList = systemAdmxNamespace.GetReferencedCategories(prefixParent[1]);

                foreach (string item in catList)
                {
                    _CategoryList.Add(item);
                }

                return;
            }

            // Looks up the category by exact name in this file. Its displayName reference is
            // resolved through the ADML reader and appended before the parent is visited, so the
            // list runs from child to parent.
            XmlNode rdcNameNode = _PolicyDocument.SelectSingleNode("ns:policyDefinitions/ns:categories/"
                + "ns:category[@name='" + categoryName + "']", _XmlNamespaceManager);

            // Add current category
            admlDisplayName = AdmlResources.GetString(rdcNameNode.Attributes["displayName"].Value);

            _CategoryList.Add(admlDisplayName);

            // Recursion stops at a category with no parentCategory element; a prefixed parent ref
            // moves the next step into the other namespace.
            if (rdcNameNode.SelectSingleNode("ns:parentCategory",
                _XmlNamespaceManager) != null)
            {
                // Recursive call
                this.GetParentCategory(rdcNameNode.SelectSingleNode("ns:parentCategory",
                    _XmlNamespaceManager).Attributes["ref"].Value);
            }
        }

        /// <summary>
        /// Reads only the target element here; categories are read later by GetParentCategory,
        /// which opens the file again.
        /// </summary>
        internal static AdmxNamespace Create(string admxFile, string admlFile)
        {
            AdmxNamespace admxNamespace = new AdmxNamespace();

            XmlDocument policyDocument = new XmlDocument();

            policyDocument.Load(admxFile);

            XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(policyDocument.NameTable);
            xmlNamespaceManager.AddNamespace("ns", POLICY_XML_SCHEMA);
            if (policyDocument.SelectSingleNode("ns:policyDefinitions", xmlNamespaceManager) == null)
            {
                xmlNamespaceManager.AddNamespace("ns", "");
            }

            // Retrieve target policy namespace
            XmlNode namespaceNode = policyDocument.SelectSingleNode("ns:policyDefinitions/ns:policyNamespaces/" +
                "ns:target", xmlNamespaceManager);

            admxNamespace._Namespace = namespaceNode.Attributes["namespace"].Value;
            admxNamespace._Prefix = namespaceNode.Attributes["prefix"].Value;
            admxNamespace._AmdxFileName = admxFile;
            admxNamespace._AdmlFileName = admlFile;

            return admxNamespace;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns only the target namespace string read by Create; it is null for an instance
        /// built with the parameterless constructor.
        /// </summary>
        public override string ToString()
        {
            return _Namespace;
        }

        #endregion
    }
}
