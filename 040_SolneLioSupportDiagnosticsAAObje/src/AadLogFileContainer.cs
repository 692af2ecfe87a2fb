/*
 * Wraps an array of log files for XML and adds a read-only count for display.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Common.DataViews;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    public class AadLogFileContainer
    {
        [XmlElement(ElementName = "LogFile")]
        [SldTreeNode("Log Files",true,typeof(SldDataListView))]
        [Browsable(false)]
        public AadLogFile[] Files { get; set; }
        /// <summary>
        /// Count is derived from Files and is 0 when Files is null or empty; for example, three
        /// files give 3. Because it has no setter, XmlSerializer leaves it out.
        /// </summary>
        [Category("Log File")]
        public int Count
        {
            get
            {
                if (Files != null)
                    return Files.Count();
                else
                    return 0;
            }
        }
    }
}
