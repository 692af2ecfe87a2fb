/*
 * Builds a start page: a blue header band, a white inner panel, and four flow panels of
 * AsmStartPageItem entries. Each entry pairs a title, a description and an image with the action
 * it runs. The constructor fills the panels. OnLoad copies the stored "always show as start page"
 * flag into the check box, and each later toggle writes it back to AsmLocalConfiguration and
 * saves. OnPaint draws the header in the 48-pixel top band left free by the control's top padding.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using System.Diagnostics;

namespace SolneLio.AA.ServerManagement
{
    public partial class AsmStartPageControl : UserControl
    {
        public AsmStartPageControl()
        {
            InitializeComponent();
             
            // These styles make the control paint itself through a double buffer. With
            // ResizeRedraw, a resize repaints the whole surface rather than only the newly exposed
            // strip.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                      | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // The panels are filled in the constructor, before the control is shown. Within each
            // panel, items appear in the order of the Add calls below.
            LoadGeneralItems();
            LoadAAServiceItems();
            LoadServiceUtilitiesItems();
            LoadHelpItems();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // With no loaded configuration, the check box keeps its designer default of unchecked.
            if (AsmLocalConfiguration.Current != null)
            {
                // A stored value of false matches the current state and raises no CheckedChanged.
                // A stored value of true does raise it, so the handler writes true back.
                _CheckBoxAlwaysShowAsStartPage.Checked = AsmLocalConfiguration.Current.AlwaysShowTaskAsStartPage;
            }
        }

        private void LoadGeneralItems()
        {
            // This and several other items reuse the actions exposed by AsmShell as they are. The
            // alert, database wizard and help items instead get new action instances configured
            // here.
            AddMainPanelContentItem(new AsmStartPageItem("Install Service Agent",
                                                         "Install a new Service Agent into your Domain to monitor one or more Domain Controllers.",
                                                         Properties.Resources.deploy_32x32, AsmShell.CollectionMonitor.InstallWizardAction));
            // This local instance is given UseWaitCursor = false before it is bound to its item.
            AsmStartAlertWizardAction startAlertWizardAction = new AsmStartAlertWizardAction();
            startAlertWizardAction.UseWaitCursor = false;
            AddMainPanelContentItem(new AsmStartPageItem("Create an Alert", 
                                                         "Create a new Alert Definition and be notified via email when something changes in Active Directory.",
                                                         Properties.Resources.add2_24x24, startAlertWizardAction));

            AddMainPanelContentItem(new AsmStartPageItem("Import Event Definitions",
                                                         "Import new or updated Event Definitions which are used by Active Administrator to capture Windows Events.",
                                                         Properties.Resources.document_into_24x24, AsmShell.EventDefinitions.ImportEventDefinitionsAction));             

            AddMainPanelContentItem(new AsmStartPageItem("Database Configuration", "Configure the Active Administrator Auditing database.",
                                                         Properties.Resources.data_preferences, AsmShell.ShowAuditDatabaseSettingsDialogAction));

            AddMainPanelContentItem(new AsmStartPageItem("Settings", "Configuration settings for Active Administrator Server Management.",
                                                               Properties.Resources.preferences_24x24, AsmShell.ShowPreferenceDialogAction));


            AddMainPanelContentItem(new AsmStartPageItem("Configure Service Monitoring", "Configure the Active Administrator service monitoring policy.",
                                                               Properties.Resources.gear_find_24x24, AsmShell.ShowSmPolicyDialogAction));
        }

        private void LoadAAServiceItems()
        {
            AddServicesPanelContentItem(new AsmStartPageItem("Purge Events", "Remove unwanted events from the database. This helps to maintain the size of your Active Administrator database.",
                                                             Properties.Resources.row_delete_24x24, AsmShell.Maintenance.ShowPurgeEventsDialogAction));

            AddServicesPanelContentItem(new AsmStartPageItem("Purge GPO Backups", "Purge Group Policy Object backups from the server.",
                                                             Properties.Resources.index_delete_24x24, AsmShell.Maintenance.ShowPurgeGPOBackupDialogAction));


            AddServicesPanelContentItem(new AsmStartPageItem("Purge Active Directory Backups", "Purges Active Directory Backups from the server.",
                                                             Properties.Resources.cube_blue_delete_24x24, AsmShell.Maintenance.ShowPurgeADBackupDialogAction));

            AddServicesPanelContentItem(new AsmStartPageItem("Backup Active Directory", "Backup all of your configured Active Directory domains.",
                                                             Properties.Resources.folder_out_24x24, AsmShell.BackupADNowAction));

            AddServicesPanelContentItem(new AsmStartPageItem("Server Configuration Wizard", "Configure your Active Administrator Server.",
                                                             Properties.Resources.magic_wand_24x24, AsmShell.StartServerConfigWizardAction));
        }

        private void LoadServiceUtilitiesItems()
        {
            // As with the alert action, this local instance has UseWaitCursor turned off. It also
            // sets CreateDatabaseOperationOnly to false before the item takes it.
            AsmLaunchDatabaseWizardAction launchDatabaseWizardAction = new AsmLaunchDatabaseWizardAction();
            launchDatabaseWizardAction.UseWaitCursor = false;
            launchDatabaseWizardAction.CreateDatabaseOperationOnly = false;

            AddServiceUtilityPanelItem(new AsmStartPageItem("Database Wizard", "Perform database tasks such as creating a new database or performing database maintenance.",
                                                             Properties.Resources.data_table_24x24, launchDatabaseWizardAction));                                                             

            // The Forest Prep executable is looked up beside the application, in the current
            // AppDomain's base directory, joined with a backslash.
            string path = AppDomain.CurrentDomain.BaseDirectory;
            AsmShellAction forestPrepUtilityAction = new AsmShellAction(string.Format("{0}\\{1}", path, "AAForestPrep.exe"), "");
            // Properties.Resources.domain is an Icon, so ToBitmap turns it into the image the item
            // takes.
            AddServiceUtilityPanelItem(new AsmStartPageItem("Forest Prep Utility", "Configure Active Directory to support password restore.",
                                                             Properties.Resources.domain.ToBitmap(), forestPrepUtilityAction));
        }

        private void LoadHelpItems()
        {
            // Like the other locally created actions, this one turns off UseWaitCursor.
            AsmShowHelpAction showHelpAction = new AsmShowHelpAction();
            showHelpAction.UseWaitCursor = false;

            AddHelpPanelItem(new AsmStartPageItem("Help", "How to use Active Administrator Server Management.",
                                                   Properties.Resources.information_24x24, showHelpAction));
        }

        /// <summary>
        /// The icon and the line take their x positions from the clip rectangle. They line up with
        /// the control's edges when the whole control is repainted, as Invalidate(true) on resize
        /// does. The title sits 48 pixels right of the inner panel's left edge, which is 0 because
        /// that panel is docked to fill.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        { 
            //Draw Icon
            e.Graphics.DrawIcon(Properties.Resources.auditing, e.ClipRectangle.Left + 10, 10);

            //Draw Application Title String
            e.Graphics.DrawString("Active Administrator Server Management", new Font("Tahoma", 20, FontStyle.Bold), Brushes.White, 
                                                                             new PointF(_AAStartPagePanel.Left + 48, 10));

            //Draw Line
            Point lineStartPoint = new Point(e.ClipRectangle.Left + 620, 30);
            // The rule runs at y = 30 from 620 pixels in to 3 pixels short of the right edge. At
            // the designer width of 827, that spans x 620 to 824, to the right of the title text.
            Point lineEndPoint = new Point(e.ClipRectangle.Right - 3, 30);
            e.Graphics.DrawLine(Pens.White, lineStartPoint, lineEndPoint);
        }

        private void OnAAStartPageControlSizeChanged(object sender, EventArgs e)
        {
            // Passing true also invalidates child controls, so the inner panel and the item panels
            // redraw at the new size.
            Invalidate(true);
        }

        /// <summary>
        /// These public methods let other code append entries after construction. Each entry joins
        /// the end of its FlowLayoutPanel, which wraps it to a new row when the current row is
        /// full.
        /// </summary>
        public void AddMainPanelContentItem(AsmStartPageItem item)
        {
            _PanelMain.Controls.Add(item);
        }

        public void AddServicesPanelContentItem(AsmStartPageItem item)
        {
            _PanelServices.Controls.Add(item);
        }

        public void AddHelpPanelItem(AsmStartPageItem item)
        {
            _PanelHelp.Controls.Add(item);
        }

        public void AddServiceUtilityPanelItem(AsmStartPageItem item)
        {
            _PanelServiceUtility.Controls.Add(item);
        }

        private void OnCheckBoxAlwaysShowAsStartPageCheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change, including the one raised from OnLoad, and saves at once.
            // With no loaded configuration the change is not stored.
            if (AsmLocalConfiguration.Current == null)
            {
                return;
            }
            AsmLocalConfiguration.Current.AlwaysShowTaskAsStartPage = _CheckBoxAlwaysShowAsStartPage.Checked;
            // Saving follows each toggle, so the setting persists without any separate save step.
            AsmLocalConfiguration.Save(true);
        }

        private void OnPictureBoxSLLogoClick(object sender, EventArgs e)
        {
            // Process.Start passes the web address to the shell, which opens it with the default
            // handler.
            Process.Start("http://www.vendor.example");
        }
    }
}
