/*
 * Models one event definition with its scalar settings plus three child lists of texts, properties
 * and strings. The scalar fields share one property-grid category, while the lists are shaped for
 * XmlSerializer so that each item is written as a repeated element directly under the definition.
 * The constructor gives each list an empty instance, so a newly constructed definition has no null
 * lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Common;


namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    [SldTreeText("DefinitionName")]
    public class AadEventDefinition
    {
        /// <summary>
        /// Strings is created before Properties here, but that order has no effect; only the
        /// non-null starting state of the three lists matters.
        /// </summary>
        public AadEventDefinition()
        {
            Texts = new List<AadEventDefinitionText>();
            Strings = new List<AadEventDefinitionString>();
            Properties = new List<AadEventDefinitionProperty>();
        }
        [Category("Event Definition")]
        public Guid EventDefinitionID { get; set; }
        [Category("Event Definition")]
        public string EventDefinitionCode { get; set; }
        [Category("Event Definition")]
        public string DefinitionType { get; set; }
        [Category("Event Definition")]
        public string DefinitionName { get; set; }
        [Category("Event Definition")]
        public Boolean IsEnabled { get; set; }
        [Category("Event Definition")]
        public Boolean IsHidden { get; set; }
        [Category("Event Definition")]
        public Boolean IsIncluded { get; set; }
        [Category("Event Definition")]
        public Boolean HasAlerts { get; set; }
        [Category("Event Definition")]
        public string ADVersion { get; set; }
        [Category("Event Definition")]
        public string EventType { get; set; }
        [Category("Event Definition")]
        public string EventSource { get; set; }
        [Category("Event Definition")]
        public string LogName { get; set; }
        [Category("Event Definition")]
        public string EventCategory { get; set; }
        [Category("Event Definition")]
        public double Priority { get; set; }
        [Category("Event Definition")]
        public int EventTypeID { get; set; }
        [Category("Event Definition")]
        public int EventCode { get; set; }
        /// <summary>
        /// XmlElement on a list drops the usual wrapper element, so three texts serialize as three
        /// sibling Text elements rather than one Texts element holding them.
        /// </summary>
        [XmlElement(ElementName = "Text")]
        public List<AadEventDefinitionText> Texts { get; set; }
        [XmlElement(ElementName = "Property")]
        public List<AadEventDefinitionProperty> Properties { get; set; }
        [XmlElement(ElementName = "String")]
        public List<AadEventDefinitionString> Strings { get; set; }

    }
}
