/*
 * Holds one localized format text for an event definition. It is linked to that definition by
 * EventDefinitionID and to a locale by the integer LocaleID, and has its own GUID identity.
 */
using System;
using System.ComponentModel;

using SolneLio.Support.Diagnostics.Attributes;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    /// <summary>
    /// Provides a data structure for an Event Definition Text object 
    /// </summary>
    [SldTreeTextAttribute("FormatText")]
    public class AadEventDefinitionText
    {
        #region Object Definition

        [Category("Event Definition Text")]
        public Guid EventDefinitionTextID { get; set; }

        [Category("Event Definition Text")]
        public Guid EventDefinitionID { get; set; }

        [Category("Event Definition Text")]
        public Int32 LocaleID { get; set; }

        /// <summary>
        /// Shown as the text label for this object, per the class attribute.
        /// </summary>
        [Category("Event Definition Text")]
        public String FormatText { get; set; }

        #endregion
    }
}
