/*
 * Copies collection agent preferences between this control and two stores. The domain controller
 * status flags and the displayed column list live in AsmLocalConfiguration.Current, while the
 * collection limit in days lives in AsmServerConfiguration.Current. LoadCurrentSettings fills the
 * controls and initializes the column selector, and Save reads them back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement.Preferences.Controls
{
    /// <summary>
    /// The collection agent control
    /// </summary>
    public partial class AsmConfigCollectionAgentControl : UserControl
    {
        /// <summary>
        /// The default constructor
        /// </summary>
        public AsmConfigCollectionAgentControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the current settings
        /// </summary>
        public void LoadCurrentSettings()
        {
            _CheckBoxAcquireDCStatus.Checked = AsmLocalConfiguration.Current.AcquireDCStatusAtStartup;
            _CheckBoxAcquireStatusOnItsOwnThread.Checked = AsmLocalConfiguration.Current.AcquireDCStatusOnThread;
            _NumberBoxCollectionLimit.Text = AsmServerConfiguration.Current.NotificationCollectionLimit.ToString();
            _AsmCMColumnSelectionControl.Initialize();
        }

        /// <summary>
        /// Save the current settings
        /// </summary>
        public bool Save()
        {
            int colLimit = 0;
            // The TryParse result is ignored, so text such as "abc" or "" stores 0, which the
            // label describes as no history. Valid text such as "14" stores 14.
            Int32.TryParse(_NumberBoxCollectionLimit.Text, out colLimit);
            AsmServerConfiguration.Current.NotificationCollectionLimit = colLimit;
            AsmLocalConfiguration.Current.AcquireDCStatusAtStartup = _CheckBoxAcquireDCStatus.Checked;
            AsmLocalConfiguration.Current.AcquireDCStatusOnThread = _CheckBoxAcquireStatusOnItsOwnThread.Checked;
            // Clearing before AddRange makes the saved list hold exactly the columns
            // GetSelectedColumns returns, with no entries left from before.
            AsmLocalConfiguration.Current.DisplayedCollectionMonitorColumns.Clear();
            AsmLocalConfiguration.Current.DisplayedCollectionMonitorColumns.AddRange(_AsmCMColumnSelectionControl.GetSelectedColumns());

            return true;
        }
    }
}
