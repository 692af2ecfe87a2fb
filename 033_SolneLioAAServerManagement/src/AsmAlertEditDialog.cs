/*
 * Shows a modal dialog that edits one AsmAlert on three tabs: its name and email addresses, a list
 * of text filters joined by AND or OR, and the event definitions it applies to. The constructor
 * copies the alert's values into the controls. From then on the list views hold the edited state,
 * and the alert object is not touched again until OK runs ValidateAlert. ValidateAlert rebuilds
 * the name, addresses, event definitions, filters and join mode from the controls, checking in
 * that order. The dialog closes with OK only when validation passes and the shared save action
 * reports success; Cancel closes through the button's designer-set DialogResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;

using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Utilities;
using SolneLio.AA.Server.Configuration.Installation.Wizard.Controls;

namespace SolneLio.AA.ServerManagement
{
    public class AsmAlertEditDialog : Form
    {
        /// <summary>
        /// The alert passed to the constructor, not a copy. ValidateAlert writes into it directly,
        /// and the Alert property returns this same object.
        /// </summary>
        private AsmAlert _Alert;
        /// <summary>
        /// Designer container that the AsmButtons are created with; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraTabControl _TabControl;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private AsmButton _ButtonCancel;
        private AsmButton _ButtonOK;
        private GroupBox _GroupBoxAlertName;
        private GroupBox _GroupBoxEmailAddresses;
        private Label _LabelEmailAddresses;
        private AsmButton _ButtonRemoveEmailAddress;
        private AsmButton _ButtonAddEmailAddress;
        private ListView _ListViewEmailAddresses;
        private ColumnHeader columnHeader1;
        private Label _LabelANDorOR;
        /// <summary>
        /// Item index 0 is "OR all conditions" and index 1 is "AND all conditions";
        /// InitConditionTab and ValidateAlert both rely on that order.
        /// </summary>
        private ComboBox _ComboBoxANDorOR;
        private Label _LabelAlertCondition;
        private ListView _ListViewAlertFilters;
        private ColumnHeader _ColumnHeaderConditionText;
        private ColumnHeader _ColumnHeaderOperator;
        private AsmButton _ButtonAddFilter;
        private AsmButton _ButtonRemoveFilter;
        private UltraListView _ListViewEventDefinitions;
        private TextBox _TextBoxAlertName;
        private Label _LabelAlertSetName;
        private AsmButton _ButtonEditEmailAddress;
        private AsmButton _ButtonEditAlertFilter;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private AsmButton _ButtonHelp;

        /// <summary>
        /// InitializeComponent must run first because the Init methods fill controls it creates.
        /// selectTab picks the starting tab by ordinal; null, empty or unknown values keep the
        /// designer's default tab.
        /// </summary>
        public AsmAlertEditDialog(AsmAlert alert, string selectTab)
        {          
            InitializeComponent();
            _Alert = alert;
            InitGeneralTab();
            InitConditionTab();
            InitEventDefinitionTab();

            // Add alert set name to title
            this.Text = this.Text + " - " + _Alert.SetName;

            if (!String.IsNullOrEmpty(selectTab))
            {
                // Matching is case-insensitive through ToUpper, so "filters" and "Filters" both
                // select index 1, the "Alert Filters" tab.
                switch (selectTab.ToUpper())
                {
                    case "GENERAL":
                        _TabControl.Tabs[0].Selected = true;
                        break;
                    case "FILTERS":
                        _TabControl.Tabs[1].Selected = true;
                        break;
                    case "EVENTS":
                        _TabControl.Tabs[2].Selected = true;
                        break;
                }
            }
        }

        public AsmAlert Alert
        {
            get { return _Alert; }
        }

        /// <summary>
        /// Draws a dark gray separator 10 pixels above the OK button, inset 5 pixels from each side
        /// of the area being repainted. Because it uses ClipRectangle, a partial repaint draws only
        /// the segment inside the invalidated region.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Point startPoint, endPoint;
            Rectangle clipRect = e.ClipRectangle;
            startPoint = new Point(clipRect.Left + 5, _ButtonOK.Location.Y - 10);
            endPoint = new Point(e.ClipRectangle.Right - 5, _ButtonOK.Location.Y - 10);
            e.Graphics.DrawLine(System.Drawing.Pens.DarkGray, startPoint, endPoint);
        }

        private void InitGeneralTab()
        {
            // The name box and the address list start from the alert's current values; edits stay
            // in the controls until ValidateAlert copies them back.
            _TextBoxAlertName.Text = _Alert.SetName;

            foreach (AsmAlertEmail email in _Alert.EmailAddresses)
            {
                _ListViewEmailAddresses.Items.Add(email.EmailAddress);
            }
        }

        /// <summary>
        /// Shows each filter as a two-column row: the value, then a display operator. "LIKE" maps
        /// to "Contains" and any other operator maps to "Does not contain". ValidateAlert later
        /// maps the text back.
        /// </summary>
        private void InitConditionTab()
        {
            foreach (AsmAlertFilter filter in _Alert.Filters)
            {
                String conditionValue = filter.ConditionValue;
                String conditionOperator = (filter.ConditionOperator == "LIKE") ? "Contains" : "Does not contain";

                ListViewItem item = new ListViewItem(new string[] { conditionValue, conditionOperator });
                // The tag keeps the original filter, but ValidateAlert rebuilds filters from the
                // row text and does not read this tag.
                item.Tag = filter;
                _ListViewAlertFilters.Items.Add(item);
            }
            // OrConditions true selects index 0 ("OR all conditions"); false selects index 1 ("AND
            // all conditions").
            _ComboBoxANDorOR.SelectedIndex = (_Alert.OrConditions ? 0 : 1);
        }

        /// <summary>
        /// Lists every event definition known to AsmShell, each with its definition type in the
        /// sub-item column. It then checks those the alert already holds. Each item's tag carries
        /// its definition so ValidateAlert can collect the checked ones.
        /// </summary>
        private void InitEventDefinitionTab()
        {
            foreach (AsmEventDefinition definition in AsmShell.EventDefinitions.EventDefinitions)
            {
                UltraListViewItem item = new UltraListViewItem(definition.DefinitionName, new string[] { definition.DefinitionType });
                item.Tag = definition;
                _ListViewEventDefinitions.Items.Add(item);
            }

            // Check off any event definitions for this alert
            foreach (UltraListViewItem item in _ListViewEventDefinitions.Items)
            {      
                SolneLio.AA.Server.Management.Core.AsmEventDefinition listItemEventDefinition = item.Tag as SolneLio.AA.Server.Management.Core.AsmEventDefinition;
                // Matching uses AsmEventDefinition.Equals against every entry of the alert's list,
                // so a definition is checked only if Equals treats the two objects as the same.
                bool exists = _Alert.EventDefinitions.Exists(delegate(AsmEventDefinition theDef) {return listItemEventDefinition.Equals(theDef); });
                if (exists)
                    item.CheckState = CheckState.Checked;
            }
        } 

        // Validates the alert and then populates it with the data from the controls
        // returns True if it is valid and populated, false if not
        private bool ValidateAlert()
        {
            // An empty name fails before anything is written to the alert. A later failure returns
            // only after the earlier steps have already replaced the alert's name, addresses and,
            // for the filter step, its event definitions.
            if (_TextBoxAlertName.Text.Length == 0)
            {
                MessageBox.Show("Please enter a condition set name.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            _Alert.SetName = _TextBoxAlertName.Text;

            // Clear the alert's current list of addresses and get the listview's list
            _Alert.EmailAddresses.Clear();
            // Each address row becomes a new AsmAlertEmail tied to this alert's ID, so the alert's
            // address list always matches the list view exactly.
            foreach (ListViewItem item in _ListViewEmailAddresses.Items)
            {
                AsmAlertEmail email = new AsmAlertEmail();
                email.AlertID = _Alert.AlertID;
                email.EmailAddress = item.Text;
                _Alert.EmailAddresses.Add(email);
            }

            // Throw an error if no email addresses were selected
            if (_Alert.EmailAddresses.Count == 0)
            {
                MessageBox.Show("You must have at least one email address before continuing.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Fill in the event definitions
            _Alert.EventDefinitions.Clear();
            // Only checked rows count; their tags are the AsmEventDefinition objects placed there
            // by InitEventDefinitionTab.
            foreach (UltraListViewItem item in _ListViewEventDefinitions.CheckedItems)
            {
                AsmEventDefinition definition = item.Tag as AsmEventDefinition;
                _Alert.EventDefinitions.Add(definition);
            }

            // Throw an error if no event definitions were selected
            if (_Alert.EventDefinitions.Count == 0)
            {
                MessageBox.Show("You must select at least one event definition before continuing.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Clear the set's current list of conditions and get the listview's list
            _Alert.Filters.Clear();
            // Filters are rebuilt from the row text, so rows added or edited in this dialog are
            // handled the same way as loaded ones.
            foreach (ListViewItem item in _ListViewAlertFilters.Items)
            {
                AsmAlertFilter filter = new AsmAlertFilter();
                filter.AlertID = _Alert.AlertID;
                filter.ConditionValue = item.Text;
                // Only the exact display text "Contains" becomes "LIKE"; anything else becomes
                // "NOT LIKE". For example, a row reading "Does not contain" is saved as "NOT
                // LIKE".
                filter.ConditionOperator = (item.SubItems[1].Text == "Contains") ? "LIKE" : "NOT LIKE";
                _Alert.Filters.Add(filter);
            }
            // Index 0, "OR all conditions", sets OrConditions to true; index 1 sets it to false.
            _Alert.OrConditions = (_ComboBoxANDorOR.SelectedIndex == 0 ? true : false);

            return true;
        }

        /// <summary>
        /// Selection changes only ever enable Edit and Remove and never disable them.
        /// EditEmailAddress and RemoveEmailAddress therefore return early themselves when nothing
        /// is selected.
        /// </summary>
        private void OnListViewEmailAddressesSelectedIndexChanged(object sender, EventArgs e)
        {
            _ButtonEditEmailAddress.Enabled = true;
            _ButtonRemoveEmailAddress.Enabled = true;
        }

        /// <summary>
        /// Same as the email handler: the buttons stay enabled after deselection, and the filter
        /// methods check the selection themselves.
        /// </summary>
        private void OnListViewAlertConditionsSelectedIndexChanged(object sender, EventArgs e)
        {
            _ButtonRemoveFilter.Enabled = true;
            _ButtonEditAlertFilter.Enabled = true;
        }

        private void OnButtonAddEmailAddressClick(object sender, EventArgs e)
        {
            AddEmailAddress();
        }

        /// <summary>
        /// Each address from the dialog goes through the validator. If it fails, a Yes/No prompt
        /// decides whether to keep it. An exact, case-sensitive duplicate is reported and skipped.
        /// For example, with "a@x" already listed, input ["a@x","b@x"] shows one duplicate message
        /// and appends only "b@x".
        /// </summary>
        private void AddEmailAddress()
        {
            AsmToAddressDialog dialog = new AsmToAddressDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Loop through addresses being added and validate email addresses
                string[] newAddresses = dialog.ToAddresses;
                foreach (string newAddress in newAddresses)
                {
                    // Validate email address, asking user if the address appears to be invalid
                    if (!AsmUtility.ValidateEmailAddress(newAddress))
                    {
                        String questionText = String.Format("The email address \"{0}\" does not appear to be valid are you sure you still want to use it?", newAddress);
                        DialogResult result = MessageBox.Show(questionText, AsmShell.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No)
                        {
                            continue;
                        }
                    }

                    // Then add the address if no duplicate exists...
                    bool duplicate = false;
                    foreach (ListViewItem item in _ListViewEmailAddresses.Items)
                    {
                        string existingAddress = item.Text;

                        if (existingAddress == newAddress)
                        {
                            MessageBox.Show("The email address you are attempting to add already exists in the list of addresses.",
                                AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            duplicate = true;
                            break;
                        }
                    }

                    if (!duplicate)
                    {
                        _ListViewEmailAddresses.Items.Add(newAddress);
                    }
                }
            }
            // Focus returns to the Add button whether the dialog was accepted or cancelled.
            _ButtonAddEmailAddress.Select();
        }

        private void OnButtonEditEmailAddressClick(object sender, EventArgs e)
        {
            EditEmailAddress();
        }

        /// <summary>
        /// Works like AddEmailAddress, but each accepted address overwrites the selected row
        /// instead of appending. If the dialog returns several addresses, the last one accepted is
        /// the one that remains.
        /// </summary>
        private void EditEmailAddress()
        {
            // Make sure there is something selected
            if (_ListViewEmailAddresses.SelectedItems.Count == 0)
            {
                return;
            }

            // Get Address from ListView Selection
            ListViewItem selectedItem = _ListViewEmailAddresses.SelectedItems[0];
            string oldToAddress = _ListViewEmailAddresses.SelectedItems[0].Text;

            // Show dialog with old address prefilled
            AsmToAddressDialog dialog = new AsmToAddressDialog(oldToAddress);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Loop through addresses being added and validate email addresses
                string[] newAddresses = dialog.ToAddresses;
                foreach (string newAddress in newAddresses)
                {
                    // Validate email address, asking user if the address appears to be invalid
                    if (!AsmUtility.ValidateEmailAddress(newAddress))
                    {
                        String questionText = String.Format("The email address \"{0}\" does not appear to be valid are you sure you still want to use it?", newAddress);
                        DialogResult result = MessageBox.Show(questionText, AsmShell.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No)
                        {
                            continue;
                        }
                    }

                    // Then add the address if no duplicate exists...
                    bool duplicate = false;
                    foreach (ListViewItem item in _ListViewEmailAddresses.Items)
                    {
                        // The selected row is skipped so that keeping its current address
                        // unchanged is not reported as a duplicate.
                        if (item.Equals(selectedItem))
                        {
                            continue;
                        }

                        string existingAddress = item.Text;
                        if (existingAddress == newAddress)
                        {
                            MessageBox.Show("The email address you are attempting to add already exists in the list of addresses.",
                                AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            duplicate = true;
                            break;
                        }
                    }

                    if (!duplicate)
                    {
                        selectedItem.Text = newAddress;
                    }
                }
            }
        }

        private void OnButtonRemoveEmailAddressClick(object sender, EventArgs e)
        {
            RemoveEmailAddress();
        }

        /// <summary>
        /// Only the first selected row is removed.
        /// </summary>
        private void RemoveEmailAddress()
        {
            // Make sure that there are items in the list
            if (_ListViewEmailAddresses.SelectedItems.Count == 0)
            {
                return;
            }

            // Remove the selected email address
            _ListViewEmailAddresses.Items.Remove(_ListViewEmailAddresses.SelectedItems[0]);
        }

        private void OnButtonAddConditionClick(object sender, EventArgs e)
        {
            AddFilter();
        }

        /// <summary>
        /// The new row holds the dialog's value and its operator text as the two columns and has no
        /// tag. ValidateAlert maps that operator text back through the "Contains" comparison.
        /// </summary>
        private void AddFilter()
        {
            AsmAlertFilterDialog dialog = new AsmAlertFilterDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Create a new ListViewItem to display the data in the filter
                ListViewItem item = new ListViewItem(new string[] { dialog.ConditionValue, dialog.ConditionOperator });
                _ListViewAlertFilters.Items.Add(item);
            }
        }

        private void OnButtonEditFilterClick(object sender, EventArgs e)
        {
            EditAlertFilter();
        }

        /// <summary>
        /// The dialog receives the operator display text first and the value second; the row is
        /// updated only when the dialog returns OK.
        /// </summary>
        private void EditAlertFilter()
        {
            // Make sure there is something selected
            if (_ListViewAlertFilters.SelectedItems.Count == 0)
            {
                return;
            }

            // Pull apart the filter contained within the selected ListView item
            ListViewItem selectedItem = _ListViewAlertFilters.SelectedItems[0];
            string conditionValue = selectedItem.Text;
            string conditionOperator = selectedItem.SubItems[1].Text;

            // Edit the filter
            AsmAlertFilterDialog dialog = new AsmAlertFilterDialog(conditionOperator, conditionValue);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Update the filter's data
                selectedItem.Text = dialog.ConditionValue;
                selectedItem.SubItems[1].Text = dialog.ConditionOperator;
            }
        }

        private void OnButtonRemoveFilterClick(object sender, EventArgs e)
        {
            RemoveFilter();
        }

        private void RemoveFilter()
        {
            // Make sure that there are items in the list
            if (_ListViewAlertFilters.SelectedItems.Count == 0)
            {
                return;
            }

            // Remove the selected filter
            _ListViewAlertFilters.Items.Remove(_ListViewAlertFilters.SelectedItems[0]);

        }

        private void OnListViewEmailAddressesDoubleClick(object sender, MouseEventArgs e)
        {
            EditEmailAddress();
        }

        private void OnListViewAlertFilterDoubleClick(object sender, MouseEventArgs e)
        {
            EditAlertFilter();
        }

        /// <summary>
        /// The shared SaveAlertAction on AsmShell.AlertController is given this alert before
        /// Execute. If the save is not successful, the dialog stays open, but the alert already
        /// holds the validated changes.
        /// </summary>
        private void OnButtonOKClick(object sender, EventArgs e)
        {
            if (ValidateAlert())
            {
                AsmShell.AlertController.SaveAlertAction.Alert = _Alert;
                AsmShell.AlertController.SaveAlertAction.Execute();

                if (AsmShell.AlertController.SaveAlertAction.Successful)
                {
                    // Setting DialogResult on a modal form closes it and returns OK to the caller.
                    DialogResult = DialogResult.OK;
                }
            }
            
        }

        private void OnButtonHelpClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void ShowHelp()
        {
            AsmShowHelpAction showHelp = new AsmShowHelpAction();
            showHelp.Execute();
        }

        /// <summary>
        /// F1 is caught at the form level, whichever control has focus, and returning true marks
        /// the key as handled. Every other key goes through normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                ShowHelp();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Releases the designer container, and with it the buttons created on it, before the base
        /// form disposes its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 0");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._GroupBoxEmailAddresses = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this._ButtonEditEmailAddress = new AsmButton(this.components);
            this._LabelEmailAddresses = new System.Windows.Forms.Label();
            this._ButtonRemoveEmailAddress = new AsmButton(this.components);
            this._ButtonAddEmailAddress = new AsmButton(this.components);
            this._ListViewEmailAddresses = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this._GroupBoxAlertName = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this._TextBoxAlertName = new System.Windows.Forms.TextBox();
            this._LabelAlertSetName = new System.Windows.Forms.Label();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._ButtonEditAlertFilter = new AsmButton(this.components);
            this._LabelANDorOR = new System.Windows.Forms.Label();
            this._ComboBoxANDorOR = new System.Windows.Forms.ComboBox();
            this._LabelAlertCondition = new System.Windows.Forms.Label();
            this._ListViewAlertFilters = new System.Windows.Forms.ListView();
            this._ColumnHeaderConditionText = new System.Windows.Forms.ColumnHeader();
            this._ColumnHeaderOperator = new System.Windows.Forms.ColumnHeader();
            this._ButtonAddFilter = new AsmButton(this.components);
            this._ButtonRemoveFilter = new AsmButton(this.components);
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._ListViewEventDefinitions = new Infragistics.Win.UltraWinListView.UltraListView();
            this._TabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._ButtonCancel = new AsmButton(this.components);
            this._ButtonOK = new AsmButton(this.components);
            this._ButtonHelp = new AsmButton(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            this._GroupBoxEmailAddresses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this._GroupBoxAlertName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ListViewEventDefinitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TabControl)).BeginInit();
            this._TabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this._GroupBoxEmailAddresses);
            this.ultraTabPageControl1.Controls.Add(this._GroupBoxAlertName);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(496, 321);
            // 
            // _GroupBoxEmailAddresses
            // 
            this._GroupBoxEmailAddresses.BackColor = System.Drawing.Color.Transparent;
            this._GroupBoxEmailAddresses.Controls.Add(this.pictureBox1);
            this._GroupBoxEmailAddresses.Controls.Add(this._ButtonEditEmailAddress);
            this._GroupBoxEmailAddresses.Controls.Add(this._LabelEmailAddresses);
            this._GroupBoxEmailAddresses.Controls.Add(this._ButtonRemoveEmailAddress);
            this._GroupBoxEmailAddresses.Controls.Add(this._ButtonAddEmailAddress);
            this._GroupBoxEmailAddresses.Controls.Add(this._ListViewEmailAddresses);
            this._GroupBoxEmailAddresses.Location = new System.Drawing.Point(20, 92);
            this._GroupBoxEmailAddresses.Name = "_GroupBoxEmailAddresses";
            this._GroupBoxEmailAddresses.Size = new System.Drawing.Size(430, 215);
            this._GroupBoxEmailAddresses.TabIndex = 1;
            this._GroupBoxEmailAddresses.TabStop = false;
            this._GroupBoxEmailAddresses.Text = "Email Addresses";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.mail_out_32x32;
            this.pictureBox1.Location = new System.Drawing.Point(20, 39);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // _ButtonEditEmailAddress
            // 
            this._ButtonEditEmailAddress.Action = null;
            this._ButtonEditEmailAddress.Enabled = false;
            this._ButtonEditEmailAddress.Location = new System.Drawing.Point(336, 70);
            this._ButtonEditEmailAddress.Name = "_ButtonEditEmailAddress";
            this._ButtonEditEmailAddress.RunActionAsync = false;
            this._ButtonEditEmailAddress.Size = new System.Drawing.Size(75, 23);
            this._ButtonEditEmailAddress.TabIndex = 2;
            this._ButtonEditEmailAddress.Text = "Edit";
            this._ButtonEditEmailAddress.UseVisualStyleBackColor = true;
            this._ButtonEditEmailAddress.Click += new System.EventHandler(this.OnButtonEditEmailAddressClick);
            // 
            // _LabelEmailAddresses
            // 
            this._LabelEmailAddresses.AutoSize = true;
            this._LabelEmailAddresses.Location = new System.Drawing.Point(65, 23);
            this._LabelEmailAddresses.Name = "_LabelEmailAddresses";
            this._LabelEmailAddresses.Size = new System.Drawing.Size(84, 13);
            this._LabelEmailAddresses.TabIndex = 0;
            this._LabelEmailAddresses.Text = "Email Addresses";
            // 
            // _ButtonRemoveEmailAddress
            // 
            this._ButtonRemoveEmailAddress.Action = null;
            this._ButtonRemoveEmailAddress.BackColor = System.Drawing.SystemColors.Control;
            this._ButtonRemoveEmailAddress.Enabled = false;
            this._ButtonRemoveEmailAddress.Location = new System.Drawing.Point(336, 101);
            this._ButtonRemoveEmailAddress.Name = "_ButtonRemoveEmailAddress";
            this._ButtonRemoveEmailAddress.RunActionAsync = false;
            this._ButtonRemoveEmailAddress.Size = new System.Drawing.Size(75, 23);
            this._ButtonRemoveEmailAddress.TabIndex = 3;
            this._ButtonRemoveEmailAddress.Text = "&Remove";
            this._ButtonRemoveEmailAddress.UseVisualStyleBackColor = false;
            this._ButtonRemoveEmailAddress.Click += new System.EventHandler(this.OnButtonRemoveEmailAddressClick);
            // 
            // _ButtonAddEmailAddress
            // 
            this._ButtonAddEmailAddress.Action = null;
            this._ButtonAddEmailAddress.BackColor = System.Drawing.SystemColors.Control;
            this._ButtonAddEmailAddress.Location = new System.Drawing.Point(336, 39);
            this._ButtonAddEmailAddress.Name = "_ButtonAddEmailAddress";
            this._ButtonAddEmailAddress.RunActionAsync = false;
            this._ButtonAddEmailAddress.Size = new System.Drawing.Size(75, 23);
            this._ButtonAddEmailAddress.TabIndex = 1;
            this._ButtonAddEmailAddress.Text = "&Add";
            this._ButtonAddEmailAddress.UseVisualStyleBackColor = false;
            this._ButtonAddEmailAddress.Click += new System.EventHandler(this.OnButtonAddEmailAddressClick);
            // 
            // _ListViewEmailAddresses
            // 
            this._ListViewEmailAddresses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this._ListViewEmailAddresses.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this._ListViewEmailAddresses.Location = new System.Drawing.Point(68, 39);
            this._ListViewEmailAddresses.Name = "_ListViewEmailAddresses";
            this._ListViewEmailAddresses.Size = new System.Drawing.Size(262, 149);
            this._ListViewEmailAddresses.TabIndex = 8;
            this._ListViewEmailAddresses.UseCompatibleStateImageBehavior = false;
            this._ListViewEmailAddresses.View = System.Windows.Forms.View.Details;
            this._ListViewEmailAddresses.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnListViewEmailAddressesDoubleClick);
            this._ListViewEmailAddresses.SelectedIndexChanged += new System.EventHandler(this.OnListViewEmailAddressesSelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Email Addresses";
            this.columnHeader1.Width = 300;
            // 
            // _GroupBoxAlertName
            // 
            this._GroupBoxAlertName.BackColor = System.Drawing.Color.Transparent;
            this._GroupBoxAlertName.Controls.Add(this.pictureBox2);
            this._GroupBoxAlertName.Controls.Add(this._TextBoxAlertName);
            this._GroupBoxAlertName.Controls.Add(this._LabelAlertSetName);
            this._GroupBoxAlertName.Location = new System.Drawing.Point(20, 20);
            this._GroupBoxAlertName.Name = "_GroupBoxAlertName";
            this._GroupBoxAlertName.Size = new System.Drawing.Size(430, 66);
            this._GroupBoxAlertName.TabIndex = 0;
            this._GroupBoxAlertName.TabStop = false;
            this._GroupBoxAlertName.Text = "Alert Name";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.bell1_32x32;
            this.pictureBox2.Location = new System.Drawing.Point(20, 20);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // _TextBoxAlertName
            // 
            this._TextBoxAlertName.Location = new System.Drawing.Point(68, 31);
            this._TextBoxAlertName.Name = "_TextBoxAlertName";
            this._TextBoxAlertName.Size = new System.Drawing.Size(343, 20);
            this._TextBoxAlertName.TabIndex = 1;
            // 
            // _LabelAlertSetName
            // 
            this._LabelAlertSetName.AutoSize = true;
            this._LabelAlertSetName.Location = new System.Drawing.Point(65, 15);
            this._LabelAlertSetName.Name = "_LabelAlertSetName";
            this._LabelAlertSetName.Size = new System.Drawing.Size(104, 13);
            this._LabelAlertSetName.TabIndex = 0;
            this._LabelAlertSetName.Text = "Condition Set Name:";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this._ButtonEditAlertFilter);
            this.ultraTabPageControl2.Controls.Add(this._LabelANDorOR);
            this.ultraTabPageControl2.Controls.Add(this._ComboBoxANDorOR);
            this.ultraTabPageControl2.Controls.Add(this._LabelAlertCondition);
            this.ultraTabPageControl2.Controls.Add(this._ListViewAlertFilters);
            this.ultraTabPageControl2.Controls.Add(this._ButtonAddFilter);
            this.ultraTabPageControl2.Controls.Add(this._ButtonRemoveFilter);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(496, 321);
            // 
            // _ButtonEditAlertFilter
            // 
            this._ButtonEditAlertFilter.Action = null;
            this._ButtonEditAlertFilter.Enabled = false;
            this._ButtonEditAlertFilter.Location = new System.Drawing.Point(397, 65);
            this._ButtonEditAlertFilter.Name = "_ButtonEditAlertFilter";
            this._ButtonEditAlertFilter.RunActionAsync = false;
            this._ButtonEditAlertFilter.Size = new System.Drawing.Size(75, 23);
            this._ButtonEditAlertFilter.TabIndex = 2;
            this._ButtonEditAlertFilter.Text = "Edit";
            this._ButtonEditAlertFilter.UseVisualStyleBackColor = true;
            this._ButtonEditAlertFilter.Click += new System.EventHandler(this.OnButtonEditFilterClick);
            // 
            // _LabelANDorOR
            // 
            this._LabelANDorOR.AutoSize = true;
            this._LabelANDorOR.BackColor = System.Drawing.Color.Transparent;
            this._LabelANDorOR.Location = new System.Drawing.Point(74, 284);
            this._LabelANDorOR.Name = "_LabelANDorOR";
            this._LabelANDorOR.Size = new System.Drawing.Size(143, 13);
            this._LabelANDorOR.TabIndex = 16;
            this._LabelANDorOR.Text = "AND or OR all filters together";
            // 
            // _ComboBoxANDorOR
            // 
            this._ComboBoxANDorOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ComboBoxANDorOR.FormattingEnabled = true;
            this._ComboBoxANDorOR.Items.AddRange(new object[] {
            "OR all conditions",
            "AND all conditions"});
            this._ComboBoxANDorOR.Location = new System.Drawing.Point(223, 280);
            this._ComboBoxANDorOR.Name = "_ComboBoxANDorOR";
            this._ComboBoxANDorOR.Size = new System.Drawing.Size(168, 21);
            this._ComboBoxANDorOR.TabIndex = 3;
            // 
            // _LabelAlertCondition
            // 
            this._LabelAlertCondition.AutoSize = true;
            this._LabelAlertCondition.BackColor = System.Drawing.Color.Transparent;
            this._LabelAlertCondition.Location = new System.Drawing.Point(20, 20);
            this._LabelAlertCondition.Name = "_LabelAlertCondition";
            this._LabelAlertCondition.Size = new System.Drawing.Size(58, 13);
            this._LabelAlertCondition.TabIndex = 0;
            this._LabelAlertCondition.Text = "Alert Filters";
            // 
            // _ListViewAlertFilters
            // 
            this._ListViewAlertFilters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._ColumnHeaderConditionText,
            this._ColumnHeaderOperator});
            this._ListViewAlertFilters.Location = new System.Drawing.Point(23, 36);
            this._ListViewAlertFilters.Name = "_ListViewAlertFilters";
            this._ListViewAlertFilters.Size = new System.Drawing.Size(368, 238);
            this._ListViewAlertFilters.TabIndex = 12;
            this._ListViewAlertFilters.UseCompatibleStateImageBehavior = false;
            this._ListViewAlertFilters.View = System.Windows.Forms.View.Details;
            this._ListViewAlertFilters.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnListViewAlertFilterDoubleClick);
            this._ListViewAlertFilters.SelectedIndexChanged += new System.EventHandler(this.OnListViewAlertConditionsSelectedIndexChanged);
            // 
            // _ColumnHeaderConditionText
            // 
            this._ColumnHeaderConditionText.Text = "Condition Text";
            this._ColumnHeaderConditionText.Width = 250;
            // 
            // _ColumnHeaderOperator
            // 
            this._ColumnHeaderOperator.Text = "Condition Operator";
            this._ColumnHeaderOperator.Width = 110;
            // 
            // _ButtonAddFilter
            // 
            this._ButtonAddFilter.Action = null;
            this._ButtonAddFilter.BackColor = System.Drawing.SystemColors.Control;
            this._ButtonAddFilter.Location = new System.Drawing.Point(397, 36);
            this._ButtonAddFilter.Name = "_ButtonAddFilter";
            this._ButtonAddFilter.RunActionAsync = false;
            this._ButtonAddFilter.Size = new System.Drawing.Size(75, 23);
            this._ButtonAddFilter.TabIndex = 1;
            this._ButtonAddFilter.Text = "&Add";
            this._ButtonAddFilter.UseVisualStyleBackColor = false;
            this._ButtonAddFilter.Click += new System.EventHandler(this.OnButtonAddConditionClick);
            // 
            // _ButtonRemoveFilter
            // 
            this._ButtonRemoveFilter.Action = null;
            this._ButtonRemoveFilter.BackColor = System.Drawing.SystemColors.Control;
            this._ButtonRemoveFilter.Enabled = false;
            this._ButtonRemoveFilter.Location = new System.Drawing.Point(397, 94);
            this._ButtonRemoveFilter.Name = "_ButtonRemoveFilter";
            this._ButtonRemoveFilter.RunActionAsync = false;
            this._ButtonRemoveFilter.Size = new System.Drawing.Size(75, 23);
            this._ButtonRemoveFilter.TabIndex = 3;
            this._ButtonRemoveFilter.Text = "&Remove";
            this._ButtonRemoveFilter.UseVisualStyleBackColor = false;
            this._ButtonRemoveFilter.Click += new System.EventHandler(this.OnButtonRemoveFilterClick);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this._ListViewEventDefinitions);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(496, 321);
            // 
            // _ListViewEventDefinitions
            // 
            this._ListViewEventDefinitions.Location = new System.Drawing.Point(20, 20);
            this._ListViewEventDefinitions.MainColumn.Text = "Definition Name";
            this._ListViewEventDefinitions.MainColumn.Width = 258;
            this._ListViewEventDefinitions.Name = "_ListViewEventDefinitions";
            this._ListViewEventDefinitions.Size = new System.Drawing.Size(464, 288);
            ultraListViewSubItemColumn1.Key = "SubItemColumn 0";
            ultraListViewSubItemColumn1.Text = "Definition Type";
            ultraListViewSubItemColumn1.Width = 200;
            this._ListViewEventDefinitions.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this._ListViewEventDefinitions.TabIndex = 0;
            this._ListViewEventDefinitions.Text = "ultraListView1";
            this._ListViewEventDefinitions.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._ListViewEventDefinitions.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this._ListViewEventDefinitions.ViewSettingsDetails.ImageSize = new System.Drawing.Size(0, 0);
            // 
            // _TabControl
            // 
            this._TabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this._TabControl.Controls.Add(this.ultraTabPageControl1);
            this._TabControl.Controls.Add(this.ultraTabPageControl2);
            this._TabControl.Controls.Add(this.ultraTabPageControl3);
            this._TabControl.Location = new System.Drawing.Point(12, 12);
            this._TabControl.Name = "_TabControl";
            this._TabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this._TabControl.Size = new System.Drawing.Size(500, 347);
            this._TabControl.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "General";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Alert Filters";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Events";
            this._TabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(496, 321);
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.Action = null;
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(437, 376);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.RunActionAsync = false;
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 1;
            this._ButtonCancel.Text = "Cancel";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // _ButtonOK
            // 
            this._ButtonOK.Action = null;
            this._ButtonOK.Location = new System.Drawing.Point(356, 376);
            this._ButtonOK.Name = "_ButtonOK";
            this._ButtonOK.RunActionAsync = false;
            this._ButtonOK.Size = new System.Drawing.Size(75, 23);
            this._ButtonOK.TabIndex = 2;
            this._ButtonOK.Text = "OK";
            this._ButtonOK.UseVisualStyleBackColor = true;
            this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
            // 
            // _ButtonHelp
            // 
            this._ButtonHelp.Action = null;
            this._ButtonHelp.Location = new System.Drawing.Point(13, 376);
            this._ButtonHelp.Name = "_ButtonHelp";
            this._ButtonHelp.RunActionAsync = false;
            this._ButtonHelp.Size = new System.Drawing.Size(75, 23);
            this._ButtonHelp.TabIndex = 3;
            this._ButtonHelp.Text = "&Help...";
            this._ButtonHelp.UseVisualStyleBackColor = true;
            this._ButtonHelp.Click += new System.EventHandler(this.OnButtonHelpClick);
            // 
            // AsmAlertEditDialog
            // 
            this.AcceptButton = this._ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(520, 405);
            this.Controls.Add(this._ButtonHelp);
            this.Controls.Add(this._ButtonOK);
            this.Controls.Add(this._ButtonCancel);
            this.Controls.Add(this._TabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmAlertEditDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Alert";
            this.ultraTabPageControl1.ResumeLayout(false);
            this._GroupBoxEmailAddresses.ResumeLayout(false);
            this._GroupBoxEmailAddresses.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this._GroupBoxAlertName.ResumeLayout(false);
            this._GroupBoxAlertName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._ListViewEventDefinitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TabControl)).EndInit();
            this._TabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
