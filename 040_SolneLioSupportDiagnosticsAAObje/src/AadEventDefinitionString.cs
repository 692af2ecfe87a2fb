/*
 * Holds one localized string of an event definition, linked by GUIDs, for display in a property
 * grid, and the tree labels each entry by its StringNumber.
 */
using System;
using System.ComponentModel;
using SolneLio.Support.Diagnostics.Attributes;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    [SldTreeText("StringNumber")]
    public class AadEventDefinitionString
    {
        [Category("Event Definition String")]
        public Guid EventDefinitionStringID { get; set; }

        [Category("Event Definition String")]
        public Guid EventDefinitionID { get; set; }

        [Category("Event Definition String")]
        public Int32 LocaleID { get; set; }

        /// <summary>
        /// Stored as a byte, so string numbers range from 0 to 255.
        /// </summary>
        [Category("Event Definition String")]
        public byte StringNumber { get; set; }

        [Category("Event Definition String")]
        public string StringValue { get; set; }
    }
}
