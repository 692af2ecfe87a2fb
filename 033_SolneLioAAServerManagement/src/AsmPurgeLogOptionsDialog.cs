/*
 * Edits a MsPurgeLogOptions instance for purging logged events. The constructor fills a checkable
 * list from AsmShell.EventDefinitions, checks the entries already in the options, and sets the
 * shrink checkbox and filter radios from the options. OK writes the controls back into the same
 * Options object and returns OK. Cancel returns Cancel and leaves Options unchanged. The list is
 * enabled only while a filter mode other than "do not filter" is chosen. The database wizard
 * button is hidden when the caller asks to hide advanced options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Lets the user set the options for purging logged events.
	/// </summary>
	public class AsmPurgeLogOptionsDialog:Form
	{
		private System.ComponentModel.Container components = null;
        private CheckBox _CheckBoxShrinkDatabase;
        private GroupBox _GroupBoxEventDefinitions;
        private Infragistics.Win.UltraWinListView.UltraListView _ListView;
        private RadioButton _RadioButtonExclude;
        private RadioButton _RadioButtonInclude;
        private AsmButton _ButtonOK;
        private AsmButton _ButtonCancel;
        private AsmButton _ButtonDBWizard;
        private RadioButton _RadioButtonDoNotFilter;

		/// <summary>
		/// Options must be assigned before LoadDefinitions, which reads Options.EventDefinitions to
		/// decide which items to check.
		/// </summary>
		public AsmPurgeLogOptionsDialog(MsPurgeLogOptions options, bool hideAdvancedOptions)
		{
            InitializeComponent();

            this.Options = options;

            this.LoadDefinitions();

            _CheckBoxShrinkDatabase.Checked = options.ShrinkDatabase;
            
            // Each radio is set by an equality test, so one radio ends up checked for each of the
            // three modes.
            _RadioButtonDoNotFilter.Checked = (options.ExcludeMode == AsmPurgeLogIncludeMode.IncludeAll);
            _RadioButtonExclude.Checked = (options.ExcludeMode == AsmPurgeLogIncludeMode.Exclude);
            _RadioButtonInclude.Checked = (options.ExcludeMode == AsmPurgeLogIncludeMode.Include);

            _ButtonDBWizard.Visible = !hideAdvancedOptions;

            // Sets the list state explicitly here, because the radio handlers cover only some of
            // these state changes.
            _ListView.Enabled = !(options.ExcludeMode == AsmPurgeLogIncludeMode.IncludeAll);
		}



        /// <summary>
        /// Starts from a new MsPurgeLogOptions, so every control shows that object's values.
        /// </summary>
        public AsmPurgeLogOptionsDialog(bool hideAdvancedOption) :
            this(new MsPurgeLogOptions(), hideAdvancedOption)
        {
        }

        #region Members

        /// <summary>
        /// Holds the same object passed to the constructor, so OK changes the caller's instance in
        /// place.
        /// </summary>
        public MsPurgeLogOptions Options
        {
            get;
            set;
        }

        private void LoadDefinitions()
        {
            // Each item shows the definition type as main text and the name as its sub-item; Tag
            // keeps the definition so OK can read it back.
            foreach (AsmEventDefinition evtDefinition in AsmShell.EventDefinitions.EventDefinitions)
            {
                Infragistics.Win.UltraWinListView.UltraListViewItem _Item = new Infragistics.Win.UltraWinListView.UltraListViewItem(
                    evtDefinition.DefinitionType,
                    new string[] { evtDefinition.DefinitionName });

                _Item.Tag = evtDefinition;

                this._ListView.Items.Add(_Item);
            }

            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in this._ListView.Items)
            {
                AsmEventDefinition eventDefinition = (AsmEventDefinition)item.Tag;
                // Matches on EventDefinitionCode rather than object identity. For example, a
                // stored definition with the same code as a listed one checks that item even
                // though they are different instances.
                bool exists = Options.EventDefinitions.Exists(
                    delegate(AsmEventDefinition theEventDef) { return eventDefinition.EventDefinitionCode == theEventDef.EventDefinitionCode; });

                if (exists)
                {
                    item.CheckState = CheckState.Checked;

                }
            }
        }
        #endregion

        #region Events
        private void OnButtonOKClick(object sender, EventArgs e)
        {
            {
                // When neither "do not filter" nor Exclude is checked, Include is chosen.
                if (_RadioButtonDoNotFilter.Checked)
                {
                    Options.ExcludeMode = AsmPurgeLogIncludeMode.IncludeAll;
                }
                else
                {
                    Options.ExcludeMode = _RadioButtonExclude.Checked ? AsmPurgeLogIncludeMode.Exclude : AsmPurgeLogIncludeMode.Include;
                }
                this.Options.ShrinkDatabase = _CheckBoxShrinkDatabase.Checked;

                // The list is rebuilt from scratch, so unchecked items are dropped. Checked items
                // are still saved under IncludeAll, because disabling the list keeps its checks.
                this.Options.EventDefinitions.Clear();

                foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in this._ListView.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        AsmEventDefinition eventDefinition = (AsmEventDefinition)item.Tag;
                        this.Options.EventDefinitions.Add(eventDefinition);
                    }
                }

                // Setting DialogResult closes the form when it is shown modally.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void OnButtonCloseClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Launches the database wizard without touching Options.
        /// </summary>
        private void OnButtonAdvancedClick(object sender, EventArgs e)
        {
            AsmLaunchDatabaseWizardAction databaseWizardAction = new AsmLaunchDatabaseWizardAction();
            databaseWizardAction.CreateDatabaseOperationOnly = false;
            databaseWizardAction.Execute();
        }

        private void OnRadioButtonDoNotFilterCheckedChanged(object sender, EventArgs e)
        {
            _ListView.Enabled = !_RadioButtonDoNotFilter.Checked;
        }

        /// <summary>
        /// Only the Include and "do not filter" radios are wired. Checking Exclude unchecks one of
        /// them, so one of these handlers still runs.
        /// </summary>
        private void OnRadioButtonIncludeExcludeCheckChanged(object sender, EventArgs e)
        {
            _ListView.Enabled = !_RadioButtonDoNotFilter.Checked;
        }

        #endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
            this._CheckBoxShrinkDatabase = new System.Windows.Forms.CheckBox();
            this._GroupBoxEventDefinitions = new System.Windows.Forms.GroupBox();
            this._RadioButtonDoNotFilter = new System.Windows.Forms.RadioButton();
            this._ListView = new Infragistics.Win.UltraWinListView.UltraListView();
            this._RadioButtonExclude = new System.Windows.Forms.RadioButton();
            this._RadioButtonInclude = new System.Windows.Forms.RadioButton();
            this._ButtonCancel = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonOK = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonDBWizard = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._GroupBoxEventDefinitions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ListView)).BeginInit();
            this.SuspendLayout();
            // 
            // _CheckBoxShrinkDatabase
            // 
            this._CheckBoxShrinkDatabase.AutoSize = true;
            this._CheckBoxShrinkDatabase.Location = new System.Drawing.Point(8, 9);
            this._CheckBoxShrinkDatabase.Name = "_CheckBoxShrinkDatabase";
            this._CheckBoxShrinkDatabase.Size = new System.Drawing.Size(165, 17);
            this._CheckBoxShrinkDatabase.TabIndex = 0;
            this._CheckBoxShrinkDatabase.Text = "Shrink database after purging";
            this._CheckBoxShrinkDatabase.UseVisualStyleBackColor = true;
            // 
            // _GroupBoxEventDefinitions
            // 
            this._GroupBoxEventDefinitions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._GroupBoxEventDefinitions.Controls.Add(this._RadioButtonDoNotFilter);
            this._GroupBoxEventDefinitions.Controls.Add(this._ListView);
            this._GroupBoxEventDefinitions.Controls.Add(this._RadioButtonExclude);
            this._GroupBoxEventDefinitions.Controls.Add(this._RadioButtonInclude);
            this._GroupBoxEventDefinitions.Location = new System.Drawing.Point(8, 32);
            this._GroupBoxEventDefinitions.Name = "_GroupBoxEventDefinitions";
            this._GroupBoxEventDefinitions.Size = new System.Drawing.Size(437, 339);
            this._GroupBoxEventDefinitions.TabIndex = 1;
            this._GroupBoxEventDefinitions.TabStop = false;
            this._GroupBoxEventDefinitions.Text = "Event Definitions";
            // 
            // _RadioButtonDoNotFilter
            // 
            this._RadioButtonDoNotFilter.AutoSize = true;
            this._RadioButtonDoNotFilter.Location = new System.Drawing.Point(21, 19);
            this._RadioButtonDoNotFilter.Name = "_RadioButtonDoNotFilter";
            this._RadioButtonDoNotFilter.Size = new System.Drawing.Size(159, 17);
            this._RadioButtonDoNotFilter.TabIndex = 4;
            this._RadioButtonDoNotFilter.TabStop = true;
            this._RadioButtonDoNotFilter.Text = "Do not filter event definitions";
            this._RadioButtonDoNotFilter.UseVisualStyleBackColor = true;
            this._RadioButtonDoNotFilter.CheckedChanged += new System.EventHandler(this.OnRadioButtonDoNotFilterCheckedChanged);
            // 
            // _ListView
            // 
            this._ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._ListView.Location = new System.Drawing.Point(21, 81);
            this._ListView.MainColumn.Text = "Definition Type";
            this._ListView.MainColumn.VisiblePositionInDetailsView = 1;
            this._ListView.MainColumn.Width = 125;
            this._ListView.Name = "_ListView";
            this._ListView.Size = new System.Drawing.Size(410, 252);
            ultraListViewSubItemColumn1.Key = "SubItemColumn 0";
            ultraListViewSubItemColumn1.Text = "Definition";
            ultraListViewSubItemColumn1.VisiblePositionInDetailsView = 0;
            ultraListViewSubItemColumn1.Width = 250;
            this._ListView.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this._ListView.TabIndex = 3;
            this._ListView.Text = "_ListView";
            this._ListView.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._ListView.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this._ListView.ViewSettingsDetails.FullRowSelect = true;
            this._ListView.ViewSettingsDetails.ImageSize = new System.Drawing.Size(0, 0);
            // 
            // _RadioButtonExclude
            // 
            this._RadioButtonExclude.AutoSize = true;
            this._RadioButtonExclude.Location = new System.Drawing.Point(21, 56);
            this._RadioButtonExclude.Name = "_RadioButtonExclude";
            this._RadioButtonExclude.Size = new System.Drawing.Size(204, 17);
            this._RadioButtonExclude.TabIndex = 1;
            this._RadioButtonExclude.TabStop = true;
            this._RadioButtonExclude.Text = "Exclude the selected event definitions";
            this._RadioButtonExclude.UseVisualStyleBackColor = true;
            // 
            // _RadioButtonInclude
            // 
            this._RadioButtonInclude.AutoSize = true;
            this._RadioButtonInclude.Location = new System.Drawing.Point(21, 37);
            this._RadioButtonInclude.Name = "_RadioButtonInclude";
            this._RadioButtonInclude.Size = new System.Drawing.Size(201, 17);
            this._RadioButtonInclude.TabIndex = 0;
            this._RadioButtonInclude.TabStop = true;
            this._RadioButtonInclude.Text = "Include the selected event definitions";
            this._RadioButtonInclude.UseVisualStyleBackColor = true;
            this._RadioButtonInclude.CheckedChanged += new System.EventHandler(this.OnRadioButtonIncludeExcludeCheckChanged);
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.Action = null;
            this._ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(370, 377);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.RunActionAsync = false;
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 4;
            this._ButtonCancel.Text = "Cancel";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            this._ButtonCancel.Click += new System.EventHandler(this.OnButtonCloseClick);
            // 
            // _ButtonOK
            // 
            this._ButtonOK.Action = null;
            this._ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._ButtonOK.Location = new System.Drawing.Point(289, 377);
            this._ButtonOK.Name = "_ButtonOK";
            this._ButtonOK.RunActionAsync = false;
            this._ButtonOK.Size = new System.Drawing.Size(75, 23);
            this._ButtonOK.TabIndex = 3;
            this._ButtonOK.Text = "OK";
            this._ButtonOK.UseVisualStyleBackColor = true;
            this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
            // 
            // _ButtonDBWizard
            // 
            this._ButtonDBWizard.Action = null;
            this._ButtonDBWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ButtonDBWizard.Location = new System.Drawing.Point(8, 377);
            this._ButtonDBWizard.Name = "_ButtonDBWizard";
            this._ButtonDBWizard.RunActionAsync = false;
            this._ButtonDBWizard.Size = new System.Drawing.Size(115, 23);
            this._ButtonDBWizard.TabIndex = 4;
            this._ButtonDBWizard.Text = "Database Wizard...";
            this._ButtonDBWizard.UseVisualStyleBackColor = true;
            this._ButtonDBWizard.Click += new System.EventHandler(this.OnButtonAdvancedClick);
            // 
            // AsmPurgeLogOptionsDialog
            // 
            this.AcceptButton = this._ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(457, 412);
            this.Controls.Add(this._ButtonDBWizard);
            this.Controls.Add(this._ButtonCancel);
            this.Controls.Add(this._ButtonOK);
            this.Controls.Add(this._GroupBoxEventDefinitions);
            this.Controls.Add(this._CheckBoxShrinkDatabase);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(473, 448);
            this.Name = "AsmPurgeLogOptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purge Options";
            this._GroupBoxEventDefinitions.ResumeLayout(false);
            this._GroupBoxEventDefinitions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ListView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
