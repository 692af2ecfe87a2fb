/*
 * Turns a LinkLabel into a trigger for an AsmAction, with the same Action, EnableAfterExecute and
 * RunActionAsync settings as the button control. A click with an action assigned disables the
 * label and runs the action either directly or through BeginExecute. The action's ActionExecuted
 * event re-enables the label when EnableAfterExecute is true, and EnabledChanged mirrors the
 * action's Enabled flag. Both updates are handed to Invoke so they run on the UI thread.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace SolneLio.AA.ServerManagement
{
    public class AsmLinkLabel : LinkLabel
    {
        private IContainer components = null;

        public AsmLinkLabel()
        {
            InitializeComponent();
        }

        public AsmLinkLabel(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// Holds the action that OnClick runs; the setter attaches this label's handlers to each
        /// non-null action assigned.
        /// </summary>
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
            // The delegate reads _Action only when it runs on the UI thread, so a later
            // reassignment is what it sees.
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
            // Re-enabling is skipped when EnableAfterExecute is false, leaving the label disabled
            // until EnabledChanged sets it.
            if (this._EnableAfterExecute == true)
            {
                EventHandler m = delegate
                {
                    this.Enabled = true;
                };
                // Invoke on the label itself moves the change onto the thread that owns the
                // label's handle.
                this.Invoke(m);
            }
        }
        private bool _EnableAfterExecute = true;
        [Description("Reenableds the button after the action has executed."),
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
        [Description("Instructs the action to execute asynchronously"),
        Category("Action")]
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

            // Unlike the button, a click with no action leaves Enabled untouched, since nothing
            // disables it.
            if (_Action != null)
            {
                this.Enabled = false;

                // RunActionAsync picks BeginExecute over Execute.
                if (_RunActionAsync)
                {
                    _Action.BeginExecute();
                }
                else
                {
                    _Action.Execute();
                }
                
            }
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
