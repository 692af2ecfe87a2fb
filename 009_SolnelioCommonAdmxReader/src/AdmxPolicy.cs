/*
 * Parses one ADMX policy-definitions file into AdmxPolicy objects. Display text, explain text and
 * category names are resolved through the ADML resources held by AdmxNamespace entries.
 * GetPolicies drives the work: it loads the XML document and namespace manager, maps each using
 * prefix (and the file's own target, under "local") to a registered AdmxNamespace, and builds the
 * category chains before it walks the policy elements. All of this state lives in static fields,
 * so each GetPolicies call replaces what the previous call left, and the helpers read whichever
 * file was loaded last. AdmxNamespaceManager.Namespaces and
 * AdmlResourceReader.SupportedOnResources must be filled before any file is parsed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace Solnelio.Common.AdmxReader
{
    public sealed class AdmxPolicy : WpPolicy
    {
        #region Private fields
        /// <summary>
        /// Namespace URI that ADMX root elements are expected to use; it is bound to the "ns"
        /// prefix that every XPath query in this class relies on.
        /// </summary>
        private const string POLICY_XML_SCHEMA = "http://schemas.microsoft.com/GroupPolicy/2006/07/PolicyDefinitions";
        private string _Namespace;
        private string _Prefix;
        private AdmxPresentation _presentation;
        /// <summary>
        /// Maps each category's name attribute in the current file to the display names of that
        /// category and its ancestors, nearest first; ParseCategoryPath turns one of these lists
        /// into a semicolon path.
        /// </summary>
        static Dictionary<string, List<string>> _CategoryList = new Dictionary<string, List<string>>();
        static XmlDocument _PolicyDocument;
        static XmlNamespaceManager _XmlNamespaceManager;
        /// <summary>
        /// Keyed by the prefix of each using element, plus "local" for the file's target namespace;
        /// a reference such as "prefix:name" is resolved through the entry for its prefix.
        /// </summary>
        static Dictionary<string, AdmxNamespace> _References;
        /// <summary>
        /// Names the category whose list GetParentCategory appends to while it climbs the parent
        /// chain; LoadCategories sets it before each top-level call.
        /// </summary>
        static string _CurrentRootCategory;
        #endregion

        #region Contructors

        /// <summary>
        /// Requires a non-empty registry key and category path; display name, description and
        /// explain text are left as WpPolicy sets them.
        /// </summary>
        public AdmxPolicy(string name, WpGPOClass gpoClass, string registryKey, string categoryPath)
            : base(name)
        {
            if (string.IsNullOrEmpty(registryKey))
            {
                throw new ArgumentNullException("key");
            }

            if (string.IsNullOrEmpty(categoryPath))
            {
                throw new ArgumentNullException("categoryPath");
            }

            this.Class = gpoClass;

            this.RegistryKey = registryKey;

            this.CategoryPath = categoryPath;
        }

        /// <summary>
        /// GetPolicies uses this overload; the same description string fills both Description and
        /// ExplainText.
        /// </summary>
        public AdmxPolicy(string name, WpGPOClass gpoClass, string key, string categoryPath, string displayName, string description)
            : base(name)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException("key");
            }

            if (string.IsNullOrEmpty(categoryPath))
            {
                throw new ArgumentNullException("categoryPath");
            }

            this.Class = gpoClass;

            this.DisplayName = displayName;

            this.Description = description;

            this.RegistryKey = key;

            this.CategoryPath = categoryPath;

            this.ExplainText = description;
        }
        #endregion

        #region Public properties
        public string Namespace
        {
            get { return _Namespace; }
            internal set { _Namespace = value; }
        }

        public string Prefix
        {
            get { return _Prefix; }
            internal set { _Prefix = value; }
        }

        /// <summary>
        /// Joins namespace and name with a dot, so Namespace "A.B" and Name "P" give "A.B.P"; a
        /// null Namespace formats as empty and gives ".P".
        /// </summary>
        public string FullName
        {
            get
            {
                return string.Format("{0}.{1}", this.Namespace, this.Name);
            }
        }


        public AdmxPresentation Presentation
        {
            get { return _presentation; }
            internal set { _presentation = value; }
        }
        #endregion

        #region Internal Methods

        /// <summary>
        /// Returns one AdmxPolicy per policy element, in document order. The three Load calls must
        /// run first and in this order, because building the category chains needs the "local" ADML
        /// resources that LoadReferenceList registers.
        /// </summary>
        internal static AdmxPoliciesCollection GetPolicies(string admxFile)
        {
            if (string.IsNullOrEmpty(admxFile))
            {
                throw new ArgumentNullException("admxFile");
            }

            AdmxPoliciesCollection collPolicies = new AdmxPoliciesCollection();

            LoadPolicyDocument(admxFile);
            LoadReferenceList(); //Loads external namespaces and namespaces allowing these to be searched for subcategories
            LoadCategories();

            // Policies are found through the "ns" prefix bound in LoadPolicyDocument, so this
            // query follows whichever namespace binding that method chose.
            XmlNodeList nodes = _PolicyDocument.SelectNodes("ns:policyDefinitions/ns:policies/ns:policy", _XmlNamespaceManager);
            foreach (XmlNode node in nodes)
            {
                #region XML Admx document attributes

                /*
                 * policy Element
                 * ==============
                 * 
                 * Required Attributes:
                 *      name="policyName"
                 *      class="Machine|User|Both"
                 *      displayName="$(string.policyName)" (or inline)
                 *      key="registryPath"
                 * 
                 * Optional Elements:
                 *      explainText="$(string.ResourceString)" (or inline)
                 *      presentation="$(presentation.PresentationID)" (or inline)
                 *      valueName="registryValueName"
                 *      parentCategory="parentCategoryID"
                 *      
                 *      <enabledValue>
                 *          <string>enabledValueString</string>
                 *      </enabledValue>
                 *      
                 *      <disabledValue>
                 *          <string>disabledValueString</string>
                 *      </disabledValue>
                 *      
                 *  Conditional Elements:
                 *      
                 *      <elements>
                 *          <XXXXXXX id="elemnetName" valueName="registryValueName">
                 *          </XXXXXXX>
                 *      </elements>
                 */
                /**********************************************************/
                //Required Attributes
                string name = node.Attributes["name"].Value;
                // The name, class, displayName and key attributes and the parentCategory and
                // supportedOn child elements are read without null checks, so a policy lacking any
                // of them ends the whole file with an exception.
                string policyClass = node.Attributes["class"].Value;
                string explainText = string.Empty;
                if (node.Attributes["explainText"] != null)
                {
                    // explainText and displayName hold resource references that the local
                    // namespace's ADML resources turn into text.
                    explainText = _References["local"].AdmlResources.GetString(node.Attributes["explainText"].Value);
                }
                string displayName = _References["local"].AdmlResources.GetString(node.Attributes["displayName"].Value);

                AdmxPresentation presentation = null;
                if (node.Attributes["presentation"] != null)
                {
                    string presentationName = _References["local"].AdmlResources.GetString(node.Attributes["presentation"].Value);
                    // AdmxPresentation.Create reads the policy node with the same namespace
                    // manager and the local ADML resources.
                    presentation = AdmxPresentation.Create(node, _References["local"].AdmlResources, _XmlNamespaceManager);

                }

                string key = node.Attributes["key"].Value;
                var parentCategoryNode = node.SelectSingleNode("ns:parentCategory", _XmlNamespaceManager);
                string parentCategory = parentCategoryNode.Attributes["ref"].Value;
                // The parent reference, either a local id or "prefix:id", becomes a semicolon path
                // from the root category down to the parent, such as "Root;Mid;Leaf".
                parentCategory = GetCategoryPath(parentCategory);

                XmlNode supportedTypeNode = node.SelectSingleNode("ns:supportedOn", _XmlNamespaceManager);
                // A supportedOn id that has no loaded definition gives a null SupportedOn rather
                // than an error.
                WpSupportedOn supportedOn = GetSupportedOnString(supportedTypeNode.Attributes["ref"].Value);
                //Convert value to enum
                WpGPOClass gpoClass = (WpGPOClass)Enum.Parse(typeof(WpGPOClass), policyClass);

                // The class text was parsed with case-sensitive Enum.Parse, so it must spell a
                // WpGPOClass member exactly; any other text throws before the policy is built.
                AdmxPolicy pol = new AdmxPolicy(name, gpoClass, key, parentCategory, displayName, explainText);
                pol.PolicyFileName = admxFile;
                pol.Presentation = presentation;
                // A policy without a valueName attribute adds nothing to ValueNames, so the reader
                // builds no registryKey;valueName lookup entry from it.
                if (node.Attributes["valueName"] != null)
                {
                    pol.ValueNames.Add(node.Attributes["valueName"].Value);
                }//else contains no values

                #endregion

                #region Optional XML properties

                // Namespace and prefix both come from the file's target element, so every policy
                // in one file shares them.
                pol.Namespace = GetPolicyNamespace();
                pol.Prefix = GetPolicyPrefix();
                pol.EnabledValue = GetEnabledValue(node);
                // Missing or unrecognised enabled and disabled values fall back to "1" and "0",
                // the same defaults AdmxPolicyInfo starts with.
                pol.EnabledValue = !string.IsNullOrEmpty(pol.EnabledValue) ? pol.EnabledValue : "1";
                pol.DisabledValue = GetDisabledValue(node);
                pol.DisabledValue = !string.IsNullOrEmpty(pol.DisabledValue) ? pol.DisabledValue : "0";
                pol.SupportedOn = supportedOn;

                #endregion
                collPolicies.Add(pol);
            }

            return collPolicies;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Ids found in the chains built by LoadCategories are resolved locally. Any other id is
        /// treated as "prefix:name" and looked up in the namespace registered for that prefix.
        /// </summary>
        private static string GetCategoryPath(string categoryPath)
        {
            List<string> list = null;

            if (_CategoryList.ContainsKey(categoryPath))
            {
                list = _CategoryList[categoryPath];
                return ParseCategoryPath(list);
            }
            else
            {
                //Search external .admx/.adml files for category
                list = GetReferencedCategory(categoryPath);
                return ParseCategoryPath(list);
            }
        }

        /// <summary>
        /// Builds the path root-first. A chain ["Leaf", "Mid", "Root"] is reversed, joined as
        /// ";Root;Mid;Leaf", and trimmed to "Root;Mid;Leaf". The list is reversed in place and then
        /// reversed back, because it is the same object held in _CategoryList or returned by the
        /// referenced namespace, and later policies read it again.
        /// </summary>
        private static string ParseCategoryPath(List<string> list)
        {
            //Build CategoryPath
            list.Reverse();
            string categoryPath = null;
            foreach (string categoryName in list)
            {
                //Ensure that only one path delimiter is used ';'
                categoryPath = string.Format("{0};{1}", categoryPath, categoryName);
            }
            categoryPath = categoryPath.TrimStart(';');
            categoryPath = categoryPath.TrimEnd(';');

            //restore list back to normal
            list.Reverse();

            return categoryPath;
        }

        /// <summary>
        /// With XmlResolver set to null, Load does not fetch external resources such as DTDs that
        /// the file may reference.
        /// </summary>
        private static void LoadPolicyDocument(string admxFile)
        {
            //Load Policy Document an parse
            _PolicyDocument = new XmlDocument();
            _PolicyDocument.XmlResolver = null;
            _PolicyDocument.Load(admxFile);

            //Create Namespace Manager to avoid issues with default namespacea
            _XmlNamespaceManager = new XmlNamespaceManager(_PolicyDocument.NameTable);
            _XmlNamespaceManager.AddNamespace("ns", POLICY_XML_SCHEMA);
            // If the root element is not found under the ADMX namespace, "ns" is rebound to the
            // empty namespace URI, so later queries target unqualified element names.
            var node = _PolicyDocument.SelectSingleNode("ns:policyDefinitions", _XmlNamespaceManager);
            if (node == null)
            {
                _XmlNamespaceManager.AddNamespace("ns", "");
            }
        }

        private static void LoadReferenceList()
        {
            _References = new Dictionary<string, AdmxNamespace>();
            // Each using element's namespace must already be in AdmxNamespaceManager.Namespaces. A
            // duplicate prefix, or a using prefix spelled "local", makes Dictionary.Add throw.
            XmlNodeList references = _PolicyDocument.SelectNodes("ns:policyDefinitions/ns:policyNamespaces/ns:using", _XmlNamespaceManager);
            foreach (XmlNode reference in references)
            {
                string _namespace = reference.Attributes["namespace"].Value;
                string prefix = reference.Attributes["prefix"].Value;
                _References.Add(prefix, AdmxNamespaceManager.Namespaces[_namespace]);
            }
            var node = _PolicyDocument.SelectSingleNode("ns:policyDefinitions/ns:policyNamespaces/ns:target", _XmlNamespaceManager);
            string localNamespace = node.Attributes["namespace"].Value;
            string localPrefix = node.Attributes["prefix"].Value;
            _References.Add("local", AdmxNamespaceManager.Namespaces[localNamespace]);
        }

        /// <summary>
        /// Clears the chains left by any previous file, then builds one chain per category element.
        /// Each chain starts with the category's own display name, followed by its ancestors' names
        /// as they climb.
        /// </summary>
        private static void LoadCategories()
        {
            _CategoryList = new Dictionary<string, List<string>>();
            _CurrentRootCategory = null;
            //Load policy categories and their uid
            XmlNodeList categories = _PolicyDocument.SelectNodes("ns:policyDefinitions/ns:categories/ns:category", _XmlNamespaceManager);
            foreach (XmlNode node in categories)
            {
                string categoryName = node.Attributes["name"].Value;
                _CategoryList.Add(categoryName, new List<string>());
                _CurrentRootCategory = categoryName;

                GetParentCategory(categoryName);
            }
        }

        /// <summary>
        /// Works recursively. A local id appends its display name and continues with its
        /// parentCategory ref. An id containing ':' appends the chain returned by the referenced
        /// namespace and stops. For example, C with parent B, where B's parent is "x:A", yields
        /// [C's name, B's name, then the names returned for "A" by prefix x].
        /// </summary>
        private static void GetParentCategory(string categoryName)
        {
            //Load category display name
            string displayName = null;

            //Check if this is a reference to an external namespace
            if (categoryName.Contains(":"))
            {
                List<string> categories = GetReferencedCategory(categoryName);
                foreach (string category in categories)
                {
                    _CategoryList[_CurrentRootCategory].Add(category);
                }
            }
            else
            {
                // Only ids without ':' reach this branch, so they are looked up among this file's
                // own category elements.
                XmlNode node = _PolicyDocument.SelectSingleNode("ns:policyDefinitions/ns:categories/ns:category[@name='" + categoryName + "']", _XmlNamespaceManager);

                // The category's displayName attribute is used as the resource id for its display name.
                displayName = _References["local"].AdmlResources.GetString(node.Attributes["displayName"].Value);
                _CategoryList[_CurrentRootCategory].Add(displayName);

                if (node.SelectSingleNode("ns:parentCategory", _XmlNamespaceManager) != null)
                {
                    GetParentCategory(node.SelectSingleNode("ns:parentCategory", _XmlNamespaceManager).Attributes["ref"].Value);
                }
            }
        }

        /// <summary>
        /// Splits "prefix:name" at ':' and asks the namespace registered under that prefix; an
        /// unknown prefix throws KeyNotFoundException.
        /// </summary>
        private static List<string> GetReferencedCategory(string sourceName)
        {
            string[] splitSource = sourceName.Split(new char[] { ':' });
            //Get prefix for referenced nodes
            string prefix = splitSource[0];

            return _References[prefix].GetReferencedCategories(splitSource[1]);
        }




        /// <summary>
        /// Drops any prefix up to the first ':', so "os:SUPPORTED_X" gives "SUPPORTED_X". With no
        /// colon, IndexOf returns -1 and Substring(0) keeps the whole string.
        /// </summary>
        private static WpSupportedOn GetSupportedOnString(string rawSupportedOnString)
        {
            WpSupportedOn value = null;
            //Split idecator if present
            //Indicator supplied, split
            int indicatorPosition = rawSupportedOnString.IndexOf(":");
            string uidString = rawSupportedOnString.Substring(indicatorPosition + 1);
            //Get localized text from ADMX file
            if (AdmlResourceReader.SupportedOnResources.ContainsKey(uidString))
            {
                value = AdmlResourceReader.SupportedOnResources[uidString];
            }
            return value;
        }


        /// <summary>
        /// A decimal child takes precedence over a string child: the decimal form returns its value
        /// attribute, the string form its inner text. An enabledValue of any other shape, or none
        /// at all, yields an empty string.
        /// </summary>
        private static string GetEnabledValue(XmlNode node)
        {
            if (node.SelectSingleNode("ns:enabledValue", _XmlNamespaceManager) != null)
            {
                if (node.SelectSingleNode("ns:enabledValue/ns:decimal", _XmlNamespaceManager) != null)
                {
                    return node.SelectSingleNode("ns:enabledValue/ns:decimal", _XmlNamespaceManager).Attributes["value"].InnerText;
                }
                else if (node.SelectSingleNode("ns:enabledValue/ns:string", _XmlNamespaceManager) != null)
                {
                    return node.SelectSingleNode("ns:enabledValue/ns:string", _XmlNamespaceManager).InnerText;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Mirrors GetEnabledValue for the disabledValue element, with the same precedence and the
        /// same empty-string result.
        /// </summary>
        private static string GetDisabledValue(XmlNode node)
        {
            if (node.SelectSingleNode("ns:disabledValue", _XmlNamespaceManager) != null)
            {
                if (node.SelectSingleNode("ns:disabledValue/ns:decimal", _XmlNamespaceManager) != null)
                {
                    return node.SelectSingleNode("ns:disabledValue/ns:decimal", _XmlNamespaceManager).Attributes["value"].InnerText;
                }
                else if (node.SelectSingleNode("ns:disabledValue/ns:string", _XmlNamespaceManager) != null)
                {
                    return node.SelectSingleNode("ns:disabledValue/ns:string", _XmlNamespaceManager).InnerText;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Expects the target element to exist, as LoadReferenceList already did for the same file.
        /// </summary>
        private static string GetPolicyNamespace()
        {
            var node = _PolicyDocument.SelectSingleNode("ns:policyDefinitions/ns:policyNamespaces/ns:target", _XmlNamespaceManager);
            return node.Attributes["namespace"].Value;
        }

        /// <summary>
        /// Returns the prefix of the file's own "target" element.
        /// </summary>
        private static string GetPolicyPrefix()
        {
            var node = _PolicyDocument.SelectSingleNode("ns:policyDefinitions/ns:policyNamespaces/ns:target", _XmlNamespaceManager);
            return node.Attributes["prefix"].Value;
        }

        #endregion
    }
}
