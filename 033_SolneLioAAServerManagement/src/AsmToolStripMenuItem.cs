/*
 * Lets a menu or context-menu entry run an AsmAction when clicked, either directly or through
 * BeginExecute depending on RunActionAsync. The entry does not disable itself on click. Its
 * Enabled state follows the action only through the EnabledChanged event, which is marshalled onto
 * the UI thread through AsmShell.MainWindow.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Makes the item available in the designer for MenuStrip and ContextMenuStrip, and not for a
    /// plain ToolStrip.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ContextMenuStrip | ToolStripItemDesignerAvailability.MenuStrip)]
    public class AsmToolStripMenuItem : ToolStripMenuItem
    {
        private IContainer components = null;

        public AsmToolStripMenuItem()
        {
            InitializeComponent();
        }

        public AsmToolStripMenuItem(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        public AsmToolStripMenuItem(string text) : base(text)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The action is stored in the field here instead of going through the Action property.
        /// </summary>
        public AsmToolStripMenuItem(string text, AsmAction action) : base(text)
        {
            InitializeComponent();
            _Action = action;
        }

        private AsmAction _Action = null;
        [Category("Action"),
        Description("Action to execute when the button is clicked.")]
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
                    // Only EnabledChanged is subscribed, so ActionExecuted has no effect on this
                    // item.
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

            // Without a main window the Enabled change is not applied.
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
                // No disabling happens here, so the item stays clickable while the action runs
                // unless the action changes its own Enabled flag.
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
