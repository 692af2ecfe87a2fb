/*
 * Base class for a wizard that owns a set of named screens and switches between them. Derived
 * classes register screens with AddStep and implement StartCore and FinishCore. Next and Back
 * first let listeners veto the move through a cancelable event, then ActivateStep shows the target
 * screen and hides the previous one. Finish runs FinishCore and then Cancel, which closes every
 * screen directly when IsFinished is set and otherwise asks the user to confirm. Events around
 * each transition let screens react without referencing each other, and Dispose disposes every
 * screen still registered.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// A wizard consists of one or more screens. The context knows all the screens involved.
    /// All screens don't know each other. The context acts as a go between.
    /// </summary>
    public abstract class AsmWizardContextBase : IDisposable
    {
        #region Fields

        #region Steps

        /// <summary>
        /// Keyed by step name, so each name maps to one screen. Screens stay registered after they
        /// are hidden.
        /// </summary>
        private Dictionary<string, AsmWizardBase> _Steps = new Dictionary<string, AsmWizardBase>();

        #endregion

        #endregion

        #region Methods

        #region Constructors

        protected AsmWizardContextBase() { }

        #endregion

        #region Steps

        public event EventHandler StepAdded;

        protected virtual void OnStepAdded(EventArgs e)
        {
            if (StepAdded != null)
            {
                StepAdded(this, e);
            }
        }

        protected void AddStep(string stepName, AsmWizardBase stepView)
        {
            // A duplicate name is ignored: the first screen stays, and StepAdded is not raised.
            if (!_Steps.ContainsKey(stepName))
            {
                _Steps.Add(stepName, stepView);
                OnStepAdded(EventArgs.Empty);
            }
        }

        public event EventHandler StepRemoved;

        protected virtual void OnStepRemoved(EventArgs e)
        {
            if (StepRemoved != null)
            {
                StepRemoved(this, e);
            }
        }

        protected void RemoveStep(string stepName)
        {
            // Removing an unknown name does nothing and raises no event. The removed screen is
            // neither closed nor disposed here, and CloseAllScreens and Dispose will no longer
            // reach it.
            if (_Steps.ContainsKey(stepName))
            {
                _Steps.Remove(stepName);
                OnStepRemoved(EventArgs.Empty);
            }
        }

        #endregion

        #region Navigation

        private AsmWizardBase _ActiveStep;
        public AsmWizardBase ActiveStep
        {
            get { return _ActiveStep; }
            // Setting this directly updates neither ActiveStepName nor screen visibility. It only
            // raises StepActivated, and only for a non-null value.
            set
            {
                _ActiveStep = value;
                if (_ActiveStep != null)
                {
                    OnStepActivated(EventArgs.Empty);
                }
            }
        }

        private string _ActiveStepName;
        public string ActiveStepName
        {
            get { return _ActiveStepName; }
            set { _ActiveStepName = value; }
        }

        public event EventHandler StepActivated;

        protected virtual void OnStepActivated(EventArgs e)
        {
            if (StepActivated != null)
            {
                StepActivated(this, e);
            }
        }

        protected virtual void ActivateStep(string stepName)
        {
            // Remember the current active screen.
            AsmWizardBase currentStep = null;
            if (_ActiveStep != null)
            {
                currentStep = _ActiveStep;
            }

            // Show the new screen.
            AsmWizardBase activeStep = _Steps[stepName];
            _ActiveStepName = stepName;
            _ActiveStep = activeStep;
            // StepActivated fires after the name and screen fields are updated but before the
            // screen is shown, so handlers already see the new ActiveStep.
            OnStepActivated(EventArgs.Empty);
            activeStep.Show();

            // Hide the previous step.
            if (currentStep != null)
            {
                currentStep.Hide();
            }
        }

        #endregion

        #region Verbs

        public event CancelEventHandler MovingNext;

        protected virtual void OnMovingNext(CancelEventArgs e)
        {
            if (MovingNext != null)
            {
                MovingNext(this, e);
            }
        }

        public event EventHandler MovedNext;

        protected virtual void OnMovedNext(EventArgs e)
        {
            if (MovedNext != null)
            {
                MovedNext(this, e);
            }
        }

        /// <summary>
        /// If a MovingNext handler sets Cancel, NextCore is skipped and MovedNext is not raised.
        /// </summary>
        public void Next(string stepName)
        {
            CancelEventArgs e = new CancelEventArgs();
            OnMovingNext(e);
            if (e.Cancel)
            {
                return;
            }
            NextCore(stepName);
            OnMovedNext(EventArgs.Empty);
        }

        protected virtual void NextCore(string stepName)
        {
            ActivateStep(stepName);
        }

        public event CancelEventHandler MovingBack;

        protected virtual void OnMovingBack(CancelEventArgs e)
        {
            if (MovingBack != null)
            {
                MovingBack(this, e);
            }
        }

        public event EventHandler MovedBack;

        protected virtual void OnMovedBack(EventArgs e)
        {
            if (MovedBack != null)
            {
                MovedBack(this, e);
            }
        }

        /// <summary>
        /// Back follows the same cancel rule as Next, using MovingBack and MovedBack.
        /// </summary>
        public void Back(string stepName)
        {
            CancelEventArgs e = new CancelEventArgs();
            OnMovingBack(e);
            if (e.Cancel)
            {
                return;
            }
            BackCore(stepName);
            OnMovedBack(EventArgs.Empty);
        }

        protected virtual void BackCore(string stepName)
        {
            ActivateStep(stepName);
        }

        public event EventHandler Started;

        protected virtual void OnStarted(EventArgs e)
        {
            if (Started != null)
            {
                Started(this, e);
            }
        }

        protected abstract void StartCore();

        public void Start()
        {
            // Started is raised after StartCore, so its handlers run once the derived class has
            // activated its first screen.
            StartCore();
            OnStarted(EventArgs.Empty);
        }

        public event EventHandler Finished;

        protected virtual void OnFinished(EventArgs e)
        {
            if (Finished != null)
            {
                Finished(this, e);
            }
        }

        protected abstract void FinishCore();

        public void Finish()
        {
            // Cancel runs after FinishCore to close the screens. When FinishCore sets IsFinished,
            // they close without a prompt and Canceled is not raised. Otherwise the user is asked,
            // and Finished is raised whatever the answer.
            FinishCore();
            Cancel();
            OnFinished(EventArgs.Empty);
        }

        public bool IsFinished
        {
            get;
            set;
        }

        public bool IsCanceled
        {
            get;
            set;
        }

        public event EventHandler Canceled;

        protected virtual void OnCanceled(EventArgs e)
        {
            if (Canceled != null)
            {
                Canceled(this, e);
            }
        }

        public void Cancel()
        {
            CancelCore();
            // Canceled is raised whenever IsCanceled is true after CancelCore, including when an
            // earlier cancel already set it.
            if (IsCanceled)
            {
                OnCanceled(EventArgs.Empty);
            }
        }

        protected virtual void CancelCore()
        {
            if (!IsFinished)
            {
                // A No answer leaves the screens open and IsCanceled unchanged.
                if (MessageBox.Show("Are you sure you want to cancel?", AsmShell.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    IsCanceled = true;
                    CloseAllScreens();                    
                }
            }
            else
            {
                CloseAllScreens();
            }
        }

        #region AllScreensClosed

        public event EventHandler AllScreensClosed;

        protected virtual void OnAllScreensClosed(EventArgs e)
        {
            if (AllScreensClosed != null)
            {
                AllScreensClosed(this, e);
            }
        }

        public void CloseAllScreens()
        {
            CloseAllScreensCore();
            // AllScreensClosed is raised even when no screen needed closing.
            OnAllScreensClosed(EventArgs.Empty);
        }

        protected virtual void CloseAllScreensCore()
        {
            foreach (AsmWizardBase wizardView in _Steps.Values)
            {
                // Screens that are already disposed are skipped, so Close is called only on live
                // forms.
                if (!wizardView.IsDisposed)
                {
                    wizardView.Close();
                }
            }
        }

        #endregion

        #endregion

        #region Results

        private int _ExitCode;
        public int ExitCode
        {
            get { return _ExitCode; }
            set { _ExitCode = value; }
        }

        #endregion

        #region Dispose

        private bool _IsDisposed;
        public bool IsDisposed
        {
            get { return _IsDisposed; }
            protected set { _IsDisposed = value; }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Disposer.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(Boolean disposing)
        {
            // Disposed already?

            if (!IsDisposed)
            {
                // Screens are disposed whatever the value of disposing; that flag only decides
                // whether SuppressFinalize is called.
                foreach (AsmWizardBase wizardView in _Steps.Values)
                {
                    if (!wizardView.IsDisposed)
                    {
                        wizardView.Dispose();
                    }
                }

                if (disposing)
                {
                    GC.SuppressFinalize(this);
                }
            }
            // This is set outside the check, so a repeated call leaves it true and skips the loop.
            _IsDisposed = true;
        }

        #endregion

        #endregion
    }
}
