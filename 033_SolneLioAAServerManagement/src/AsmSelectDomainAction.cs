/*
 * Action that shows the domain browse dialog, owned by the window handle in Parent, and stores the
 * name it returns in SelectedDomain. Parent has to be set before execution, and SelectedDomain
 * only holds a value after ExecuteCore has run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.Common.CoreServices.ActiveDirectory;

namespace SolneLio.AA.ServerManagement {
    public class AsmSelectDomainAction : AsmAction {

        #region Fields
        private IntPtr _Parent;
        private string _SelectedDomain;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors
        public AsmSelectDomainAction()
            : base() {
            InitializeComponent();
        }

        public AsmSelectDomainAction(System.ComponentModel.IContainer container) {
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region Properties
        [Browsable(false)]
        public IntPtr Parent {
            get { return _Parent; }
            set { _Parent = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Marks the action successful whatever the dialog returns, so callers can only tell
        /// whether a domain was chosen by inspecting SelectedDomain.
        /// </summary>
        protected override void ExecuteCore() {
            base.ExecuteCore();
            _SelectedDomain = SelectDomain(_Parent);
            Successful = true;
        }
        /// <summary>
        /// Narrows the handle to a 32-bit unsigned value, the form BrowseDomains.DisplayDialog
        /// takes.
        /// </summary>
        private string SelectDomain(IntPtr handle) {
            return BrowseDomains.DisplayDialog((uint)handle.ToInt32());
        }
        #endregion

        public string SelectedDomain {
            get { return _SelectedDomain; }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
