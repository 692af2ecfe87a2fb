/*
 * Describes the product share: its name, local path, permission and folder lists, size and free
 * space, grouped into three property grid categories.
 */
using System.Xml.Serialization;
using System.ComponentModel;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    public class AadShareConfig
    {
        [Category("Active Administrator Share")]
        public string ShareName { get; set; }

        [Category("Active Administrator Share")]
        public string LocalPath { get; set; }

        /// <summary>
        /// With no XML attributes, XmlSerializer writes each array as one element holding a string
        /// child for each entry.
        /// </summary>
        [Category("Permissions")]
        public string[] Permissions { get; set; }

        [Category("Folders")]
        public string[] Folders { get; set; }

        [Category("Active Administrator Share")]
        public double Size { get; set; }

        [Category("Active Administrator Share")]
        public double FreeSpace { get; set; }
    }
}
