using System;
using System.Xml;
using System.Collections.Generic;

namespace Solnelio.Common.AdmxReader
{
	/// <summary>
	/// http://msdn2.microsoft.com/en-us/library/zsb0h5ht.aspx
	/// </summary>
    internal sealed class AdmlResourceReader
    {
        #region Constants

        /// <summary>
        /// Namespace URI of the policy-definition schema; it is bound to the "ns" prefix so every
        /// XPath below can use "ns:" whether or not the file declares it.
        /// </summary>
        private const string GPO_XML_SCHEMA = "http://schemas.microsoft.com/GroupPolicy/2006/07/PolicyDefinitions";

        #endregion

        #region Private Fields

        private string _admlFileName;
        /// <summary>
        /// Stays null until LoadDocument runs; LoadDocument only loads when this is null, so the
        /// file is read once per reader.
        /// </summary>
        private XmlDocument _admlDocument = null;
        private XmlNamespaceManager _xmlNamespaceManager = null;

        #endregion

        #region Internal Static Members

        /// <summary>
        /// Shared by every reader in the process and keyed by definition name. The first file that
        /// defines a name wins and later duplicates are dropped.
        /// </summary>
        private static Dictionary<string, WpSupportedOn> _SupportedOn = new Dictionary<string, WpSupportedOn>();
        internal static Dictionary<string, WpSupportedOn> SupportedOnResources
        {
            get { return _SupportedOn; }
        }
        /// <summary>
        /// Reads the supportedOn definitions from an ADMX file and resolves their display names
        /// through the matching ADML file. Missing "name" or "displayName" attributes throw.
        /// </summary>
        internal static void LoadSupportedOnresources
            (
                string admxFilePath,
                string admlFilePath
            )
        {
            AdmlResourceReader reader = new AdmlResourceReader(admlFilePath);
            XmlDocument admxDoc = new XmlDocument();
            admxDoc.Load(admxFilePath);

            XmlNamespaceManager nameSpaceManager = new XmlNamespaceManager(admxDoc.NameTable);
            nameSpaceManager.AddNamespace("ns", GPO_XML_SCHEMA);
            // Files without the schema namespace fail this probe, so "ns" is rebound to the empty
            // namespace and the same XPath strings still match unqualified elements.
            if (admxDoc.SelectSingleNode("ns:policyDefinitions", nameSpaceManager) == null)
            {
                nameSpaceManager.AddNamespace("ns", "");
            }
            
            XmlNodeList supportedOns = admxDoc.SelectNodes("ns:policyDefinitions/ns:supportedOn/ns:definitions/ns:definition", nameSpaceManager);
            foreach (XmlNode definition in supportedOns)
            {
                string name = definition.Attributes["name"].Value;
                // The displayName is a "$(string.X)" reference, so the stored text is the
                // localized string, or null when the reference does not resolve.
                string refId = reader.GetString(definition.Attributes["displayName"].Value);

                if (!_SupportedOn.ContainsKey(name))
                {
                    _SupportedOn.Add(name, new WpSupportedOn(name, refId));
                }
            }
        }

        #endregion

        #region Internal Constructors

        internal AdmlResourceReader(string admlFileName)
        {
            // Both null and empty paths are rejected, and both raise ArgumentNullException.
            if (string.IsNullOrEmpty(admlFileName))
            {
                throw new ArgumentNullException("admlFileName");
            }

            AdmlFileName = admlFileName;

            // Load the document and setup the namespace before accessing
            // the administrative template content via XPath.
            LoadDocument();
        }

        #endregion

        #region Internal Properties

        internal string AdmlFileName
        {
            get { return _admlFileName; }
            set { _admlFileName = value; }
        }

        private void LoadDocument()
        {
            if (AdmlDocument == null)
            {
                AdmlDocument = new XmlDocument();
                AdmlDocument.Load(AdmlFileName);

                NameSpaceManager = new XmlNamespaceManager(AdmlDocument.NameTable);
                NameSpaceManager.AddNamespace("ns", GPO_XML_SCHEMA);
                // Same probe as for ADMX files, but on the ADML root element
                // policyDefinitionResources.
                if (AdmlDocument.SelectSingleNode("ns:policyDefinitionResources", NameSpaceManager) == null)
                {
                    NameSpaceManager.AddNamespace("ns", "");
                }
            }
        }

        #endregion

        #region Private Properties

        private XmlDocument AdmlDocument
        {
            get { return _admlDocument; }
            set { _admlDocument = value; }
        }

        private XmlNamespaceManager NameSpaceManager
        {
            get { return _xmlNamespaceManager; }
            set { _xmlNamespaceManager = value; }
        }

