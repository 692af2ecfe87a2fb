/*
 * Lets the user pick one computer from the directory, checks that its container is licensed, and
 * records it in the paths control as the computer for the RSoP query. Execute returns true only
 * when a computer was picked and its path is licensed. On cancel or an unlicensed path it returns
 * false and leaves the computer text and Tag as they were. The Tag receives the full directory
 * path, which other actions read back as the computer's path.
 */
using System;
using System.Windows.Forms;
using ADPicker = SolneLio.Common.ADObjectPicker.ADPicker;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;
using COMMON = SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// AD Pickler UI Action for Computer Tab
    /// </summary>
    public class Rsop_ComputerPickerAction : Rsop_PickerAction
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Rsop_ComputerPickerAction() : base() { }

        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        /// <returns>Returns True or False</returns>
        public bool Execute()
        {
            ADPicker picker = new ADPicker();
            picker.ScopeType = (SolneLio.Common.ADObjectPicker.ADPickerScopeType)(
                SolneLio.Common.ADObjectPicker.ADPickerScopeType.DOWNLEVEL_JOINED_DOMAIN | 
                SolneLio.Common.ADObjectPicker.ADPickerScopeType.FORMAT_LDAP | 
                SolneLio.Common.ADObjectPicker.ADPickerScopeType.WORKGROUP);
            picker.ScopeFormat = (SolneLio.Common.ADObjectPicker.ADPickerScopeFormat)SolneLio.Common.ADObjectPicker.ADPickerScopeFormat.AD_LDAPPATH;
            picker.UplevelFilter = (SolneLio.Common.ADObjectPicker.ADPickerUplevelFilter)(
                SolneLio.Common.ADObjectPicker.ADPickerUplevelFilter.USE_LATEST_SERVER | 
                SolneLio.Common.ADObjectPicker.ADPickerUplevelFilter.ADS_OBJECT_TYPE_DOMAIN | 
                SolneLio.Common.ADObjectPicker.ADPickerUplevelFilter.ADS_OBJECT_TYPE_COMPUTER);
            picker.DownlevelFilter = (SolneLio.Common.ADObjectPicker.ADPickerDownlevelFilter)(
                SolneLio.Common.ADObjectPicker.ADPickerDownlevelFilter.FILTER_COMPUTERS_SC | 
                SolneLio.Common.ADObjectPicker.ADPickerDownlevelFilter.FILTER_WOKRSTATION_TRUST_ACCOUNTS_DC);
            // Only a Cancel result stops here; any other result goes on to read the first returned
            // object, and any further picked objects are ignored.
            if (picker.ShowDialog(Form.ActiveForm) == DialogResult.Cancel)
            {
                return false;
            }
            AAHelper.CWADsPathname pn = new AAHelper.CWADsPathname(picker.ReturnADObjects[0].Path, false);

            if(!COMMON.AALicensing.IsOuLicensed(pn.GetPath()))
            {
                return false;
            }

            // The text shows the leaf name followed by the display path in parentheses; for
            // example, leaf PC01 with display path X gives "PC01 (X)".
            _rsopPathsControl.ultraTextEditorComputerPath.Text = pn.GetLeafName() + " (" + pn.GetSimpleDisplayPath() + ")";               
            _rsopPathsControl.ultraTextEditorComputerPath.Tag = picker.ReturnADObjects[0].Path;
            return true;
        }
    }
}
