/*
 * Loads one event definition from the database by its code and directory version and returns it as
 * an NsEventDefinition. The first alert configured for that code is attached as ConditionSet.
 * GetEventDefinition returns null when no row matches. ConditionSet stays null when the definition
 * has no alerts.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Collections.Generic;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.DataContext;

namespace SolneLio.AA.Server.Management.Core.Notification
{
    public sealed class NsEventDefinition : AsmEventDefinition
    {
        #region Constructors
        public NsEventDefinition()
        {
            //default constructor..
        }
        #endregion

        #region Public Properties
        public AsmAlert ConditionSet
        {
            get;
            set;
        }
        #endregion

        #region Public Static Methods
        public static NsEventDefinition GetEventDefinition(String eventDefinitionCode, String adVersion)
        {
            EventDefinition _Target;
            NsEventDefinition _Definition;
            List<AsmAlert> _DefinitionsAlerts;

            using (AsmEventDefinitionDataContext _DataContext = 
                new AsmEventDefinitionDataContext(AsmDataConnectionString.ConnectionString))
            {
                // Only the first row that matches both the code and the AD version is used; any
                // further matches are ignored.
                _Target = (from item in _DataContext.EventDefinitions
                           where item.EventDefinitionCode == eventDefinitionCode &&
                                 item.ADVersion == adVersion
                           select item).FirstOrDefault();

                if (_Target == null)
                    return null;

                _Definition = new NsEventDefinition();
                _Definition.DefinitionName = _Target.DefinitionName;
                _Definition.EventDefinitionID = _Target.EventDefinitionID;
                _Definition.EventDefinitionCode = _Target.EventDefinitionCode;
                _Definition.DefinitionType = _Target.DefinitionType;
                // These nullable columns are read with .Value, so each must hold a value; .Value
                // throws InvalidOperationException when one is null.
                _Definition.IsEnabled = _Target.IsEnabled.Value;
                _Definition.IsHidden = _Target.IsHidden.Value;
                _Definition.IsIncluded = _Target.IsIncluded.Value;
                _Definition.EventCategory = _Target.EventCategory;
                _Definition.EventType = _Target.EventType;
                _Definition.EventSource = _Target.EventSource;
                _Definition.ADVersion = _Target.ADVersion;
                _Definition.EventCode = _Target.EventCode.Value;

                // Alerts are looked up by the definition code alone, not by AD version; the first
                // one in the returned list becomes the ConditionSet.
                _DefinitionsAlerts = AsmAlert.GetEventDefinitionsAlerts(_Definition.EventDefinitionCode);
                if (_DefinitionsAlerts.Count > 0)
                {
                    _Definition.ConditionSet = _DefinitionsAlerts[0];
                }
            }

            return _Definition;
        }
        #endregion
    }
}
