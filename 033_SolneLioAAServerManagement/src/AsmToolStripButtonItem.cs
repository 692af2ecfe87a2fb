/*
 * Makes a ToolStripButton run an AsmAction on click, disabling itself first and becoming enabled
 * again when the action reports it has executed or changes its Enabled flag. A ToolStripItem is
 * not a Control and has no Invoke of its own, so both updates are marshalled through
 * AsmShell.MainWindow. RunActionAsync chooses between BeginExecute and Execute.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Limits the designer to offering this item on a plain ToolStrip.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class AsmToolStripButtonItem : ToolStripButton
    {
        private IContainer components = null;

        public AsmToolStripButtonItem()
        {
            InitializeComponent();
        }

        public AsmToolStripButtonItem(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        protected virtual void OnActionExecuted(object sender, AsmActionEventArgs e)
        {
            if (this._EnableAfterExecute == true)
            {
                // Re-enabling is skipped when EnableAfterExecute is false; the item then waits for
                // the action's EnabledChanged event.
                EventHandler m = delegate
                {
                    this.Enabled = true;
                };

                // The main window's Invoke carries the change onto the UI thread, because this
                // item cannot marshal by itself.
                AsmShell.MainWindow.Invoke(m);                
            }            
        }
        private bool _EnableAfterExecute = true;
        [Description("Enables the button after the action has executed."),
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
                // Each non-null action gets both handlers attached, so its ActionExecuted and
                // EnabledChanged events drive this item.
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
            EventHandler m = delegate
            {
                if (_Action != null)
                {
                    this.Enabled = _Action.Enabled;
                }
            };

            // When AsmShell.MainWindow is null, the Enabled change is not applied and the item
            // keeps its current state.
            if (AsmShell.MainWindow != null)
            {
                // seems unatural to always be thinking about thread safety but that is the name of the game :)
                AsmShell.MainWindow.Invoke(m);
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

            if (_Action != null)
            {
                // Only a click with an action assigned disables the item; without one nothing
                // happens beyond the base click.
                this.Enabled = false;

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
