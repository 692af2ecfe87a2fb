/*
 * A WinForms user control that shows each non-empty filter of an audit report as one row: a name
 * label, a read-only text box with the filter text, and Remove and Modify buttons. Below the rows,
 * a strip holds "Edit applied filters" and "Add filter". Setting Report calls UpdateView, which
 * reloads every filter component and rebuilds the rows from managers registered through
 * FilterComponents. Each edit path opens ReportFilterDialog: on Cancel it calls Retrieve on every
 * component, otherwise it calls Update on each, rebuilds the rows and calls OnUpdate on the
 * report's filter. ResizeFilterToolStrip aligns all rows to the widest label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.Common.AuditReporting;
using SolneLio.Common.AuditReporting.UI;
using SolneLio.Common.ADObjectPicker;

namespace SolneLio.Active_Administrator.Auditing.UI.Controls.Auditing
{
	public class AuditingFilterControl : UserControl
	{
		/// <summary>
		/// Pixel gap that is subtracted from each row's text box width and added to the bottom
		/// strip's right spacer.
		/// </summary>
		private const int textBoxButtonSpacer = 4;
		/// <summary>
		/// Recomputed by ResizeFilterToolStrip on every call and reused to size the bottom strip's
		/// left spacer.
		/// </summary>
		private int _widestLabel;
		/// <summary>
		/// Starts at 800x600 and is overwritten from the dialog's size each time a filter dialog
		/// closes, so the next dialog reopens at that size.
		/// </summary>
		private Size _reportFilterDialogSize;

		private IContainer components;
		private ToolStrip tsMain;
		private ToolStripButton tsbModifyAppliedFilters;
		private ToolStripDropDownButton tsbAddFilter;
		private Panel panFilterContainer;
		private ToolStripLabel tslLeftSpacer;
		private ToolStripLabel tslRightSpacer;
		private Panel panFilters;

		/// <summary>
		/// A view over the owning control's _filterComponentList with no list of its own, so Clear
		/// and Add change directly what UpdateView and the Add filter menu see.
		/// </summary>
		public class FilterComponentCollection : IFilterComponentCollection, IEnumerable<FilterComponentManager>, System.Collections.IEnumerable
		{
			AuditingFilterControl _filterControl;

			public FilterComponentCollection(AuditingFilterControl filterControl)
			{
				if (filterControl == null)
					throw new ArgumentNullException("filterControl");

				_filterControl = filterControl;
			}

			#region IFilterComponentCollection Members

			public void Clear()
			{
				_filterControl._filterComponentList.Clear();
			}

			public void Add(string name, FilterComponent filterComponent, Type viewType)
			{
				Add(name, filterComponent, viewType, true);
			}

			/// <summary>
			/// No duplicate check is made. canRemove later sets whether the row's Remove button is
			/// enabled in AddFilterView.
			/// </summary>
			public void Add(string name, FilterComponent filterComponent, Type viewType, bool canRemove)
			{
				FilterComponentManager manager = new FilterComponentManager(name, filterComponent, viewType);
				manager.CanRemove = canRemove;
				_filterControl._filterComponentList.Add(manager);
			}

			/// <summary>
			/// Linear search using Equals that returns the first matching manager, or null when the
			/// component was never added. UpdateView passes the result straight to AddFilterView,
			/// so each report filter that may show must be registered beforehand.
			/// </summary>
			public FilterComponentManager GetManagerFor(FilterComponent filterComponent)
			{
				foreach (FilterComponentManager mgr in _filterControl._filterComponentCollection)
				{
					if (mgr.FilterComponent.Equals(filterComponent))
						return mgr;
				}
				return null;
			}

			#endregion

			#region IEnumerable<FilterComponentManager> Members

			IEnumerator<FilterComponentManager> IEnumerable<FilterComponentManager>.GetEnumerator()
			{
				return _filterControl._filterComponentList.GetEnumerator();
			}

			#endregion

			#region IEnumerable Members

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return _filterControl._filterComponentList.GetEnumerator();
			}
			#endregion
		}

		public AuditingFilterControl()
		{
			InitializeComponent();

			panFilters.BackColor = Color.Transparent;
			tsMain.BackColor = Color.Transparent;
			tsMain.GripStyle = ToolStripGripStyle.Hidden;
			tsMain.Renderer = new SolneLio.Common.AuditReporting.UI.AaFilterItemViewRenderer();
			// Starting width is 4 plus the measured widths of the Modify and Remove captions.
			// ResizeFilterToolStrip later replaces it with a wider value.
			tslRightSpacer.Width = textBoxButtonSpacer + TextRenderer.MeasureText(SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.FilterButtonModifyText, tslRightSpacer.Font).Width
				+ TextRenderer.MeasureText(SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.FilterButtonRemoveText, tslRightSpacer.Font).Width;
			_reportFilterDialogSize = new Size(800, 600);
			// Rebuilds the rows whenever preferences are applied.
			PreferencesManager.Instance.PreferencesApplied += Instance_PreferencesApplied;
		}

		void Instance_PreferencesApplied(object sender, EventArgs e)
		{
			this.UpdateView();
		}

		private List<FilterComponentManager> _filterComponentList = new List<FilterComponentManager>();
		FilterComponentCollection _filterComponentCollection;


		/// <summary>
		/// Created lazily, and every access returns the same instance.
		/// </summary>
		public FilterComponentCollection FilterComponents
		{
			get
			{
				if (_filterComponentCollection == null)
				{
					_filterComponentCollection = new FilterComponentCollection(this);
				}
				return _filterComponentCollection;
			}
		}

		AaReport _report;
		public AaReport Report
		{
			get
			{
				return _report;
			}
			// Each set rebuilds the rows at once. A null report leaves the panel empty and both
			// bottom buttons disabled.
			set
			{
				_report = value;
				UpdateView();
			}
		}

		private void UpdateView()
		{
			// Both buttons are disabled before the null check, so they stay disabled when there is
			// no report.
			panFilters.Controls.Clear();
			tsbModifyAppliedFilters.Enabled = false;
			tsbAddFilter.Enabled = false;

			if (_report == null)
				return;

			// Retrieve reloads each component before its FilterText is read below.
			foreach (FilterComponent fc in _report.FilterComponents)
			{
				fc.Retrieve();
			}

			// A row is added only for a filter with non-empty FilterText, and rows are added in
			// the order of these nine checks.
			if (!_report.DateTimeFilter.FilterText.Equals(string.Empty))
			{
				AddFilterView(FilterComponents.GetManagerFor(_report.DateTimeFilter));
			}
			if (!_report.UsersFilter.FilterText.Equals(string.Empty))
			{
				AddFilterView(FilterComponents.GetManagerFor(_report.UsersFilter));
			}
			if (!_report.EventsFilter.FilterText.Equals(string.Empty))
			{
				AddFilterView(FilterComponents.GetManagerFor(_report.EventsFilter));
			}
			if (!_report.ServersFilter.FilterText.Equals(string.Empty))
			{
				AddFilterView(FilterComponents.GetManagerFor(_report.ServersFilter));
			}
			if (!_report.DescriptionFilter.FilterText.Equals(string.Empty))
			{
                AddFilterView(FilterComponents.GetManagerFor(_report.DescriptionFilter));
            }
			if (!_report.EventIdFilter.FilterText.Equals(string.Empty))
			{
                AddFilterView(FilterComponents.GetManagerFor(_report.EventIdFilter));
            }
			if (!_report.AffectedObjectLocationFilter.FilterText.Equals(string.Empty))
			{
                AddFilterView(FilterComponents.GetManagerFor(_report.AffectedObjectLocationFilter));
            }
			if (!_report.AffectedObjectTypeFilter.FilterText.Equals(string.Empty))
			{
                AddFilterView(FilterComponents.GetManagerFor(_report.AffectedObjectTypeFilter));
            }
			if (!_report.EventTypeFilter.FilterText.Equals(string.Empty))
			{
                AddFilterView(FilterComponents.GetManagerFor(_report.EventTypeFilter));
            }
			// These buttons are enabled only when a report is present.
			tsbModifyAppliedFilters.Enabled = true;
			tsbAddFilter.Enabled = true;
			ResizeFilterToolStrip();
		}

		private void AddFilterView(FilterComponentManager fcm)
		{			

			// AutoSize is off so the width can be set by hand. ResizeFilterToolStrip later widens
			// every label to the widest one.
			ToolStripLabel tslScopeLabel = new ToolStripLabel(fcm.Name);
			tslScopeLabel.AutoSize = false;
			tslScopeLabel.TextAlign = ContentAlignment.MiddleRight;
			tslScopeLabel.Width = TextRenderer.MeasureText(tslScopeLabel.Text, tslScopeLabel.Font).Width;

			// AutoSize is off so ResizeFilterToolStrip can stretch the box over the space the
			// other items leave.
			ToolStripTextBox tsBox = new ToolStripTextBox();
			tsBox.AutoSize = false;
			tsBox.ReadOnly = true;
			tsBox.BorderStyle = BorderStyle.FixedSingle;
			tsBox.Text = fcm.FilterComponent.Text;


			ToolStripButton tsRemove = new ToolStripButton(SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.FilterButtonRemoveText);
			// The Tag carries the manager to tsRemoveButton_Click, and tsModify's Tag carries it
			// to tsModifyButton_Click.
			tsRemove.Tag = fcm;
			tsRemove.Alignment = ToolStripItemAlignment.Right;
            tsRemove.Image = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.funnel_delete_16;
			tsRemove.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			tsRemove.Enabled = fcm.CanRemove;
			tsRemove.Click += new EventHandler(tsRemoveButton_Click);

			ToolStripButton tsModify = new ToolStripButton(SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.FilterButtonModifyText);
			tsModify.Tag = fcm;
            tsModify.Alignment = ToolStripItemAlignment.Right;
            tsModify.Image = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.funnel_edit_16;
            tsModify.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			tsModify.Enabled = true;
			tsModify.Click += new EventHandler(tsModifyButton_Click);

			ToolStrip ts = new ToolStrip();
			ts.BackColor = Color.Transparent;
			ts.GripStyle = ToolStripGripStyle.Hidden;
			ts.Renderer = new SolneLio.Common.AuditReporting.UI.AaFilterItemViewRenderer();
			// Item order is fixed: label at index 0, text box at 1, separator at 2, Remove at 3
			// and Modify at 4. ResizeFilterToolStrip reads the items by these indices.
			ts.Items.Add(tslScopeLabel);
			ts.Items.Add(tsBox);
			ts.Items.Add(new ToolStripSeparator());
			ts.Items.Add(tsRemove);
			ts.Items.Add(tsModify);

			panFilters.Controls.Add(ts);
			ts.BringToFront();

			ResizeFilterToolStrip();
		}

		/// <summary>
		/// Runs on DropDownOpening and rebuilds the menu each time, so an item is disabled while
		/// its manager reports Used at that moment.
		/// </summary>
		private void BuildAddFilterListClick(object sender, EventArgs e)
		{
			try
			{
				tsbAddFilter.DropDownItems.Clear();
				foreach (FilterComponentManager fcv in _filterComponentList)
				{
					ToolStripMenuItem tsmi = new ToolStripMenuItem(fcv.Name);
					tsmi.Tag = fcv;
					tsmi.Click += new EventHandler(AddFilterClick);
					tsmi.Enabled = !fcv.Used;
					tsbAddFilter.DropDownItems.Add(tsmi);
				}
			}
			catch (Exception ex)
			{
				DisplayException(ex);
			}
		}

		private void DisplayException(Exception x)
		{
			DisplayInformation(x.Message);
		}

		private void DisplayInformation(string info)
		{
			MessageBox.Show(
					info,
					SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.AuditReportingTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
		}

		private void AddFilterClick(object sender, EventArgs e)
		{
			try
			{
				ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
				FilterComponentManager fcv = tsmi.Tag as FilterComponentManager;

				AaReportFilter reportFilter = _report.FilterComponents as AaReportFilter;

				// The dialog gets the whole collection, and ActiveEditorType opens it on the
				// chosen filter's editor.
				ReportFilterDialog dlgReportFilter = new ReportFilterDialog(FilterComponents);
				dlgReportFilter.FormClosing += new FormClosingEventHandler(dlgReportFilter_FormClosing);
				dlgReportFilter.Size = _reportFilterDialogSize;
				dlgReportFilter.Text = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.ReportFilterDlgEditTitle;
				dlgReportFilter.ActiveEditorType = fcv.ViewType;
				DialogResult res = dlgReportFilter.ShowDialog(Form.ActiveForm);
				// Cancel discards the dialog's edits by calling Retrieve on every component.
				// Otherwise Update commits each one, UpdateView rebuilds the rows, and OnUpdate
				// runs after the rebuild.
				if (res == DialogResult.Cancel)
				{
					// restore changes
					foreach (FilterComponent filterComponent in _report.FilterComponents)
					{
						filterComponent.Retrieve();
					}

					UpdateView();
					return;
				}

				foreach (FilterComponent filterComponent in _report.FilterComponents)
				{
					filterComponent.Update();
				}

				UpdateView();

				reportFilter.OnUpdate();
			}
			catch (Exception ex)
			{
				DisplayException(ex);
			}
		}
		/// <summary>
		/// Saves the closing size so the next filter dialog opens at the size the user left it.
		/// </summary>
		void dlgReportFilter_FormClosing(object sender, FormClosingEventArgs e)
		{
			Form dlgReportFilter = sender as Form;
			_reportFilterDialogSize = dlgReportFilter.Size;
		}

		/// <summary>
		/// Runs the same dialog flow as AddFilterClick, opened on the editor of the filter in the
		/// clicked row.
		/// </summary>
		private void tsModifyButton_Click(object sender, EventArgs e)
		{
			try
			{
				ToolStripButton tsb = sender as ToolStripButton;
				FilterComponentManager fcv = tsb.Tag as FilterComponentManager;
				AaReportFilter reportFilter = _report.FilterComponents as AaReportFilter;

				ReportFilterDialog dlgReportFilter = new ReportFilterDialog(FilterComponents);
				dlgReportFilter.FormClosing += new FormClosingEventHandler(dlgReportFilter_FormClosing);
				dlgReportFilter.Size = _reportFilterDialogSize;
				dlgReportFilter.Text = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.ReportFilterDlgEditTitle;
				dlgReportFilter.ActiveEditorType = fcv.ViewType;
				DialogResult res = dlgReportFilter.ShowDialog(Form.ActiveForm);
				if (res == DialogResult.Cancel)
				{
					// restore changes
					foreach (FilterComponent filterComponent in _report.FilterComponents)
					{
						filterComponent.Retrieve();
					}

					UpdateView();
					return;
				}

				foreach (FilterComponent filterComponent in _report.FilterComponents)
				{
					filterComponent.Update();
				}

				UpdateView();

				reportFilter.OnUpdate();

			}
			catch (Exception ex)
			{
				DisplayException(ex);
			}
		}

		private void tsRemoveButton_Click(object sender, EventArgs e)
		{
			try
			{
				// MessageBoxCheck receives the app's registry key path, a value name,
				// DialogResult.Yes and the don't-show text with the query. Only a Yes result
				// removes the filter.
				MessageBoxCheck dlg = new MessageBoxCheck();
				DialogResult result = dlg.Show(
					AuditingManager.Instance.AppRegistryKeyPath,
					AuditingManager.Instance.RemoveFilterCheckValueName,
					DialogResult.Yes,
					SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.DontShowRemoveFilterQueryMsg,
					SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.RemoveFilterQuery,
					SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.RemoveFilterQueryDialogTitle,
					MessageBoxButtons.YesNo);

				if (result == DialogResult.Yes)
				{
					ToolStripButton tsb = sender as ToolStripButton;
					// The row's tool strip is removed from its parent panel. Reset then Update
					// clears the component and commits it before UpdateView rebuilds the rows.
					tsb.Owner.Parent.Controls.Remove(tsb.Owner);
					FilterComponentManager fcv = tsb.Tag as FilterComponentManager;
					fcv.FilterComponent.Reset();
					fcv.FilterComponent.Update();
					UpdateView();
					
					AaReportFilter reportFilter = _report.FilterComponents as AaReportFilter;
					reportFilter.OnUpdate();
				}
			}
			catch (Exception ex)
			{
				DisplayException(ex);
			}
		}

		/// <summary>
		/// The first pass finds the widest label text, and the second applies it. Example: labels
		/// 60 and 85 give _widestLabel 85. With a 450-wide strip, a 6-wide separator, Remove at 70
		/// and Modify at 75, the text box gets 450-4-85-6-70-75 = 210.
		/// </summary>
		private void ResizeFilterToolStrip()
		{
			_widestLabel = 0;
			foreach (Control c in panFilters.Controls)
			{
				ToolStrip ts = c as ToolStrip;
				if (ts != null)
				{
					Size size = TextRenderer.MeasureText(ts.Items[0].Text, ts.Items[0].Font);
					if (size.Width > _widestLabel)
					{
						_widestLabel = TextRenderer.MeasureText(ts.Items[0].Text, ts.Items[0].Font).Width;
					}
				}
			}
			foreach (Control c in panFilters.Controls)
			{
				ToolStrip ts = c as ToolStrip;
				if (ts != null)
				{
					ts.Items[0].Width = _widestLabel;
					ts.Items[1].Width = ts.Width - textBoxButtonSpacer - _widestLabel - ts.Items[2].Width - ts.Items[3].Width - ts.Items[4].Width;
				}
			}

			// Left spacer is 85+8 = 93 in that example, lining up the "Edit applied filters"
			// button with the row text boxes.
			tslLeftSpacer.Width = _widestLabel + 8; 
			// Right spacer is 8 plus both measured caption widths plus 48.
			tslRightSpacer.Width = textBoxButtonSpacer + textBoxButtonSpacer
				+ TextRenderer.MeasureText(SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.FilterButtonModifyText, tslRightSpacer.Font).Width
				+ TextRenderer.MeasureText(SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.FilterButtonRemoveText, tslRightSpacer.Font).Width
				+16 + 32;
		}

		/// <summary>
		/// Row widths are recomputed before the base handler runs, so text boxes track the
		/// control's width.
		/// </summary>
		protected override void OnClientSizeChanged(EventArgs e)
		{
			ResizeFilterToolStrip();
			base.OnClientSizeChanged(e);
		}

		// "Edit applied filters" button handler
		private void ModifyAppliedFiltersClick(object sender, EventArgs e)
		{
			// No ActiveEditorType is set here, unlike the per-row Modify and Add paths.
			try
			{
				AaReportFilter reportFilter = _report.FilterComponents as AaReportFilter;

				ReportFilterDialog dlgReportFilter = new ReportFilterDialog(FilterComponents);
				dlgReportFilter.FormClosing += new FormClosingEventHandler(dlgReportFilter_FormClosing);
				dlgReportFilter.Size = _reportFilterDialogSize;
				dlgReportFilter.Text = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.ReportFilterDlgEditTitle;
				DialogResult res = dlgReportFilter.ShowDialog(Form.ActiveForm);
				if (res == DialogResult.Cancel)
				{
					// restore changes
					foreach (FilterComponent filterComponent in _report.FilterComponents)
					{
						filterComponent.Retrieve();
					}

					UpdateView();
					return;
				}

				foreach (FilterComponent filterComponent in _report.FilterComponents)
				{
					filterComponent.Update();
				}

				UpdateView();

				reportFilter.OnUpdate();

			}
			catch (Exception ex)
			{
				DisplayException(ex);
			}
		}

		/// <summary>
		/// Disposes the designer container when present. base.Dispose then releases the control and
		/// its children.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// tsMain is added after panFilterContainer, so it docks to the bottom first and the
		/// container fills the rest. Inside the container, panFilters fills the area within an
		/// 8-pixel padding.
		/// </summary>
		private void InitializeComponent()
		{
			this.tsMain = new ToolStrip();
			this.tslLeftSpacer = new ToolStripLabel();
			this.tsbModifyAppliedFilters = new ToolStripButton();
			this.tslRightSpacer = new ToolStripLabel();
			this.tsbAddFilter = new ToolStripDropDownButton();
			this.panFilterContainer = new Panel();
			this.panFilters = new Panel();
			this.tsMain.SuspendLayout();
			this.panFilterContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// tsMain
			// 
			this.tsMain.Dock = DockStyle.Bottom;
			this.tsMain.Items.AddRange(new ToolStripItem[] {
				this.tslLeftSpacer,
				this.tsbModifyAppliedFilters,
				this.tslRightSpacer,
				this.tsbAddFilter});
			this.tsMain.Location = new Point(0, 266);
			this.tsMain.Name = "tsMain";
			this.tsMain.Size = new Size(473, 25);
			this.tsMain.TabIndex = 0;
			this.tsMain.Text = "toolStrip1";
			// 
			// tslLeftSpacer
			// 
			this.tslLeftSpacer.AutoSize = false;
			this.tslLeftSpacer.Name = "tslLeftSpacer";
			this.tslLeftSpacer.Size = new Size(0, 22);
			// 
			// tsbModifyAppliedFilters
			// 
			this.tsbModifyAppliedFilters.ForeColor = Color.Blue;
			this.tsbModifyAppliedFilters.Image = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.funnel_edit_16;
			this.tsbModifyAppliedFilters.ImageTransparentColor = Color.Magenta;
			this.tsbModifyAppliedFilters.Name = "tsbModifyAppliedFilters";
			this.tsbModifyAppliedFilters.Size = new Size(112, 22);
			this.tsbModifyAppliedFilters.Text = "Edit applied filters";
			this.tsbModifyAppliedFilters.Click += new EventHandler(this.ModifyAppliedFiltersClick);
			// 
			// tslRightSpacer
			// 
			this.tslRightSpacer.Alignment = ToolStripItemAlignment.Right;
			this.tslRightSpacer.AutoSize = false;
			this.tslRightSpacer.Name = "tslRightSpacer";
			this.tslRightSpacer.Size = new Size(0, 22);
			// 
			// tsbAddFilter
			// 
			this.tsbAddFilter.Alignment = ToolStripItemAlignment.Right;
			this.tsbAddFilter.ForeColor = Color.Blue;
			this.tsbAddFilter.Image = SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.funnel_add_16;
			this.tsbAddFilter.ImageTransparentColor = Color.Magenta;
			this.tsbAddFilter.Name = "tsbAddFilter";
			this.tsbAddFilter.Size = new Size(80, 22);
			this.tsbAddFilter.Text = "Add filter";
			this.tsbAddFilter.DropDownOpening += new EventHandler(this.BuildAddFilterListClick);
			// 
			// panFilterContainer
			// 
			this.panFilterContainer.AutoScroll = true;
			this.panFilterContainer.Controls.Add(this.panFilters);
			this.panFilterContainer.Dock = DockStyle.Fill;
			this.panFilterContainer.Location = new Point(0, 0);
			this.panFilterContainer.Name = "panFilterContainer";
			this.panFilterContainer.Padding = new Padding(8);
			this.panFilterContainer.Size = new Size(473, 266);
			this.panFilterContainer.TabIndex = 1;
			// 
			// panFilters
			// 
			this.panFilters.AutoScroll = true;
			this.panFilters.Dock = DockStyle.Fill;
			this.panFilters.Location = new Point(8, 8);
			this.panFilters.Name = "panFilters";
			this.panFilters.Size = new Size(457, 250);
			this.panFilters.TabIndex = 0;
			// 
			// AuditingFilterControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.panFilterContainer);
			this.Controls.Add(this.tsMain);
			this.Name = "AuditingFilterControl";
			this.Size = new Size(473, 291);
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.panFilterContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
