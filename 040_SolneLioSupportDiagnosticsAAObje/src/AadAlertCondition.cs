/*
 * Holds one alert condition: an operator and a value, both plain strings, tied to an alert and an
 * alert filter by two GUIDs.
 */
using System;

using SolneLio.Support.Diagnostics.Attributes;
using System.ComponentModel;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    /// <summary>
    /// Provides a data structure for an Alert Condition object
    /// </summary>
    [SldTreeTextAttribute("ConditionValue")]
    public class AadAlertCondition
    {

        #region Object Definition

        [Category("Alert Condition")]
        public Guid AlertFilterID { get; set; }

        [Category("Alert Condition")]
        public Guid AlertID { get; set; }

        /// <summary>
        /// Stored as free text. Nothing in this class limits which operators or values are
        /// accepted.
        /// </summary>
        [Category("Alert Condition")]
        public string ConditionOperator { get; set; }

        [Category("Alert Condition")]
        public string ConditionValue { get; set; }

        #endregion
    }
}
