/*
 * Holds one property of an event definition as plain settable values, all shown under one
 * property-grid category.
 */
using System;
using System.ComponentModel;
using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Common;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    [SldTreeText("PropertyCode")]
    public class AadEventDefinitionProperty
    {

        [Category("Event Definition Property")]
        public Guid EventDefinitionPropertyID { get; set; }
        /// <summary>
        /// This repeats the owning definition's identifier; nothing here keeps it in step with the
        /// parent, so whoever builds the object must set both.
        /// </summary>
        [Category("Event Definition Property")]
        public Guid EventDefinitionID { get; set; }
        [Category("Event Definition Property")]
        public string PropertyCode { get; set; }
        [Category("Event Definition Property")]
        public string PropertyValue { get; set; }
        [Category("Event Definition Property")]
        public string PropertyType { get; set; }
        [Category("Event Definition Property")]
        public string Description { get; set; }
        [Category("Event Definition Property")]
        public Boolean StoreInDatabase { get; set; }

    }

}
