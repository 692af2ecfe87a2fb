/*
 * Shows the directory object picker limited to global and local groups. It exposes the first
 * picked group's name and path through public fields. The caller runs Execute and then reads
 * SelectedName and SelectedPath, and the add-group actions treat an empty path as no selection.
 */
using System;
using System.Windows.Forms;
using ADPicker = SolneLio.Common.ADObjectPicker.ADPicker;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for AD Groups Object Picker
    /// </summary>
    public class Rsop_GroupPickerAction : Rsop_PickerAction
    {
        #region Public Fields

        /// <summary>
        /// Name of the picked group, used as the display text of the new grid row; it stays null if
        /// the dialog is cancelled.
        /// </summary>
        public string SelectedName;

        /// <summary>
        /// Directory path of the picked group; it stays null when the dialog is cancelled, and
        /// callers test it before using either field.
        /// </summary>
        public string SelectedPath;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public Rsop_GroupPickerAction() : base() { }

        #endregion

        #region Public Methods

        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            ADPicker picker = new ADPicker();
            picker.ScopeType = (SolneLio.Common.ADObjectPicker.ADPickerScopeType)(
                SolneLio.Common.ADObjectPicker.ADPickerScopeType.DOWNLEVEL_JOINED_DOMAIN |
                SolneLio.Common.ADObjectPicker.ADPickerScopeType.FORMAT_LDAP |
                SolneLio.Common.ADObjectPicker.ADPickerScopeType.NOT_BUILT_IN);
            picker.ScopeFormat = (SolneLio.Common.ADObjectPicker.ADPickerScopeFormat)SolneLio.Common.ADObjectPicker.ADPickerScopeFormat.AD_LDAPPATH;
            picker.UplevelFilter = (SolneLio.Common.ADObjectPicker.ADPickerUplevelFilter)(
                SolneLio.Common.ADObjectPicker.ADPickerUplevelFilter.USE_LATEST_SERVER |
                SolneLio.Common.ADObjectPicker.ADPickerUplevelFilter.ADS_GROUP_TYPE_GLOBAL_GROUP |
                SolneLio.Common.ADObjectPicker.ADPickerUplevelFilter.ADS_OBJECT_TYPE_DOMAIN |
                SolneLio.Common.ADObjectPicker.ADPickerUplevelFilter.ADS_GROUP_TYPE_LOCAL_GROUP);
            picker.DownlevelFilter = (SolneLio.Common.ADObjectPicker.ADPickerDownlevelFilter)(
                SolneLio.Common.ADObjectPicker.ADPickerDownlevelFilter.FILTER_GROUPS_SE |
                SolneLio.Common.ADObjectPicker.ADPickerDownlevelFilter.FILTER_GLOBAL_GROUPS_SG);
            // Any result other than Cancel reads the first returned object, and further objects
            // are ignored. A cancel on a reused instance returns without touching the fields, so
            // values from an earlier pick remain.
            if (picker.ShowDialog(Form.ActiveForm) == DialogResult.Cancel)
            {
                return;
            }
            this.SelectedName = picker.ReturnADObjects[0].Name;
            this.SelectedPath = picker.ReturnADObjects[0].Path;
        }

        #endregion
    }
}
