/*
 * Abstract base for product diagnostic records that implement ISldProduct. It holds product,
 * licence and contact details plus a list of analysis errors. XML serialization attributes write
 * ProductCode as an attribute and the list under "Errors". The tree-node attribute gives that list
 * a node name, keeps it collapsed on load, and names its data-view type.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Common.DataViews;
using SolneLio.Support.Diagnostics.Interfaces;

namespace SolneLio.Support.Diagnostics.Common
{
    public abstract class SldProductBase : ISldProduct
    {

        public SldProductBase()
        {
            // The list starts empty so callers can add errors without a null check, though the
            // public setter can still assign null.
            this.Errors = new List<SldAnalysisError>();
        }

        [XmlAttribute(AttributeName = "ProductCode")]
        public string ProductCode { get; set; }

        public DateTime DateTimeGenerated { get; set; }
        public string CompanyName { get; set; }
        public string ProductName { get; set; }
        public string LicenseMode { get; set; }
        public string ProductVersion { get; set; }
        public string Contact { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string Address { get; set; }
        public string LicenseNumber { get; set; }
        public string IssueDate { get; set; }
        /// <summary>
        /// Like the other dates here apart from DateTimeGenerated, this is kept as a string and is
        /// never parsed or validated.
        /// </summary>
        public string ApplicationExpirationDate { get; set; }
        public string MaintenanceExpirationDate { get; set; }
        public string PurchasedDate { get; set; }

        [XmlElement(ElementName = "Errors")]
        [SldTreeNode(nodeName: "Diagnostics Errors", expandOnLoad: false, dataViewType: typeof(SldAnalysisErrorDataView))]
        public List<SldAnalysisError> Errors { get; set; }
   
    }
}
