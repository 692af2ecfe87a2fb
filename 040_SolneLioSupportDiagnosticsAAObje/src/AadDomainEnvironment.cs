/*
 * Groups domain records: each repeated Domain element becomes one array entry, and a Domains tree
 * node shows them in a list view.
 */
using System.Xml.Serialization;
using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Common.DataViews;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    public class AadDomainEnvironment
    {
        [SldTreeNode("Domains", false, typeof(SldDataListView))]
        [XmlElement(ElementName = "Domain")]
        public AadDomain[] Domains { get; set; }
    }
}
