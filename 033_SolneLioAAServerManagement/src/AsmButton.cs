/*
 * Wraps a WinForms button around an AsmAction: a click disables the button and runs the action
 * synchronously or through BeginExecute, and the action's events later set the button's Enabled
 * state again. ActionExecuted re-enables it when EnableAfterExecute is true. EnabledChanged copies
 * the action's own Enabled flag onto the button. Both handlers pass their change to Invoke, so it
 * runs on the UI thread whatever thread raised the event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace SolneLio.AA.ServerManagement
{
    public class AsmButton : Button
    {
        private IContainer components = null;

        public AsmButton()
        {
            InitializeComponent();
            // Control.Invoke needs a window handle, so creating it here lets OnActionExecuted
            // marshal onto this button even before the button is shown.
            this.CreateHandle();
        }

        public AsmButton(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }
        private AsmAction _Action = null;
        [Description("Action to execute when the button is clicked."),
        Category("Action")]
        public AsmAction Action
        {
            get
            {
                return _Action;
            }
            set
            {
                // The handlers are attached only for a non-null action; with no action, OnClick
                // disables the button and then re-enables it at once.
                _Action = value;
                if (_Action != null)
                {
                    _Action.ActionExecuted += new EventHandler<AsmActionEventArgs>(OnActionExecuted);
                    _Action.EnabledChanged += new EventHandler(OnActionEnabledChanged);
                }
            }
        }

        protected void OnActionEnabledChanged(object sender, EventArgs e)
        {
            // The delegate re-reads _Action when it runs on the UI thread, so it copies the
            // Enabled flag of whichever action is assigned at that moment.
            EventHandler m = delegate
            {
                if (_Action != null)
                {
                    this.Enabled = _Action.Enabled;
                }
            };

            // seems unatural to always be thinking about thread safety but that is the name of the game :)
            AsmShell.MainWindow.Invoke(m);
        }

        protected virtual void OnActionExecuted(object sender, AsmActionEventArgs e)
        {
            // With EnableAfterExecute false, the button stays disabled after a click until the
            // action's EnabledChanged event sets it again.
            if (this._EnableAfterExecute == true)
            {
                EventHandler m = delegate
                {
                    this.Enabled = true;
                };

               
                this.Invoke(m);
            }
         
        }
        private bool _EnableAfterExecute = true;
        [Description("Reenables the button after the action has executed."),
        DefaultValue(true),
         Category("Action")]
        public bool EnableAfterExecute
        {
            get
            {
                return _EnableAfterExecute;
            }
            set
            {
                _EnableAfterExecute = value;
            }
        }



        private bool _RunActionAsync = false;
        [Category("Action"),
        Description("Instructs the action to execute asynchronously")]
        public bool RunActionAsync
        {
            get
            {
                return _RunActionAsync;
            }
            set
            {
                _RunActionAsync = value;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            // Disabling before executing blocks a second click while the action runs; the
            // re-enable comes back through OnActionExecuted once the action raises ActionExecuted.
            this.Enabled = false;

            if (_Action != null)
            {
                if (_RunActionAsync)
                {
                    _Action.BeginExecute();
                }
                else
                {
                    _Action.Execute();
                }                
            }

            // Without an action no ActionExecuted event will arrive to restore the button, so it
            // is re-enabled here.
            if(_Action == null)
                this.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
