/*
 * Groups active template records: each repeated Active.Template element becomes one array entry,
 * and a Templates tree node shows them in a list view.
 */
using System.Xml.Serialization;
using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Common.DataViews;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    public class AadActiveTemplateInfo
    {
        [XmlElement(ElementName = "Active.Template")]
        [SldTreeNode("Templates", false, typeof(SldDataListView))]
        public AadActiveTemplateData[] ActiveTemplates { get; set; }
    }
}
