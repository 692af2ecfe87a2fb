using Solnelio.Common.AdmxReader;
using System.Collections.Generic;
using System.Xml;
using System;

namespace Solnelio.Common.AdmxReader
{
    /// <summary>
    /// Contains information about a single ADMX Policy Node's associated Presentation Node
    /// </summary>
    public sealed class AdmxPresentation
    {
        /// <summary>
        /// Contains the name of the ADMX Policy Node's associated ADML Presentation Node
        /// </summary>
        private string _presentationName;

        /// <summary>
        /// The parent node's associated registry key
        /// </summary>
        private static string _parentKey;

        /// <summary>
        /// Contains the ADML Resource ID
        /// </summary>
        private static string _presentationId;

        /// <summary>
        /// Contains the shared, static <see cref="XmlNamespaceManager"/> for .Net's <see cref="XmlDocument"/> class
        /// </summary>
        private static XmlNamespaceManager _namespaceManager;

        /// <summary>
        /// Contains a single instance of the <see cref="AdmxPresentation"/> class.
        /// </summary>
        /// <remarks>
        /// There is only a single Presentation per ADMX Policy Node.
        /// </remarks>
        private static AdmxPresentation _presentation;

        /// <summary>
        /// Contains a shared PolicyNode from a <see cref="XmlDocument"/>
        /// </summary>
        private static XmlNode _policyNode;

        /// <summary>
        /// Contains a shared instance of <see cref="AdmlResourceReader"/>
        /// </summary>
        private static AdmlResourceReader _resourceReader;

        /// <summary>
        /// Contains a list of all the presentation's elements
        /// </summary>
        private List<AdmxPresentationElement> _Elements = new List<AdmxPresentationElement>();

        /// <summary>
        /// Creates a new instance of the <see cref="AdmxPresentation"/> class
        /// </summary>
        private AdmxPresentation(string presentationName)
        {
            // An empty name is rejected as well as null, although both are reported as
            // ArgumentNullException.
            if (String.IsNullOrEmpty(presentationName))
            {
                throw new ArgumentNullException("presentationName");
            }
            
            _presentationName = presentationName;
        }

        /// <summary>
        /// Gets the name of the ADML Presentation resource that is associated with this ADMX Policy Node
        /// </summary>
        public string PresentationName
        {
            get { return _presentationName; }
            internal set { _presentationName = value; }
        }

