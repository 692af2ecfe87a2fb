/*
 * Stores an alert's email recipient as a CAlertConditionEmail row. Save inserts one row linked to
 * AlertID, and Delete removes the rows whose ID matches AlertEmailID.
 */
using System;
using SolneLio.AA.DB.Data;
using SolneLio.AA.DB.Control;

namespace SolneLio.AA.Server.Management.Core
{
    public sealed class AsmAlertEmail
    {
        public Guid AlertEmailID { get; set; }
        public String EmailAddress { get; set; }
        public Guid AlertID { get; set; }

        public static void Delete(AsmAlertEmail email)
        {
            CAlertConditionEmail.Delete(string.Format("AlertConditionEmailID = '{0}'", email.AlertEmailID));
        }

        public static void Save(AsmAlertEmail email)
        {
            CAlertConditionEmail dbEmail = new CAlertConditionEmail();
            dbEmail.AlertConditionEmailID = Guid.NewGuid();
            // This replaces the freshly generated Guid, so the stored row ID is whatever
            // AlertEmailID the caller set.
            dbEmail.AlertConditionEmailID = email.AlertEmailID;           
            dbEmail.AlertConditionSetID = email.AlertID;
            dbEmail.EmailAddress = email.EmailAddress;           
            dbEmail.Insert();            
           
            email.AlertEmailID = dbEmail.AlertConditionEmailID;
        }
    }
}
