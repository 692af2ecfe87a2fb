using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Provides the action for saving purge settings.
    /// </summary>
    public class AsmSavePurgeSettingsAction : AsmAction
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:AsmSavePurgeSettingsAction"/> class.
        /// </summary>
        public AsmSavePurgeSettingsAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:AsmSavePurgeSettingsAction"/> class.
        /// </summary>
        /// <param name="purgeLogSettings">The current purge settings to save.</param>
        /// <param name="purgeType">The current purge type to save.</param>
        public AsmSavePurgeSettingsAction(SolneLio.AA.Server.Management.Core.Maintenance.Purging.MsPurgeSettings purgeLogSettings,
            SolneLio.AA.Server.Management.Core.AsmPurgeType purgeType)
        {
            InitializeComponent();

            PurgeSettings = purgeLogSettings;
            PurgeType = purgeType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:AsmSavePurgeSettingsAction"/> class.
        /// </summary>
        /// <param name="container">The container to which to add the action.</param>
        public AsmSavePurgeSettingsAction(IContainer container)
        {
            // The action joins the container before its own components are created, so disposing
            // the container also disposes this action.
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the purge settings to save.
        /// </summary>
        /// <value>The purge settings.</value>
        public MsPurgeSettings PurgeSettings
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of purge to save.
        /// </summary>
        /// <value>The type of purge.</value>
        public AsmPurgeType PurgeType
        {
            get;
            set;
        }

        /// <summary>
        /// Saves the settings first, then refreshes the maintenance view, then resets the job
        /// schedule. PurgeSettings must be set before this runs, because it is read without a null
        /// check.
        /// </summary>
        protected override void ExecuteCore()
        {
            PurgeSettings.Update();

            AsmShell.Maintenance.RefreshMaintenacneItem(PurgeSettings);

            // Each purge type maps to its own fixed GUID and job name. Any other purge type saves
            // the settings but resets no schedule, and still counts as successful.
            switch (PurgeType)
            {
                case AsmPurgeType.EventLog:
                    AsmCommunicationsUtility.ResetMaintenanceSchedule(new Guid("767C92FA-B166-4c72-8D50-7DA75E6340FA"),
                        PurgeSettings.Scheduled,
                        "AlertLog", PurgeSettings.Enabled);
                    break;
                case AsmPurgeType.GPOHistory:
                    AsmCommunicationsUtility.ResetMaintenanceSchedule(new Guid("C90CF5A4-C2D0-4357-B40E-977F7B7EEFF6"),
                        PurgeSettings.Scheduled,
                        "GPO History",
                        PurgeSettings.Enabled);
                    break;
                case AsmPurgeType.ADBackup:
                    AsmCommunicationsUtility.ResetMaintenanceSchedule(new Guid("786E784A-47D9-4e3d-8F69-36B8443E9EB5"),
                        PurgeSettings.Scheduled,
                        "Active Directory Backup",
                        PurgeSettings.Enabled);
                    break;
            }

            Successful = true;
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