        #endregion

        #region Internal Methods

        // Policy Display Name
        internal string DisplayName
        {
            get
            {
                // Throws NullReferenceException when the ADML has no displayName element.
                return AdmlDocument
                        .SelectSingleNode("ns:policyDefinitionResources/ns:displayName", NameSpaceManager)
                        .InnerXml;
            }
        }

        // Policy Description
        internal string Description
        {
            get
            {
                // Throws NullReferenceException when the ADML has no description element.
                return AdmlDocument
                        .SelectSingleNode("ns:policyDefinitionResources/ns:description", NameSpaceManager)
                        .InnerXml;
            }
        }

        /// <summary>
        /// This used for list box resource id strings
        /// </summary>
        /// <param name="presentationId">The id (string or presentation element) that identifies the presentation element where the listbox is defined.</param>
        /// <param name="id">The refid attribute value of the listbox element.</param>
        /// <returns>the string OR the presentation element</returns>
        internal string GetListboxString(string presentationId, string id)
        {
            // Locate the preseentation node
            XmlNode presentationNode = AdmlDocument.SelectSingleNode(
                string.Format(
                "ns:policyDefinitionResources/ns:resources/ns:presentationTable/ns:presentation[ @id='{0}']", presentationId),
                NameSpaceManager);

            // Locate the listbox node
            XmlNode listBoxNode = presentationNode.SelectSingleNode(
                string.Format("ns:listBox[@refId='{0}']", id), NameSpaceManager);

            // Return the label
            return listBoxNode.InnerText;
        }

        /// <summary>
        /// This used for text box resource id strings
        /// </summary>
        /// <param name="presentationId">The id (string or presentation element) that identifies the presentation element where the textbox is defined.</param>
        /// <param name="id">The refid attribute value of the textbox element.</param>
        /// <returns>the string OR the presentation element</returns>
        internal string GetTextboxString(string presentationId, string id)
        {
            // Locate the preseentation node
            XmlNode presentationNode = AdmlDocument.SelectSingleNode(
                string.Format(
                "ns:policyDefinitionResources/ns:resources/ns:presentationTable/ns:presentation[ @id='{0}']", presentationId),
                NameSpaceManager);

            // Locate the textbox node
            XmlNode listBoxNode = presentationNode.SelectSingleNode(
                string.Format("ns:textBox[@refId='{0}']", id), NameSpaceManager);

            // Return the label
            return listBoxNode.InnerText;
        }

        /// <summary>
        /// This used for decimal text box resource id strings
        /// </summary>
        /// <param name="presentationId">The id (string or presentation element) that identifies the presentation element where the decimal textbox is defined.</param>
        /// <param name="id">The refid attribute value of the decimal textbox element.</param>
        /// <returns>the string OR the presentation element</returns>
        internal string GetDecimalTextboxString(string presentationId, string id)
        {
            // Locate the preseentation node
            XmlNode presentationNode = AdmlDocument.SelectSingleNode(
                string.Format(
                "ns:policyDefinitionResources/ns:resources/ns:presentationTable/ns:presentation[ @id='{0}']", presentationId),
                NameSpaceManager);

            // Locate the decimal textbox node
            XmlNode listBoxNode = presentationNode.SelectSingleNode(
                string.Format("ns:decimalTextBox[@refId='{0}']", id), NameSpaceManager);

            // Return the label
            return listBoxNode.InnerText;
        }

        /// <summary>
        /// This used for check box resource id strings
        /// </summary>
        /// <param name="presentationId">The id (string or presentation element) that identifies the presentation element where the checkbox is defined.</param>
        /// <param name="id">The refid attribute value of the checkbox element.</param>
        /// <returns>the string OR the presentation element</returns>
        internal string GetCheckboxString(string presentationId, string id)
        {
            // Locate the preseentation node
            XmlNode presentationNode = AdmlDocument.SelectSingleNode(
                string.Format(
                "ns:policyDefinitionResources/ns:resources/ns:presentationTable/ns:presentation[ @id='{0}']", presentationId),
                NameSpaceManager);

            // Locate the checkbox node
            XmlNode listBoxNode = presentationNode.SelectSingleNode(
                string.Format("ns:checkBox[@refId='{0}']", id), NameSpaceManager);

            // Return the label
            return listBoxNode.InnerText;
        }

