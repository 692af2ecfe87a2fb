/*
 * Runs a single shared alert wizard. Create builds a new instance, stores it as Current and
 * registers five screens under the string keys, and Start then shows the event-selection screen.
 * While the user moves between screens, they read and fill the alert name, the OR flag and the
 * three lists through the public properties. FinishCore copies these values into a new AsmAlert
 * with a fresh GUID and enabled modification mode, and runs a save action on it. It then marks the
 * wizard finished, so the base Finish closes the screens without asking for confirmation.
 */
using System;
using System.Collections.Generic;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// This class is responsible for creating alerts.
    /// </summary>
    public class AsmAlertWizardContext : AsmWizardContextBase
    {
        #region Constants

        public const string SELECT_EVENTS = "SelectEvents";
        public const string ADD_EMAILS = "AddEmails";
        public const string ADD_CONDITIONS = "AddConditions";
        public const string SET_ALERT_NAME = "SetAlertName";
        public const string SUMMARY = "Summary";
        public const string FINISH = "Finish";

        #endregion

        #region Fields

        #region General

        /// <summary>
        /// Null until the first Create call, and replaced by each later call.
        /// </summary>
        private static AsmAlertWizardContext _Context;
        private string _AlertName;
        private bool _OrAllConditions;

        #endregion

        #region Settings

        /// <summary>
        /// Starts as an empty list, so a wizard that is finished without any selection saves an
        /// alert with empty lists rather than null ones.
        /// </summary>
        private List<AsmEventDefinition> _EventDefinitions = new List<AsmEventDefinition>();
        private List<AsmAlertEmail> _EmailAddresses = new List<AsmAlertEmail>();
        private List<AsmAlertFilter> _Filters = new List<AsmAlertFilter>();

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Singleton instance of the class.
        /// </summary>
        public static AsmAlertWizardContext Current
        {
            get
            {
                return _Context;
            }
        }

        #endregion

        #region Constructors

        private AsmAlertWizardContext()
        {
        }

        #endregion

        public static void Create()
        {
            // This is assigned before LoadSteps, so any screen constructor that reads Current, as
            // AucAlertWizardBase does, already sees this instance.
            _Context = new AsmAlertWizardContext();
            _Context.LoadSteps();
        }

        private void LoadSteps()
        {
            // Each key is registered once; AddStep ignores a repeated key, and Next or Back can
            // only reach the keys added here.
            AddStep(SELECT_EVENTS, new AsmAlertWizardEventDefinitions());
            AddStep(ADD_EMAILS, new AsmAlertWizardEmailAddresses());
            AddStep(ADD_CONDITIONS, new AsmAlertWizardFilters());
            AddStep(SET_ALERT_NAME, new AsmAlertWizardName());
            AddStep(SUMMARY, new AsmAlertWizardSummary());
        }

        protected override void StartCore()
        {
            ActivateStep(SELECT_EVENTS);
        }

        protected override void FinishCore()
        {
            AsmAlert alert = new AsmAlert();
            alert.AlertID = Guid.NewGuid();
            alert.Filters = _Filters;
            alert.EmailAddresses = _EmailAddresses;
            alert.EventDefinitions = _EventDefinitions;
            alert.OrConditions = _OrAllConditions;
            alert.SetName = _AlertName;
            alert.ModificationMode = AsmModificationMode.Enabled;
            AsmSaveAlertAction action = new AsmSaveAlertAction(alert);
            action.Execute();
            // This must be set before returning, because Finish calls Cancel next, and CancelCore
            // skips the confirmation prompt only when IsFinished is true.
            IsFinished = true;

        }

        #region Members

        public string AlertName
        {
            get { return _AlertName; }
            set { _AlertName = value; }
        }

        public List<AsmEventDefinition> EventDefinitions
        {
            get { return _EventDefinitions; }
            set { _EventDefinitions = value; }
        }

        public List<AsmAlertEmail> EmailAddresses
        {
            get { return _EmailAddresses; }
            set { _EmailAddresses = value; }
        }

        public List<AsmAlertFilter> Filters
        {
            get { return _Filters; }
            set { _Filters = value; }
        }

        /// <summary>
        /// Defaults to false, and its value at finish is passed to AsmAlert.OrConditions.
        /// </summary>
        public bool OrAllConditions
        {
            get { return _OrAllConditions; }
            set { _OrAllConditions = value; }
        }

        #endregion
    }

}
