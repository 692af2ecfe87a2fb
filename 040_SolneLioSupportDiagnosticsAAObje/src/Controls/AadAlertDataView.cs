/*
 * Shows a list of alerts and, for the selected alert, its properties, email addresses, conditions
 * and event definitions. OnDataChanged fills the alert list from Data and selects the first item,
 * which raises the selection handler that fills the detail panes. That handler then selects the
 * first condition, which fills the condition property grid. Each item's Tag holds its model object
 * for the handlers to read back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolneLio.Support.Diagnostics.Common.DataViews;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    public partial class AadAlertDataView : SldDataViewBase
    {
        public AadAlertDataView()
        {
            InitializeComponent();
        }
        #region Protected and Private Members

        protected override void OnDataChanged(EventArgs e)
        {
            base.OnDataChanged(e);
            List<AadAlert> alerts = (List<AadAlert>)this.Data;
            this._ListViewAlerts.Items.Clear();
            ListViewItem lvi;
            foreach (AadAlert alert in alerts)
            {
                lvi = new ListViewItem(alert.SetName);
                lvi.ImageIndex = 0;
                lvi.Tag = alert;
                this._ListViewAlerts.Items.Add(lvi);
            }

            // Selecting the first item raises SelectedIndexChanged, so the detail panes fill
            // without a click; with no alerts, nothing is selected here.
            if (this._ListViewAlerts.Items.Count > 0) this._ListViewAlerts.Items[0].Selected = true;

        }

        private void OnListViewAlertsSelectedIndexChanged(object sender, EventArgs e)
        {
            // Panes are cleared before the empty check, so a deselection leaves them empty while
            // the alert grid keeps its last object.
            this._ListViewConditions.Items.Clear();
            this._ListViewEmailAddresses.Items.Clear();
            this._ListViewEventDefinitions.Items.Clear();
            _PropertyGridConditionDetails.SelectedObject = null;

            // ListView raises this event on deselection too, such as when the selection moves to
            // another item.
            if (this._ListViewAlerts.SelectedItems.Count == 0) return;
            AadAlert alert = (AadAlert)this._ListViewAlerts.SelectedItems[0].Tag;
        

            this._PropertyGridAlertDetails.SelectedObject = alert;

            foreach (string emailAddress in alert.EmailAddresses)
            {
                this._ListViewEmailAddresses.Items.Add(emailAddress, 2);                
            }
            ListViewItem li;
            foreach (AadAlertCondition condition in alert.Conditions)
            {
                li = new ListViewItem(condition.ConditionOperator);
                li.Tag = condition;
                li.ImageIndex = 2;
                this._ListViewConditions.Items.Add(li);
            }

            // This selection runs OnListViewConditionsSelectedIndexChanged, which fills the
            // condition grid.
            if (_ListViewConditions.Items.Count > 0)
                _ListViewConditions.Items[0].Selected = true;


            foreach (string eventDef in alert.EventDefinitions)
            {
                ListViewItem item = new ListViewItem(eventDef, 3);
                this._ListViewEventDefinitions.Items.Add(item);
            }
        }



        #endregion

        /// <summary>
        /// Shows the selected condition, read from its Tag, in the condition grid.
        /// </summary>
        private void OnListViewConditionsSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._ListViewConditions.SelectedItems.Count == 0) return;
            this._PropertyGridConditionDetails.SelectedObject = this._ListViewConditions.SelectedItems[0].Tag;
        }
    }
}
