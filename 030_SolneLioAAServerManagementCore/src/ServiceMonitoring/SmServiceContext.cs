/*
 * Base for per-service monitors built on a state pattern. Subclasses fill States with one
 * ISmServiceState per SmQueryStates value and set ActiveState, and Query hands off to the active
 * state's Execute. States are switched through SetQueryState. The class also carries notification
 * bookkeeping and an Enabled flag for callers.
 */
using System;
using System.Collections.Generic;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring
{
    public abstract class SmServiceContext
    {
        private Dictionary<SmQueryStates, ISmServiceState> _States = new Dictionary<SmQueryStates, ISmServiceState>();
        /// <summary>
        /// SetQueryState updates this and ActiveState together, while the public ActiveState setter
        /// and this property's protected setter each change only one.
        /// </summary>
        private SmQueryStates _CurrentQueryState = SmQueryStates.Unknown;
        bool _Enabled = true;

        protected SmServiceContext() { }

        public void Query()
        {
            // ActiveState must already be set; every subclass here sets it in its constructor.
            ActiveState.Execute();
        }

        public Dictionary<SmQueryStates, ISmServiceState> States
        {
            get { return _States; }
        }

        public void SetQueryState(SmQueryStates queryState)
        {
            MsInstrumentation.WriteLogEntry("Changing state context from {0} to {1}...", _CurrentQueryState, this.GetType().Name);
            if (_States.ContainsKey(queryState))
            {
                ActiveState = _States[queryState];
                _CurrentQueryState = queryState;
                MsInstrumentation.WriteLogEntry("State context changed successfully...");
            }
            else
            {
                // An unregistered state leaves both ActiveState and CurrentQueryState unchanged,
                // as with Paused on the agent contexts.
                throw new InvalidOperationException("Service monitor state not found.");                
            }
        }

        public SmQueryStates CurrentQueryState
        {
            get { return _CurrentQueryState; }
            protected set { _CurrentQueryState = value; }
        }

        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        /// <summary>
        /// Assigning this directly does not update CurrentQueryState.
        /// </summary>
        public ISmServiceState ActiveState { get; set; }

        public DateTime LastNotificationSent { get; set; }

        public DateTime LastTimeGapExceededNotificationSent { get; set; }

        public bool TimeGapExceededNotificationSent { get; set; }

        public int LastMaxRecordNumber { get; set; }

        public string ComputerName { get; set; }

        /// <summary>
        /// determines if the service is monitored based on the policies
        /// configured by the user
        /// </summary>
        public abstract bool IsServiceMonitored { get; }
    }
}
