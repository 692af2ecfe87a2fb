using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.DB;
using SolneLio.Common.ADObjectPicker;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// An action that launches the AD Picker dialog.
	/// </summary>
	public class AsmShowAdPickerDialogAction : AsmAction
	{
        /// <summary>
        /// Stays null until a dialog closes with OK; a cancelled dialog leaves any earlier result
        /// in place.
        /// </summary>
        private ADObject[] _ADObjects;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Both filters default to users only, so callers must widen them to pick groups or
        /// computers.
        /// </summary>
        private ADPickerUplevelFilter _UpLevelFilter = ADPickerUplevelFilter.DSOP_UPLEVEL_FILTER_USERS;
        private ADPickerDownlevelFilter _DownLevelFilter = ADPickerDownlevelFilter.DSOP_DOWNLEVEL_FILTER_USERS;
        private ADPickerScopeFormat _ADPickerScopeFormat = ADPickerScopeFormat.DSOP_FORMAT_UPN;

		/// <summary>
		/// Constructor
		/// </summary>
		public AsmShowAdPickerDialogAction()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Constructor that adds this action to a container.
        /// </summary>
        /// <param name="container"></param>
        public AsmShowAdPickerDialogAction(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// ADObject array.
        /// </summary>
        public ADObject[] ADObjects
        {
            get { return _ADObjects; }
        }
        
        /// <summary>
        /// Gets or sets the up-level filter for the AD Picker dialog.
        /// </summary>
        public ADPickerUplevelFilter UpLevelFilter
        {
            get { return _UpLevelFilter; }
            set { _UpLevelFilter = value; }
        }
        
        /// <summary>
        /// Gets or sets the downlevel-level filter for the AD Picker dialog.
        /// </summary>
        public ADPickerDownlevelFilter DownLevelFilter
        {
            get { return _DownLevelFilter; }
            set { _DownLevelFilter = value; }
        }

        /// <summary>
        /// Gets or sets the ADPickerScopeFormat of the dialog
        /// </summary>
        public ADPickerScopeFormat ADPickerScopeFormat
        {
            get { return _ADPickerScopeFormat; }
            set { _ADPickerScopeFormat = value; }
        }

        /// <summary>
        /// Executes this action. Programmers can default to the Execute method which will also fire off the related
        /// events.
        /// </summary>
        protected override void ExecuteCore()
		{
			base.ExecuteCore();
            ADPicker dlg = new ADPicker();
            // The scope is fixed to enterprise domain, global catalog and external uplevel
            // domains; only the format and filters are configurable.
            dlg.ScopeType = ADPickerScopeType.DSOP_SCOPE_TYPE_ENTERPRISE_DOMAIN | ADPickerScopeType.DSOP_SCOPE_TYPE_GLOBAL_CATALOG | ADPickerScopeType.DSOP_SCOPE_TYPE_EXTERNAL_UPLEVEL_DOMAIN;
            dlg.ScopeFormat = _ADPickerScopeFormat;
            // The advanced view flag is always combined with the caller's uplevel filter, so
            // setting UpLevelFilter cannot remove it.
            dlg.UplevelFilter = ADPickerUplevelFilter.DSOP_FILTER_INCLUDE_ADVANCED_VIEW | _UpLevelFilter;
            dlg.DownlevelFilter = _DownLevelFilter;

            // Parented to the active form so the picker stays modal over the console; with no
            // active form it has no owner.
            if (dlg.ShowDialog(Form.ActiveForm) == DialogResult.OK)
            {
                _ADObjects = dlg.ReturnADObjects;
                // Successful is only set on OK, so a cancel leaves the base action's default
                // result.
                Successful = true;
            }
        }

        /// <summary>
        /// Releases the resources used by this action.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
