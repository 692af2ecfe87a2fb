/*
 * Holds the four version parts as strings, each with a display name and description for a property
 * grid, all in one category.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    public class AadVersionInfo
    {
        /// <summary>
        /// The parts are kept as text, so they compare and sort as strings rather than numbers; for
        /// example, "10" sorts before "9".
        /// </summary>
        [DisplayName("Major")]
        [Description("Major version number")]
        [Category("Active Administrtor Version")]
        public string Major { get; set; }

        [Category("Active Administrtor Version")]
        [DisplayName("Minor")]
        [Description("Minor version number")]
        public string Minor { get; set; }

        [Category("Active Administrtor Version")]
        [DisplayName("Major Revision")]
        [Description("Major revision number")]
        public string MajorRevision { get; set; }

        [Description("Build number")]
        [DisplayName("Build")]
        [Category("Active Administrtor Version")]
        public string Build { get; set; }
    }
}