        /// <summary>
        /// This used for drop down list resource id strings
        /// </summary>
        /// <param name="presentationId">The id (string or presentation element) that identifies the presentation element where the drop down list is defined.</param>
        /// <param name="id">The refid attribute value of the drop down list element.</param>
        /// <returns>the string OR the presentation element</returns>
        internal string GetDropDownListString(string presentationId, string id)
        {

            // Locate the preseentation node
            XmlNode presentationNode = AdmlDocument.SelectSingleNode(
                string.Format(
                "ns:policyDefinitionResources/ns:resources/ns:presentationTable/ns:presentation[ @id='{0}']", presentationId),
                NameSpaceManager);

            // Locate the drop down list node
            XmlNode listBoxNode = presentationNode.SelectSingleNode(
                string.Format("ns:dropdownList[@refId='{0}']", id), NameSpaceManager);

            // Return the label
            return listBoxNode.InnerText;
        }

        /// <summary>
        /// Extracts the localized string if the category or string node contains a native localization
        /// identifier i.e. $(string.ManageSignOutPol)
        /// </summary>
        internal string GetString(string admlPath)
        {
            // Stays null when the reference has an unknown prefix or, in the undotted form, when
            // no string has that id.
            string admlPathResolved = null;

            // Parse '$(string.ManageSignOutPol)'            
            string admlTrimmedPath = admlPath.TrimStart(new char[] { '$', '(' });
            // Only the leading "$(" characters and trailing ")" characters are stripped, so
            // "$(string.Foo)" becomes "string.Foo". A bare id such as "Foo" passes through
            // unchanged.
            admlTrimmedPath = admlTrimmedPath.TrimEnd(new char[] { ')' });
                                
            // Parse (string.ManageSignOutPol)
            int dotAt = admlTrimmedPath.IndexOf(".");

            // A dot at index 0 counts as no prefix, so ".Foo" is looked up whole as a string id.
            if (dotAt > 0) // 'string.inetres' portion of Url
            {
                string getTargetNode = admlTrimmedPath.Substring(0, dotAt);
                // Everything after the first dot is the id, so "string.a.b" looks up id "a.b".
                string resourceId = admlTrimmedPath.Substring(dotAt + 1);   // '_host_pol'

                // The prefix match ignores case, so "String" and "string" both select the string
                // table.
                if (string.Compare(getTargetNode, "string", true) == 0)
                {
                    string xPath = string.Format("ns:policyDefinitionResources/ns:resources/ns:stringTable/" +
                    "ns:string[ @id='{0}']", resourceId);

                    // Unlike the undotted branch, a missing id here throws NullReferenceException
                    // instead of returning null.
                    admlPathResolved = AdmlDocument.SelectSingleNode(xPath, NameSpaceManager).InnerText;
                }
                else if (string.Compare(getTargetNode, "presentation", true) == 0)
                {
                    string xPath = string.Format("ns:policyDefinitionResources/ns:resources/ns:presentationTable/" +
                        "ns:presentation[ @id='{0}']", resourceId);

                    // This returns the presentation id itself, not its text, so callers can pass
                    // it on to the Get*String methods.
                    admlPathResolved = AdmlDocument.SelectSingleNode(xPath, NameSpaceManager).Attributes["id"].Value;
                }
            }
            else // 'OutLook2003RDCCat
            {
                string xPath = string.Format("ns:policyDefinitionResources/ns:resources/ns:stringTable/" +
                    "ns:string[ @id='{0}']", admlTrimmedPath);

                // In the undotted form a missing id yields null instead of throwing.
                XmlNode node = _admlDocument.SelectSingleNode(xPath, _xmlNamespaceManager);

                if (node != null)
                {             
                    // This path returns InnerXml, while the dotted "string." path returns
                    // InnerText, so markup inside the string survives only here.
                    admlPathResolved = _admlDocument.SelectSingleNode(xPath, _xmlNamespaceManager).InnerXml;
                }
            }

            return admlPathResolved;
        }

        /// <summary>
        /// Extracts the left and right portion of the Adml resource path. This is used for list box and
        /// drop down list resource pointers ($(confrnc.load_url)) etc.
        /// </summary>
        internal static void GetResourceIdFromAdmlResourcePath(string inputString, out string left, out string right)
        {
            // Both outputs stay null when the trimmed input has no dot after its first character.
            left = null;
            right = null;
            string admlTrimmedPath = inputString.TrimStart(new char[] { '$', '(' });
            admlTrimmedPath = admlTrimmedPath.TrimEnd(new char[] { ')' });

            int dotAt = admlTrimmedPath.IndexOf(".");

            if (dotAt > 0)
            {
                left = admlTrimmedPath.Substring(0, dotAt);
                right = admlTrimmedPath.Substring(dotAt + 1);
            }
        }

        #endregion
    }

}
