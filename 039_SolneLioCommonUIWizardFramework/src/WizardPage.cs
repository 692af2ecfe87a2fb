/*
 * A wizard page is a user control with a white header panel docked to the top, showing a bold step
 * name above a step description. Derived pages override CanProceed to supply their own validation,
 * which otherwise always allows moving on. Activate raises Activated only after the inherited
 * WinForms Validate succeeds. Pages call OnPageStateChanged to raise StateChanged with the set of
 * WizardButtons listeners should enable.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.Common.UI.WizardFramework
{
    public class WizardPage : System.Windows.Forms.UserControl, IWizardPage
    {
        protected System.Windows.Forms.Label stepName;
        protected System.Windows.Forms.Label stepDescription;
        /// <summary>
        /// These bounds are enforced only by the HeaderHeight setter; the designer code sets the
        /// panel's height to 72 directly, which lies between them.
        /// </summary>
        protected const int minHeaderHeight = 50;
        protected const int maxHeaderHeight = 80;
        protected System.Windows.Forms.Panel headerPanel;

        private System.ComponentModel.Container components = null;
        public string proceedReason;

        /// <summary>
        /// The components container is released only on an explicit dispose (disposing is true);
        /// base.Dispose then disposes the child controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// The description label is anchored on all four sides, so it grows and shrinks with the
        /// header panel when HeaderHeight changes. Layout is suspended while the controls are built
        /// and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerPanel = new System.Windows.Forms.Panel();
            this.stepDescription = new System.Windows.Forms.Label();
            this.stepName = new System.Windows.Forms.Label();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.White;
            this.headerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.headerPanel.Controls.Add( this.stepDescription );
            this.headerPanel.Controls.Add( this.stepName );
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point( 0, 0 );
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size( 488, 72 );
            this.headerPanel.TabIndex = 0;
            // 
            // stepDescription
            // 
            this.stepDescription.Anchor = ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                | System.Windows.Forms.AnchorStyles.Left )
                | System.Windows.Forms.AnchorStyles.Right;
            this.stepDescription.Location = new System.Drawing.Point( 32, 24 );
            this.stepDescription.Name = "stepDescription";
            this.stepDescription.Size = new System.Drawing.Size( 448, 40 );
            this.stepDescription.TabIndex = 1;
            // 
            // stepName
            // 
            this.stepName.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (System.Byte)( 0 ) ) );
            this.stepName.Location = new System.Drawing.Point( 16, 8 );
            this.stepName.Name = "stepName";
            this.stepName.Size = new System.Drawing.Size( 464, 16 );
            this.stepName.TabIndex = 0;
            // 
            // WizardPage
            // 
            this.Controls.Add( this.headerPanel );
            this.Name = "WizardPage";
            this.Size = new System.Drawing.Size( 488, 279 );
            this.headerPanel.ResumeLayout( false );
            this.ResumeLayout( false );
        }
        #endregion

        public WizardPage()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        public string StepName
        {
            get
            {
                return stepName.Text;
            }
            set
            {
                stepName.Text = value;
            }
        }

        public string StepDescription
        {
            get
            {
                return stepDescription.Text;
            }
            set
            {
                stepDescription.Text = value;
            }
        }


        public virtual int HeaderHeight
        {
            get
            {
                return headerPanel.Height;
            }
            set
            {
                // The value is clamped to minHeaderHeight..maxHeaderHeight: 40 gives 50, 100 gives
                // 80, and 65 is kept as 65.
                if( value < minHeaderHeight )
                {
                    headerPanel.Height = minHeaderHeight;
                    return;
                }
                if( value > maxHeaderHeight )
                {
                    headerPanel.Height = maxHeaderHeight;
                    return;
                }
                headerPanel.Height = value;
            }
        }

        public string ProceedReason
        {
            get
            {
                // The value is only stored; nothing in this class sets or reads it.
                return proceedReason;
            }
            set
            {
                proceedReason = value;
            }
        }
        /// <summary>
        /// Returns true if the page can switch to the next page.
        /// This function is executed when the wizard switches pages.
        /// Derived classes can override this to do custom validation.
        /// </summary>
        public virtual bool CanProceed()
        {
            return true;
        }

        /// <summary>
        /// Raises the Activated event when the page
        /// passes validation.
        /// </summary>
        public virtual void Activate()
        {
            // Validate is inherited from the WinForms container control. When it returns false,
            // Activated is not raised. CanProceed is not consulted here.
            if( Validate() )
            {
                OnActivated();
            }
        }
    
        public event System.EventHandler Activated;
        protected void OnActivated()
        {
            // The handler is copied to a local first, so the null check and the call use the same
            // delegate even if a handler unsubscribes between the two.
            EventHandler activated = this.Activated;
            if( activated != null )
            {
                activated( this, System.EventArgs.Empty );
            }
        }


        public event PageStateChanged StateChanged;
        
        protected virtual void OnPageStateChanged(WizardButtons enabledButtons)
        {
            if(StateChanged != null)
            {
                // The event args carry the enabled buttons so that listeners can update their
                // controls to match.
                StateChanged( this, new PageStateChangedEventArgs( enabledButtons ) );
            }
        }
    }

    public class PageStateChangedEventArgs : System.EventArgs
    {
        public WizardButtons EnabledButtons;

        public PageStateChangedEventArgs(WizardButtons enabledButtons)
            :this()
        {
            this.EnabledButtons = enabledButtons;
        }

        /// <summary>
        /// With this constructor, EnabledButtons keeps the enum's default value.
        /// </summary>
        public PageStateChangedEventArgs()
        {
        }
    }

}
