/*
 * Models an alert condition set and moves it between memory and the database. Save writes the set
 * row first, then each email and filter stamped with the alert's ID, then one alert-event row per
 * event definition. GetAlerts and GetEventDefinitionsAlerts rebuild alerts through BuildAlert,
 * which reads the set row's conditions, emails and alert events into child lists. Delete removes
 * the emails and filters one by one, then the event rows and the set row by AlertConditionSetID.
 * Equality and hashing go by AlertID alone, and Copy makes a deep copy through an XML round trip.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;

using SolneLio.AA.DB.Data;
using SolneLio.AA.DB.Control;
using SolneLio.AA.Server.Configuration;
using System.Data.SqlClient;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Represents an alert condition.
    /// </summary>
    public sealed class AsmAlert : AsmObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AsmAlert"/> class.
        /// </summary>
        public AsmAlert()
        {
            // All three child lists start empty, so Save, Delete and Copy can walk them on a newly
            // built alert without null checks.
            Filters = new List<AsmAlertFilter>();
            EmailAddresses = new List<AsmAlertEmail>();
            EventDefinitions = new List<AsmEventDefinition>();
        }

        #region Properties
        /// <summary>
        /// Save writes this as AlertConditionSetID and copies it into every email and filter;
        /// Equals and GetHashCode compare only this value.
        /// </summary>
        public Guid AlertID
        {
            get;
            set;
        }

        public String SetName
        {
            get;
            set;
        }

        public Boolean OrConditions
        {
            get;
            set;
        }

        public List<AsmAlertEmail> EmailAddresses
        {
            get;
            set;
        }

        public Boolean OverridesDefaultEmail
        {
            get;
            set;
        }

        /// <summary>
        /// Rebuilt from the set row's conditions by GetFilters when loaded; Save re-parents each
        /// item to this alert before saving it.
        /// </summary>
        public List<AsmAlertFilter> Filters
        {
            get;
            set;
        }

        public List<AsmEventDefinition> EventDefinitions
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// The copy comes from serializing this alert to an XML string and deserializing it, so the
        /// child lists are new instances. The copy keeps the same AlertID and therefore Equals the
        /// source.
        /// </summary>
        public AsmAlert Copy ()
        {
            AsmAlert newAlert = null;
            // serialize this and then assign back.
            StringBuilder sb = new StringBuilder ();
            XmlSerializer serializer = new XmlSerializer (typeof (AsmAlert));
            using (StringWriter writer = new StringWriter (sb))
            {
                serializer.Serialize (writer, this);
            }
            using (StringReader reader = new StringReader (sb.ToString()))
            {
                newAlert = (AsmAlert)serializer.Deserialize (reader);
            }
            return newAlert;
        }

        #region Overrides

        public override string ToString()
        {
            return SetName;
        }

        public override bool Equals(object obj)
        {
            // The as cast yields null for any other type, so such objects, and null, compare
            // unequal instead of throwing.
            AsmAlert testObj = obj as AsmAlert;

            // Equality goes by AlertID only, as does the hash code.
            return testObj != null && testObj.AlertID == this.AlertID;
        }
        #endregion

        public override int GetHashCode()
        {
            // Hashes by AlertID so that equal alerts hash alike.
            return AlertID.GetHashCode();
        }

        /// <summary>
        /// Every write here goes through Insert calls. The set row goes in before its children,
        /// which refer to its AlertConditionSetID. Each email's and filter's AlertID is overwritten
        /// with this alert's ID before it is saved, so items taken from another alert are
        /// re-parented.
        /// </summary>
        public static void Save(AsmAlert alert)
        {
            CAlertConditionSet ds = new CAlertConditionSet();
            ds.AlertConditionSetID = alert.AlertID;
            ds.OrConditions = alert.OrConditions;
            ds.OverridesDefaultEmail = alert.OverridesDefaultEmail;
            ds.SetName = alert.SetName;
            ds.Insert();
            foreach (AsmAlertEmail email in alert.EmailAddresses)
            {
                email.AlertID = alert.AlertID;
                AsmAlertEmail.Save(email);
            }
            foreach (AsmAlertFilter filter in alert.Filters)
            {
                filter.AlertID = alert.AlertID;
                AsmAlertFilter.Save(filter);
            }
            foreach (AsmEventDefinition eventDefinition in alert.EventDefinitions)
            {
                // Event definitions are not saved themselves; only a link row naming the alert and
                // the definition code is inserted.
                AttachEventDefinition(eventDefinition, alert.AlertID);
            }
        }

        /// <summary>
        /// Each link row gets a fresh Guid as its AlertEventID, so attaching the same definition
        /// twice makes two insert calls with distinct IDs.
        /// </summary>
        private static void AttachEventDefinition(AsmEventDefinition eventDefinition, Guid alertId)
        {
            CAlertEvent ds = new CAlertEvent();
            ds.AlertConditionSetID = alertId;
            ds.AlertEventID = Guid.NewGuid();
            ds.EventDefinitionCode = eventDefinition.EventDefinitionCode;
            ds.Insert();
        }

        /// <summary>
        /// Emails and filters are deleted through their own Delete methods, one call per item in
        /// the in-memory lists. Event links and the set row are then removed by a filter on
        /// AlertConditionSetID, with the set row last.
        /// </summary>
        public static void Delete(AsmAlert alert)
        {
            foreach (AsmAlertEmail email in alert.EmailAddresses)
            {
                AsmAlertEmail.Delete(email);
            }
            foreach (AsmAlertFilter filter in alert.Filters)
            {
                AsmAlertFilter.Delete(filter);
            }
            CAlertEvent.Delete(String.Format("AlertConditionSetID = '{0}'", alert.AlertID));
            CAlertConditionSet.Delete(String.Format("AlertConditionSetID = '{0}'", alert.AlertID));
        }

        /// <summary>
        /// Loads every condition set with an empty filter, ordered by SetName. Any sort value other
        /// than Ascending gives DESC. Each row then goes through BuildAlert, which does further
        /// reads per alert.
        /// </summary>
        public static List<AsmAlert> GetAlerts(AsmSortOrder orderby)
        {
            List<AsmAlert> alerts = new List<AsmAlert>();
            string order = (orderby == AsmSortOrder.Ascending) ? "ASC" : "DESC";
            //get all the alerts that exist.
            System.Collections.ArrayList rows = CAlertConditionSet.GetAlertConditionSets(String.Empty, String.Format("SetName {0}", order));
            AsmAlert asmAlert;
            foreach (CAlertConditionSet row in rows)
            {
                asmAlert = BuildAlert(row);
                alerts.Add(asmAlert);
            }
            return alerts;
        }

        /// <summary>
        /// Maps one set row to an AsmAlert, replacing the constructor's empty lists with lists
        /// built from the row's conditions, emails and alert events.
        /// </summary>
        private static AsmAlert BuildAlert(CAlertConditionSet row)
        {
            return new AsmAlert()
            {
                AlertID = row.AlertConditionSetID,
                OrConditions = row.OrConditions,
                SetName = row.SetName,
                OverridesDefaultEmail = row.OverridesDefaultEmail,
                Filters = GetFilters(row.GetAlertConditions()),
                EmailAddresses = GetAlertEmails(row.GetAlertConditionEmails()),
                EventDefinitions = GetEventDefinitions(row.GetAlertEvents())
            };
        }

        /// <summary>
        /// Copies each condition row's ID, parent set ID, operator and value into a new
        /// AsmAlertFilter. An empty rows list gives an empty list.
        /// </summary>
        private static List<AsmAlertFilter> GetFilters(System.Collections.ArrayList rows)
        {
            List<AsmAlertFilter> filters = new List<AsmAlertFilter>();
            AsmAlertFilter filter;
            foreach (CAlertCondition row in rows)
            {
                filter = new AsmAlertFilter();
                filter.AlertFilterID = row.AlertConditionID;
                filter.AlertID = row.AlertConditionSetID;
                filter.ConditionOperator = row.ConditionOperator;
                filter.ConditionValue = row.ConditionValue;
                filters.Add(filter);
            }
            return filters;
        }

        private static List<AsmAlertEmail> GetAlertEmails(System.Collections.ArrayList rows)
        {
            List<AsmAlertEmail> emails = new List<AsmAlertEmail>();
            AsmAlertEmail email;
            foreach (CAlertConditionEmail row in rows)
            {
                email = new AsmAlertEmail();
                email.AlertEmailID = row.AlertConditionEmailID;
                email.AlertID = row.AlertConditionSetID;
                email.EmailAddress = row.EmailAddress;

                emails.Add(email);
            }
            return emails;
        }

        /// <summary>
        /// Resolves each alert-event row to its full definition by code through
        /// AsmEventDefinition.GetEventDefinition. This is one lookup per row, kept in row order.
        /// </summary>
        private static List<AsmEventDefinition> GetEventDefinitions(System.Collections.ArrayList rows)
        {
            List<AsmEventDefinition> eventDefinitions = new List<AsmEventDefinition>();
            AsmEventDefinition eventDefinitionDefinition;
            foreach (CAlertEvent row in rows)
            {
                eventDefinitionDefinition = AsmEventDefinition.GetEventDefinition(row.EventDefinitionCode);
                eventDefinitions.Add(eventDefinitionDefinition);
            }
            return eventDefinitions;
        }

        /// <summary>
        /// Gets a list of alerts that an EventDefinition is associated to
        /// </summary>
        public static List<AsmAlert> GetEventDefinitionsAlerts (string eventDefinitionCode)
        {
            List<AsmAlert> alerts = new List<AsmAlert>();
            // The join keeps only sets linked to the given code. The code is passed as a
            // parameter, and null is sent as an empty string, not DBNull.
            string sqlText = @"SELECT tblAlertConditionSet.AlertConditionSetID
                                        FROM tblAlertConditionSet INNER JOIN
                                        tblAlertEvent ON tblAlertConditionSet.AlertConditionSetID = tblAlertEvent.AlertConditionSetID
                                        WHERE (tblAlertEvent.EventDefinitionCode = @EventDefinitionCode)";
            using (SqlConnection cn = new SqlConnection(AsmDataConnectionString.ConnectionString))
            {
                SqlCommand cmd = new SqlCommand(sqlText, cn);
                cmd.Parameters.AddWithValue("@EventDefinitionCode", eventDefinitionCode ?? String.Empty);
                cn.Open();
                SqlDataReader rows = cmd.ExecuteReader();
                while (rows.Read())
                {
                    // Each returned ID is wrapped in a CAlertConditionSet through its Guid
                    // constructor and expanded by BuildAlert. A set linked to the code by two
                    // alert-event rows comes back twice, once per joined row.
                    CAlertConditionSet set = new CAlertConditionSet(new Guid(rows[0].ToString()));
                    AsmAlert alert = BuildAlert(set);
                    alerts.Add(alert);
                }
            }
            return alerts;
        }
    }
}
