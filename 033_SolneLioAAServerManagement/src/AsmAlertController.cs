/*
 * Holds one instance of each alert action type together with the alert lists, the active alert and
 * the sort order, so callers reach all alert state through one object. The constructor creates
 * every action object and both lists. It assigns neither ActiveAlert nor ActiveSortOrder. Every
 * member has a public setter, so callers can replace any action or list after construction. The
 * class also exposes an event that callers raise through a helper when the alert installation
 * wizard finishes.
 */
using System;
using System.Collections.Generic;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    public class AsmAlertController
    {
        public AsmAlertController()
        {
            ActivateAlertAction = new AsmActivateAlertAction();
            CollapseAllAlertsAction = new AsmCollapseAllAlertsAction();
            DeleteAlertAction = new AsmDeleteAlertAction();
            ExpandAllAlertsAction = new AsmExpandAllAlertsAction();
            OrderAlertsAscendingAction = new AsmOrderAlertsAscendingAction();
            OrderAlertsDescendingAction = new AsmOrderAlertsDescendingAction();
            RefreshAlertsAction = new AsmRefreshAlertsAction();
            ResetAlertTreeAction = new AsmResetAlertTreeAction();
            SaveAlertAction = new AsmSaveAlertAction();
            ShowAlertEditDialogAction = new AsmShowAlertEditDialogAction();
            // Both lists start empty rather than null, so callers can enumerate or add to them
            // right away without null checks.
            SelectedAlerts = new List<AsmAlert>();
            Alerts = new List<AsmAlert>();
            NewAlertAction = new AsmStartAlertWizardAction();
            SelectAlertInTreeAction = new AsmSelectAlertInTreeAction();
        }

        public AsmSelectAlertInTreeAction SelectAlertInTreeAction { get; set; }

        public AsmStartAlertWizardAction NewAlertAction { get; set; }

        public AsmActivateAlertAction ActivateAlertAction { get; set; }

        public AsmCollapseAllAlertsAction CollapseAllAlertsAction { get; set; }

        public AsmDeleteAlertAction DeleteAlertAction { get; set; }

        public AsmExpandAllAlertsAction ExpandAllAlertsAction { get; set; }

        public AsmOrderAlertsAscendingAction OrderAlertsAscendingAction { get; set; }

        public AsmOrderAlertsDescendingAction OrderAlertsDescendingAction { get; set; }

        public AsmRefreshAlertsAction RefreshAlertsAction { get; set; }

        public AsmResetAlertTreeAction ResetAlertTreeAction { get; set; }
        
        public AsmSaveAlertAction SaveAlertAction { get; set; }

        public AsmShowAlertEditDialogAction ShowAlertEditDialogAction { get; set; }

        public List<AsmAlert> SelectedAlerts { get; set; }

        public List<AsmAlert> Alerts { get; set; }

        /// <summary>
        /// The constructor never sets this, so it stays null until a caller assigns an alert.
        /// </summary>
        public AsmAlert ActiveAlert { get; set; }

        public AsmSortOrder ActiveSortOrder { get; set; }
        
        public event EventHandler<EventArgs> AfterAlertInstallationWizardFinished;

        public void RaiseAfterAlertInstallationWizardFinished(EventArgs e)
        {
            // With no subscribers the event field is null, and invoking it would throw a
            // NullReferenceException, so the call is skipped.
            if (AfterAlertInstallationWizardFinished != null)
            {
                // Subscribers receive this controller as the sender.
                AfterAlertInstallationWizardFinished(this, e);
            }
        }
    }
}
