/*
 * A wizard step where the user builds an optional list of text filters. Add opens
 * AsmAlertFilterDialog and appends a row holding the condition value and operator text. Remove
 * deletes the first selected row. ValidateStep turns each row into a new filter with a fresh ID,
 * replacing the context's filters, and stores the AND/OR choice. The step validates even when
 * there are no rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	public class AsmAlertWizardFilters : AucAlertWizardBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _LabelAlertCondition;
		private System.Windows.Forms.ListView _ListViewAlertFilters;
		private AsmButton _ButtonAdd;
		private AsmButton _ButtonRemove;
		private System.Windows.Forms.ComboBox _ComboBoxANDorOR;
		private System.Windows.Forms.Label _LabelInformation;
		private System.Windows.Forms.ColumnHeader _ColumnHeaderConditionText;
		private System.Windows.Forms.ColumnHeader _ColumnHeaderOperator;
		private System.Windows.Forms.Label _LabelANDorOR;

		public AsmAlertWizardFilters()
		{
			InitializeComponent();

			this._ButtonAdd.Action = new AddConditionAction(this);
			this._ButtonRemove.Action = new RemoveConditionAction(this);

			// Index 0 is "OR all conditions", so the default choice is OR.
			_ComboBoxANDorOR.SelectedIndex = 0;
		}

		protected override bool ValidateStep()
		{
			AsmAlertWizardContext context = (AsmAlertWizardContext)WizardContext;

			context.Filters.Clear();

			foreach (ListViewItem item in _ListViewAlertFilters.Items)
			{
				AsmAlertFilter filter = new AsmAlertFilter();

				filter.AlertFilterID = Guid.NewGuid();
				// Any operator text other than "Contains" becomes "NOT LIKE"; for example,
				// "Contains" maps to "LIKE".
				filter.ConditionOperator = (item.SubItems[1].Text == "Contains") ? "LIKE" : "NOT LIKE";
				filter.ConditionValue = item.Text;

				context.Filters.Add(filter);
			}
			
			// Index 1, "AND all conditions", stores false.
			context.OrAllConditions = (_ComboBoxANDorOR.SelectedIndex == 0);

			return true;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Return on a focused Add or Remove button runs that button's action and then
			// refocuses it. Returning true keeps the base form from also handling the key.
			if (keyData == Keys.Return)
			{
				if (_ButtonAdd.Focused)
				{
					_ButtonAdd.PerformClick();
					_ButtonAdd.Select();
					return true;
				}
				else if (_ButtonRemove.Focused)
				{
					_ButtonRemove.PerformClick();
					_ButtonRemove.Select();
					return true;
				}
			}

			return base.ProcessCmdKey(ref msg, keyData);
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
			this.components = new System.ComponentModel.Container();
			this._ButtonAdd = new SolneLio.AA.ServerManagement.AsmButton(this.components);
			this._ButtonRemove = new SolneLio.AA.ServerManagement.AsmButton(this.components);
			this._ListViewAlertFilters = new System.Windows.Forms.ListView();
			this._ColumnHeaderConditionText = new System.Windows.Forms.ColumnHeader();
			this._ColumnHeaderOperator = new System.Windows.Forms.ColumnHeader();
			this._LabelAlertCondition = new System.Windows.Forms.Label();
			this._LabelInformation = new System.Windows.Forms.Label();
			this._ComboBoxANDorOR = new System.Windows.Forms.ComboBox();
			this._LabelANDorOR = new System.Windows.Forms.Label();
			this._PanelContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// _ButtonBack
			// 
			this._ButtonBack.TabIndex = 1;
			// 
			// _ButtonNext
			// 
			this._ButtonNext.TabIndex = 0;
			// 
			// _ButtonCancel
			// 
			this._ButtonCancel.TabIndex = 2;
			// 
			// _PanelContent
			// 
			this._PanelContent.Controls.Add(this._LabelANDorOR);
			this._PanelContent.Controls.Add(this._ComboBoxANDorOR);
			this._PanelContent.Controls.Add(this._LabelInformation);
			this._PanelContent.Controls.Add(this._LabelAlertCondition);
			this._PanelContent.Controls.Add(this._ListViewAlertFilters);
			this._PanelContent.Controls.Add(this._ButtonAdd);
			this._PanelContent.Controls.Add(this._ButtonRemove);
			this._PanelContent.TabIndex = 1;
			// 
			// _ButtonFinish
			// 
			this._ButtonFinish.TabIndex = 3;
			// 
			// _ButtonAdd
			// 
			this._ButtonAdd.Action = null;
			this._ButtonAdd.BackColor = System.Drawing.SystemColors.Control;
			this._ButtonAdd.Location = new System.Drawing.Point(409, 66);
			this._ButtonAdd.Name = "_ButtonAdd";
			this._ButtonAdd.RunActionAsync = false;
			this._ButtonAdd.Size = new System.Drawing.Size(75, 23);
			this._ButtonAdd.TabIndex = 3;
			this._ButtonAdd.Text = "&Add";
			this._ButtonAdd.UseVisualStyleBackColor = false;
			// 
			// _ButtonRemove
			// 
			this._ButtonRemove.Action = null;
			this._ButtonRemove.BackColor = System.Drawing.SystemColors.Control;
			this._ButtonRemove.Location = new System.Drawing.Point(409, 95);
			this._ButtonRemove.Name = "_ButtonRemove";
			this._ButtonRemove.RunActionAsync = false;
			this._ButtonRemove.Size = new System.Drawing.Size(75, 23);
			this._ButtonRemove.TabIndex = 4;
			this._ButtonRemove.Text = "&Remove";
			this._ButtonRemove.UseVisualStyleBackColor = false;
			// 
			// _ListViewAlertFilters
			// 
			this._ListViewAlertFilters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._ColumnHeaderConditionText,
            this._ColumnHeaderOperator});
			this._ListViewAlertFilters.Location = new System.Drawing.Point(36, 66);
			this._ListViewAlertFilters.Name = "_ListViewAlertFilters";
			this._ListViewAlertFilters.Size = new System.Drawing.Size(367, 125);
			this._ListViewAlertFilters.TabIndex = 2;
			this._ListViewAlertFilters.UseCompatibleStateImageBehavior = false;
			this._ListViewAlertFilters.View = System.Windows.Forms.View.Details;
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
			// _LabelAlertCondition
			// 
			this._LabelAlertCondition.AutoSize = true;
			this._LabelAlertCondition.Location = new System.Drawing.Point(33, 50);
			this._LabelAlertCondition.Name = "_LabelAlertCondition";
			this._LabelAlertCondition.Size = new System.Drawing.Size(58, 13);
			this._LabelAlertCondition.TabIndex = 1;
			this._LabelAlertCondition.Text = "Alert Filters";
			// 
			// _LabelInformation
			// 
			this._LabelInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._LabelInformation.ForeColor = System.Drawing.Color.FromArgb(0, 51, 188);
			this._LabelInformation.Location = new System.Drawing.Point(31, 22);
			this._LabelInformation.Name = "_LabelInformation";
			this._LabelInformation.Size = new System.Drawing.Size(464, 28);
			this._LabelInformation.TabIndex = 0;
			this._LabelInformation.Text = "Add Alert Filters to the Alert (optional)";
			// 
			// _ComboBoxANDorOR
			// 
			this._ComboBoxANDorOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._ComboBoxANDorOR.FormattingEnabled = true;
			this._ComboBoxANDorOR.Items.AddRange(new object[] {
            "OR all conditions",
            "AND all conditions"});
			this._ComboBoxANDorOR.Location = new System.Drawing.Point(197, 197);
			this._ComboBoxANDorOR.Name = "_ComboBoxANDorOR";
			this._ComboBoxANDorOR.Size = new System.Drawing.Size(206, 21);
			this._ComboBoxANDorOR.TabIndex = 6;
			// 
			// _LabelANDorOR
			// 
			this._LabelANDorOR.AutoSize = true;
			this._LabelANDorOR.Location = new System.Drawing.Point(48, 200);
			this._LabelANDorOR.Name = "_LabelANDorOR";
			this._LabelANDorOR.Size = new System.Drawing.Size(143, 13);
			this._LabelANDorOR.TabIndex = 5;
			this._LabelANDorOR.Text = "AND or OR all filters together";
			// 
			// AsmAlertWizardFilters
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackStep = "AddEmails";
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.Name = "AsmAlertWizardFilters";
			this.NextStep = "SetAlertName";
			this.Title = "Alert Filters";
			this._PanelContent.ResumeLayout(false);
			this._PanelContent.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Holds the owning step so the nested actions can reach its private list view.
		/// </summary>
		private class DialogAction : AsmAction
		{
			private AsmAlertWizardFilters _Dialog;

			public DialogAction(AsmAlertWizardFilters dialog)
			{
				_Dialog = dialog;
			}

			public AsmAlertWizardFilters Dialog
			{
				get { return _Dialog; }
				set { _Dialog = value; }
			}
		}

		private class RemoveConditionAction : DialogAction
		{
			public RemoveConditionAction(AsmAlertWizardFilters dialog)
				: base(dialog)
			{
			}

			protected override void ExecuteCore()
			{
				base.ExecuteCore();

				// Nothing happens when no row is selected, and only the first selected row is
				// removed.
				if (Dialog._ListViewAlertFilters.SelectedItems.Count > 0)
				{
					Dialog._ListViewAlertFilters.SelectedItems[0].Remove();
				}
			}
		}

		private class AddConditionAction : DialogAction
		{
			public AddConditionAction(AsmAlertWizardFilters dialog)
				: base(dialog)
			{
			}

			protected override void ExecuteCore()
			{
				base.ExecuteCore();

				AsmAlertFilterDialog filterDialog = new AsmAlertFilterDialog();

				// A row is added only on OK. Its text is the condition value and its sub-item the
				// operator, which ValidateStep reads back as SubItems[1].
				if (filterDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					ListViewItem item = new ListViewItem(filterDialog.ConditionValue);
					item.SubItems.Add(filterDialog.ConditionOperator);
					
					Dialog._ListViewAlertFilters.Items.Add(item);
				}
			}
		}
	}
}
