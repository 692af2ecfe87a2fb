using System;
using System.Linq;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.DataContext;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// One event definition row of tblEventDefinition. Equality is by EventDefinitionID alone, so
    /// definitions loaded twice compare equal.
    /// </summary>
    public class AsmEventDefinition : AsmObject
    {
        public AsmEventDefinition()
        {
        }

        public Guid EventDefinitionID { get; set; }
        public string DefinitionName { get; set; }
        public string DefinitionType { get; set; }
        public string EventDefinitionCode { get; set; }
        public string ADVersion { get; set; }
        public string EventCategory { get; set; }
        public string EventType { get; set; }
        public string EventSource { get; set; }
        public int EventCode { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsHidden { get; set; }
        public bool IsIncluded { get; set; }

        public override string ToString()
        {
            return DefinitionName;
        }

        public override bool Equals(object obj)
        {
            AsmEventDefinition definition = obj as AsmEventDefinition;
            return definition != null && definition.EventDefinitionID == this.EventDefinitionID;
        }

        public override int GetHashCode()
        {
            return this.EventDefinitionID.GetHashCode();
        }

        /// <summary>
        /// Returns the first definition with this code; a code stands once per AD version.
        /// </summary>
        public static AsmEventDefinition GetEventDefinition(string eventDefinitionCode)
        {
            using (AsmEventDefinitionDataContext dataContext = new AsmEventDefinitionDataContext(AsmDataConnectionString.ConnectionString))
            {
                EventDefinition row = dataContext.EventDefinitions.Where(d => d.EventDefinitionCode == eventDefinitionCode).FirstOrDefault();

                if (row == null)
                    throw new AsmEventDefinitionNotFoundException(string.Format("Event definition '{0}' was not found in the database", eventDefinitionCode));

                return BuildEventDefinition(row);
            }
        }

        public static AsmEventDefinition GetEventDefinition(Guid eventDefinitionId)
        {
            using (AsmEventDefinitionDataContext dataContext = new AsmEventDefinitionDataContext(AsmDataConnectionString.ConnectionString))
            {
                EventDefinition row = dataContext.EventDefinitions.Where(d => d.EventDefinitionID == eventDefinitionId).FirstOrDefault();

                if (row == null)
                    throw new AsmEventDefinitionNotFoundException(string.Format("Event definition '{0}' was not found in the database", eventDefinitionId));

                return BuildEventDefinition(row);
            }
        }

        /// <summary>
        /// Writes the definition's values to its row, found by EventDefinitionID.
        /// </summary>
        public static void Save(AsmEventDefinition eventDefinition)
        {
            using (AsmEventDefinitionDataContext dataContext = new AsmEventDefinitionDataContext(AsmDataConnectionString.ConnectionString))
            {
                EventDefinition row = dataContext.EventDefinitions.Where(d => d.EventDefinitionID == eventDefinition.EventDefinitionID).FirstOrDefault();

                if (row == null)
                    throw new AsmEventDefinitionNotFoundException(string.Format("Event definition '{0}' was not found in the database", eventDefinition.DefinitionName));

                row.DefinitionName = eventDefinition.DefinitionName;
                row.DefinitionType = eventDefinition.DefinitionType;
                row.EventDefinitionCode = eventDefinition.EventDefinitionCode;
                row.ADVersion = eventDefinition.ADVersion;
                row.EventCategory = eventDefinition.EventCategory;
                row.EventType = eventDefinition.EventType;
                row.EventSource = eventDefinition.EventSource;
                row.EventCode = eventDefinition.EventCode;
                row.IsEnabled = eventDefinition.IsEnabled;
                row.IsHidden = eventDefinition.IsHidden;
                row.IsIncluded = eventDefinition.IsIncluded;
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Raises the event definition version number (EDVersionNumber) by one and saves the server
        /// configuration, so the audit agents pick up changed definitions.
        /// </summary>
        public static void UpdateVersionNumber(out int newVersion, out int oldVersion)
        {
            oldVersion = AsmServerConfiguration.Current.EventDefinitionVersionNumber;
            newVersion = oldVersion + 1;
            AsmServerConfiguration.Current.EventDefinitionVersionNumber = newVersion;
            AsmServerConfiguration.Save();
        }

        private static AsmEventDefinition BuildEventDefinition(EventDefinition row)
        {
            return new AsmEventDefinition()
            {
                EventDefinitionID = row.EventDefinitionID,
                DefinitionName = row.DefinitionName,
                DefinitionType = row.DefinitionType,
                EventDefinitionCode = row.EventDefinitionCode,
                ADVersion = row.ADVersion,
                EventCategory = row.EventCategory,
                EventType = row.EventType,
                EventSource = row.EventSource,
                EventCode = row.EventCode ?? 0,
                IsEnabled = row.IsEnabled == true,
                IsHidden = row.IsHidden == true,
                IsIncluded = row.IsIncluded == true
            };
        }
    }
}