        /// <summary>
        /// Gets a list of elements contained by the ADMX Policy Node's associated ADML Presentation node
        /// </summary>
        public List<AdmxPresentationElement> Elements
        {
            get { return _Elements; }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="AdmxPresentation"/> class.
        /// </summary>
        /// <param name="policyNode">Contains a single ADMX Policy Node.</param>
        /// <param name="resourceReader">An instance of <see cref="AdmlResourceReader"/>. The Presentation Name will be fetched from the ADML Resource Reader</param>
        /// <param name="xmlNamespaceManager">The namespace manager used to query the ADMX document.</param>
        internal static AdmxPresentation Create(XmlNode policyNode, AdmlResourceReader resourceReader, XmlNamespaceManager xmlNamespaceManager)
        {
            if (policyNode == null)
            {
                throw new ArgumentNullException("policyNode");
            }

            if (resourceReader == null)
            {
                throw new ArgumentNullException("resourceReader");
            }

            if (xmlNamespaceManager == null)
            {
                throw new ArgumentNullException("xmlNamespaceManager");
            }

            // Set sharable objects
            _policyNode = policyNode;
            _resourceReader = resourceReader;
            _namespaceManager = xmlNamespaceManager;

            // Set parent key for children
            SetPresentationId();
            // When the policy node has no key attribute, ParentKey is cleared, so child elements
            // without a key do not inherit the key of a previously processed policy.
            SetParentKey();
            
            // To build the Presentation, the Presentation's Name needs to be obtained from
            // the Resource Reader
            Presentation = new AdmxPresentation(ResourceReader.GetString(PolicyNode.Attributes["presentation"].Value.ToString()));

            // Build the Presentation Elements
            Build();

            // Finally, return the built Presentation
            return Presentation;
        }

        /// <summary>
        /// Sets the ADML Resource's ID
        /// </summary>
        private static void SetPresentationId()
        {
            string policyFilePath = null;
            string resourceIdToUseOut = null;
            
            // Only the resource ID output is kept; the file path output is discarded.
            AdmlResourceReader.GetResourceIdFromAdmlResourcePath(PolicyNode.Attributes["presentation"].Value.ToString(), out policyFilePath, out resourceIdToUseOut);

             PresentationId = resourceIdToUseOut;            
        }

        /// <summary>
        /// Gets the key to inherit on child elements from the parent Policy node
        /// </summary>
        private static void SetParentKey()
        {
            // If the attribute is absent the previous value is cleared.
            if (PolicyNode.Attributes["key"] != null)
            {
                ParentKey = PolicyNode.Attributes["key"].InnerText;
            }
            else
            {
                ParentKey = null;
            }
        }

        /// <summary>
        /// Contains the parent node's associated registry key
        /// </summary>
        private static string ParentKey
        {
            get { return _parentKey; }
            set { _parentKey = value; }
        }

        /// <summary>
        /// Contains the ADML resource ID
        /// </summary>
        private static string PresentationId 
        {
            get { return _presentationId; }
            set { _presentationId = value; }
        }

        private static XmlNamespaceManager NamespaceManager
        {
            get { return _namespaceManager; }
            set { _namespaceManager = value; }
        }

        /// <summary>
        /// Contains a single instance of the <see cref="AdmxPresentation"/> class.
        /// </summary>
        /// <remarks>
        /// There is only a single Presentation per ADMX Policy Node.
        /// </remarks>
        private static AdmxPresentation Presentation
        {
            get { return _presentation; }
            set { _presentation = value; }
        }

        /// <summary>
        /// Contains a shared PolicyNode from a <see cref="XmlDocument"/>
        /// </summary>
        private static XmlNode PolicyNode
        {
            get { return _policyNode; }
        }

        /// <summary>
        /// Contains a shared instance of <see cref="AdmlResourceReader"/>
        /// </summary>
        private static AdmlResourceReader ResourceReader
        {
            get { return _resourceReader; }
        }

        /// <summary>
        /// Builds the <see cref="AdmxPresentationElement"/> list
        /// </summary>
        /// <remarks>
        /// Further reading:
        /// http://msdn.microsoft.com/library/dd310704(v=prot.10).aspx
        ///     
        /// HKCU\Software\Policies https://msdn.microsoft.com/en-us/library/windows/desktop/aa965884(VS.85).aspx
        ///
        ///Policy name
        ///  XML element
        /// 
        ///  Parent
        ///    Policy
        ///  
        ///  Children
        ///  • presentation
        ///  • parentCategory ref
        ///  • supportedOn ref
        ///  • elements GPPreferenceMapping
        ///---
        ///  Attributes
        ///  Required attributes
        ///  • class   Specifies the policy scope. The HKCU\Software\Policies branch is the user scope, and HKLM\Software\Policies is the computer scope.
        ///  Valid values:
        ///   • "User"
        ///   • "Machine"
        ///   • "Both"
        ///  • displayName    Display name of the policy. An ADML fully qualified string or an ADML string ID must be specified. For accessibility reasons, the policy title should not end with a period (.).
        ///  
        ///Optional attributes
        /// •  explainText   Explains the policy setting and its  options. An ADML fully qualified string or an ADML string ID must be specified. Maximum of 3000 characters.
        /// •  key     Specifies the registry key  for the policy. The default is software\policies\name of parent category, if one is specified, or software\policies\microsoft otherwise. For user configuration policies, software becomes the root element of the branch\Software\Policies.<HKEY_CURRENT_USER\Software\Policies>, and for computer configuration policies, it becomes the root element of the branch <HKEY_LOCAL_MACHINE\Software\Policies>.
        /// •  presentation  The namespace  (ADML resource ID) of the <presentation> element used to display this policy's GUI in the Group Policy Object Editor snap-in. You can specify a value for this attribute in order to override the default Presentation object ID (based on the policy setting name and the file name) that the Group Policy Object Editor snap-in will use to identify the element in Adml files.
        ///
        /// HKCU\Software\Policies\Microsoft OK
        /// 
        ///    Examples
        ///    <policy name="RestrictFontEmbedding" class="Both" displayName="$(string.RestrictFontEmbedding)" explainText="$(string.RestrictFontEmbedding_Help)" key="Software\Microsoft\Windows\CurrentVersion\Embedded Web Fonts" presentation="$(presentation.WebFontParent)">
        ///    <elements>
        ///    <boolean id="Boolean1" valueName="AllowRosterSubscription">
        ///    <trueValue> <decimal value="1" /> </trueValue>
        ///    <falseValue> <decimal value="0" /> </falseValue>
        /// </boolean>
        /// </elements>
        internal static void Build()
        {
            XmlNodeList presElementList;

            // Elements are grouped by type, so the final list holds all lists, then enums, texts,
            // decimals and checkboxes, not the order they appear in the document.
            presElementList = PolicyNode.SelectNodes("ns:elements/ns:list", NamespaceManager);
            
            foreach (XmlNode xNode in presElementList)
            {
                BuildList(xNode);
            }

            presElementList = PolicyNode.SelectNodes("ns:elements/ns:enum", NamespaceManager);

            foreach (XmlNode xNode in presElementList)
            {
                BuildEnum(xNode);
            }

            presElementList = PolicyNode.SelectNodes("ns:elements/ns:text", NamespaceManager);

            foreach (XmlNode xNode in presElementList)
            {
                BuildText(xNode);
            }

            presElementList = PolicyNode.SelectNodes("ns:elements/ns:decimal", NamespaceManager);

            foreach (XmlNode xNode in presElementList)
            {
                BuildDecimal(xNode);
            }

            presElementList = PolicyNode.SelectNodes("ns:elements/ns:boolean", NamespaceManager);

            foreach (XmlNode xNode in presElementList)
            {
                BuildCheckbox(xNode);
            }
        }

        /// <summary>
        /// Builds a list by parsing the list's XML node attributes
        /// </summary>
        private static void BuildList(XmlNode listNode)
        {
            // The id attribute is required; a node without it throws a NullReferenceException.
            string id = listNode.Attributes["id"].InnerText;
            string key = null;
            
            if (listNode.Attributes["key"] != null)
            {
                key = listNode.Attributes["key"].InnerText;
            }
            else
            {
                // The list element inherits the policy key only when it has no key of its own.
                key = _parentKey;
            }

            bool additive = false;

            if (listNode.Attributes["additive"] != null)
            {
                // Boolean.Parse accepts only "true" or "false" in any case; a value such as "1"
                // throws a FormatException and stops the whole build.
                additive = Boolean.Parse(listNode.Attributes["additive"].InnerText);
            }
          
            bool explicitValue = false;

            if (listNode.Attributes["explicitValue"] != null)
            {
                explicitValue = Boolean.Parse(listNode.Attributes["explicitValue"].InnerText);
            }
           
            AdmxListElement listElement = new AdmxListElement(id, key);
            listElement.Additive = additive;
            listElement.ExplicitValue = explicitValue;
            // The label is looked up by the presentation resource ID together with this element's
            // id, so both must match the ADML presentation.
            listElement.DisplayName = ResourceReader.GetListboxString(PresentationId, id);

            Presentation.Elements.Add(listElement);
        }

        /// <summary>
        /// Builds an enum by parsing an enum's XML node attributes
        /// </summary>
        private static void BuildEnum(XmlNode enumNode)
        {
            string id = enumNode.Attributes["id"].InnerText;
            string key = String.Empty;

            if (enumNode.Attributes["key"] != null)
            {
                key = enumNode.Attributes["key"].InnerText;
            }
            else
            {
                key = _parentKey;
            }
            
            // The valueName attribute is required for an enum; a missing one throws before the
            // element is created.
            string valueName = enumNode.Attributes["valueName"].InnerText;
           

            AdmxEnumElement enumElement = new AdmxEnumElement(id, key, valueName);
            enumElement.DisplayName = ResourceReader.GetDropDownListString(PresentationId, id);

            XmlNodeList enumItems = enumNode.SelectNodes("ns:item", NamespaceManager);

            string displayName, value;
            AdmxEnumElementItem enumItem;

            foreach (XmlNode node in enumItems)
            {
                // Every item must carry a displayName attribute, which is resolved through the
                // resource reader.
                displayName = ResourceReader.GetString(node.Attributes["displayName"].InnerText);
                // An item whose value is neither a string nor a decimal with a value attribute
                // keeps an empty value.
                value = String.Empty;

                if (node.SelectSingleNode("ns:value/ns:string", NamespaceManager) != null)
                {
                    // A string value takes precedence when both a string and a decimal value are
                    // present.
                    value = node.SelectSingleNode("ns:value/ns:string", NamespaceManager).InnerText;
                }
                else if (node.SelectSingleNode("ns:value/ns:decimal", NamespaceManager) != null && node.SelectSingleNode("ns:value/ns:decimal", NamespaceManager).Attributes["value"] != null)
                {
                    value = node.SelectSingleNode("ns:value/ns:decimal", NamespaceManager).Attributes["value"].InnerText;
                }

                enumItem = new AdmxEnumElementItem(displayName, value);
                enumElement.Items.Add(enumItem);
            }

            Presentation.Elements.Add(enumElement);
        }

        /// <summary>
        /// Builds a textbox by parsing a textbox's XML node attributes
        /// </summary>
        private static void BuildText(XmlNode textNode)
        {
            string id = textNode.Attributes["id"].InnerText;
            string valueName = textNode.Attributes["valueName"].InnerText;
            string key = null;

            if (textNode.Attributes["key"] != null)
            {
                key = textNode.Attributes["key"].InnerText;
            }
            else
            {
                key = ParentKey;
            }

            bool required = false;

            if (textNode.Attributes["required"] != null)
            {
                // A value that is not "true" or "false" throws a FormatException.
                required = Boolean.Parse(textNode.Attributes["required"].InnerText);
            }

            // Zero means the text may be any length, which is also the value used when maxLength
            // is missing.
            int maxLength = 0;

            if (textNode.Attributes["maxLength"] != null)
            {
                // Int32.Parse throws on non-numeric text or a value outside the Int32 range.
                maxLength = Int32.Parse(textNode.Attributes["maxLength"].InnerText);
            }
           
            string label = ResourceReader.GetTextboxString(PresentationId, id);
           
            AdmxTextElement textboxElement = new AdmxTextElement(id, label, key, valueName);
            textboxElement.MaxLength = maxLength;
            textboxElement.Required = required;
            textboxElement.ValueName = valueName;

            // Add the textbox to the collection
            Presentation.Elements.Add(textboxElement);
        }

        /// <summary>
        /// Builds a decimal textbox by parsing the decimal textbox's XML attributes
        /// </summary>
        private static void BuildDecimal(XmlNode decimalNode)
        {
            string id = decimalNode.Attributes["id"].InnerText;
            string valueName = decimalNode.Attributes["valueName"].InnerText;
            string key = null;

            if (decimalNode.Attributes["key"] != null)
            {
                key = decimalNode.Attributes["key"].InnerText;
            }
            else
            {
                key = ParentKey;
            }
            bool required = false;

            if (decimalNode.Attributes["required"] != null)
            {
                required = Boolean.Parse(decimalNode.Attributes["required"].InnerText);
            }

            // When maxValue is absent the element's MaxValue stays 0.
            decimal maxValue = 0;

            if (decimalNode.Attributes["maxValue"] != null)
            {
                // Decimal.Parse uses the current culture, so the decimal separator it accepts
                // depends on the machine running the reader.
                maxValue = Decimal.Parse(decimalNode.Attributes["maxValue"].InnerText);
            }

            string label = ResourceReader.GetDecimalTextboxString(PresentationId, id);
             
            AdmxDecimalElement decimalElement = new AdmxDecimalElement(id, label, key, valueName);
            decimalElement.MaxValue = maxValue;
            decimalElement.Required = required;
          
            Presentation.Elements.Add(decimalElement);
        }

        /// <summary>
        /// Builds a checkbox element by parsing the checkbox's XML Node attributes
        /// </summary>
        private static void BuildCheckbox(XmlNode checkboxNode)
        {
            string trueValue = "1"; // per TechNet documentation defaults 1
            string falseValue = "0"; //per TechNet documentation defaults 0

            string id = checkboxNode.Attributes["id"].InnerText;
            string valueName = checkboxNode.Attributes["valueName"].InnerText;

            string key = null;

            if (checkboxNode.Attributes["key"] != null)
            {
                key = checkboxNode.Attributes["key"].InnerText;
            }
            else
            {
                key = ParentKey;
            }

            // Only decimal true and false values are read; other value kinds leave the defaults of
            // 1 and 0 in place.
            XmlNode trueValueNode = checkboxNode.SelectSingleNode("ns:trueValue/ns:decimal", _namespaceManager);

            if (trueValueNode != null)
            {
                // A decimal node without a value attribute throws a NullReferenceException here.
                trueValue = trueValueNode.Attributes["value"].Value;
            }

            XmlNode falseValueNode = checkboxNode.SelectSingleNode("ns:falseValue/ns:decimal", _namespaceManager);

            if (falseValueNode != null)
            {
                falseValue = falseValueNode.Attributes["value"].Value;
            }
       
            string label = ResourceReader.GetCheckboxString(PresentationId, id);
            AdmxCheckboxElement listElement = new AdmxCheckboxElement(id, label, key, valueName);
            listElement.TrueValue = trueValue;
            listElement.FalseValue = falseValue;
           
            Presentation.Elements.Add(listElement);
        }
    }
}
