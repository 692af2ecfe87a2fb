/*
 * A wizard step that lists each event definition from AsmShell.EventDefinitions as a checkable
 * row, sorted by type and then by name, with the definition object stored on the row. When the
 * step is validated, the checked definitions replace the context's list. The step will not advance
 * while nothing is checked. InitializeComponent sets Back to "SelectEvents" and Next to
 * "AddEmails".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	public class AsmAlertWizardEventDefinitions : AucAlertWizardBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinListView.UltraListView _ListViewEventDefinitions;

		public AsmAlertWizardEventDefinitions()
		{
			InitializeComponent();

			var definitions = from a in AsmShell.EventDefinitions.EventDefinitions
												orderby a.DefinitionType, a.DefinitionName
												select a;

			foreach (var definition in definitions)
			{
				var item = new Infragistics.Win.UltraWinListView.UltraListViewItem(definition.DefinitionName, new string[] { definition.DefinitionType });

				// ValidateStep reads the definition back from Tag, so every row added here must
				// carry its definition.
				item.Tag = definition;
								
				_ListViewEventDefinitions.Items.Add(item);
			}
		}

		protected override bool ValidateStep()
		{
			AsmAlertWizardContext context = (AsmAlertWizardContext)WizardContext;

			// Clearing first means that returning to this step rebuilds the selection instead of
			// appending duplicates.
			context.EventDefinitions.Clear();
			
			foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in _ListViewEventDefinitions.CheckedItems)
			{
				AsmEventDefinition eventDefinition = item.Tag as AsmEventDefinition;
				context.EventDefinitions.Add(eventDefinition);
			}

			// The check runs after the list is rebuilt, so an empty selection also leaves the
			// context's list empty.
			if (context.EventDefinitions.Count == 0)
			{
				MessageBox.Show("You must select at least one event definition before continuing.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			return true;
		}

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
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn listViewSubColumn = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 0");
			this.label1 = new Label();
			this._ListViewEventDefinitions = new Infragistics.Win.UltraWinListView.UltraListView();
			this._PanelContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._ListViewEventDefinitions)).BeginInit();
			this.SuspendLayout();
			this._ButtonBack.Enabled = false;
			this._ButtonBack.TabIndex = 1;
			this._ButtonNext.TabIndex = 0;
			this._ButtonCancel.TabIndex = 0;
			this._PanelContent.Controls.Add(this._ListViewEventDefinitions);
			this._PanelContent.Controls.Add(this.label1);
			this._PanelContent.TabIndex = 1;
			this._ButtonFinish.TabIndex = 2;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 51, 188);
			this.label1.Location = new System.Drawing.Point(31, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(430, 35);
			this.label1.TabIndex = 0;
			this.label1.Text = "Select the Event Definitions that will be attached to this Alert";
			this._ListViewEventDefinitions.Location = new System.Drawing.Point(34, 60);
			this._ListViewEventDefinitions.MainColumn.Text = "Definition Name";
			this._ListViewEventDefinitions.MainColumn.Width = 258;
			this._ListViewEventDefinitions.Name = "_ListViewEventDefinitions";
			this._ListViewEventDefinitions.Size = new System.Drawing.Size(463, 182);
			listViewSubColumn.Key = "SubItemColumn 0";
			listViewSubColumn.Text = "Definition Type";
			listViewSubColumn.Width = 200;
			this._ListViewEventDefinitions.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            listViewSubColumn});
			this._ListViewEventDefinitions.TabIndex = 1;
			this._ListViewEventDefinitions.Text = "ultraListView1";
			this._ListViewEventDefinitions.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this._ListViewEventDefinitions.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			this._ListViewEventDefinitions.ViewSettingsDetails.ImageSize = new System.Drawing.Size(0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackStep = "SelectEvents";
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.Name = "AsmAlertWizardEventDefinitions";
			this.NextStep = "AddEmails";
			this.Title = "Event Definitions";
			this._PanelContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._ListViewEventDefinitions)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
