/*
 * Represents one alert condition, an operator and a value belonging to the alert given by AlertID,
 * and stores it as a CAlertCondition row. Save inserts one row, and Delete removes the rows whose
 * AlertConditionID matches AlertFilterID.
 */
using System;
using SolneLio.AA.DB.Data;
using SolneLio.AA.DB.Control;

namespace SolneLio.AA.Server.Management.Core
{
    public sealed class AsmAlertFilter : AsmObject
    {
        public AsmAlertFilter()
        {
        }

        public Guid AlertFilterID { get; set; }
        public Guid AlertID { get; set; }
        public string ConditionOperator { get; set; }
        public string ConditionValue { get; set; }   
     
        /// <summary>
        /// Only AlertFilterID decides equality, so two filters with different operators or values
        /// but the same ID compare equal, which matches GetHashCode.
        /// </summary>
        public override bool Equals(object obj)
        {
            AsmAlertFilter filter = obj as AsmAlertFilter;
            if (filter != null)
                return filter.AlertFilterID == AlertFilterID;

            return false;
        }       

        public override string ToString()
        {
            // For operator ">" and value "5" this gives "Operator =>;Value=5".
            return string.Format("Operator ={0};Value={1}", ConditionOperator, ConditionValue);
        }

        /// <summary>
        /// Uses the AlertFilterID hash, so two equal filters share a hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return AlertFilterID.GetHashCode();
        }

        #region Methods

        public static void Delete(AsmAlertFilter condition)
        {
            CAlertCondition.Delete(string.Format("AlertConditionID ='{0}'", condition.AlertFilterID));
        }

        /// <summary>
        /// Always inserts a row; the row ID is taken from AlertFilterID, so the caller sets it
        /// first.
        /// </summary>
        public static void Save(AsmAlertFilter condition)
        {
            CAlertCondition dbCondition = new CAlertCondition();
            dbCondition.AlertConditionID = condition.AlertFilterID;
            dbCondition.AlertConditionSetID = condition.AlertID;
            dbCondition.ConditionOperator = condition.ConditionOperator;
            dbCondition.ConditionValue = condition.ConditionValue;         
            dbCondition.Insert();
            condition.AlertFilterID = dbCondition.AlertConditionID;
        }

        #endregion
    }
}
