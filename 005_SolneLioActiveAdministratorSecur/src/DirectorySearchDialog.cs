using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;
using SolneLio.Active_Administrator.Common.UI.Dialogs;
using SolneLio.Active_Administrator.Security.Search;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Security.UI
{
	public partial class DirectorySearchDialog : AAFormBase
	{
#region Private Variables

		private readonly string m_path;
		private readonly FilterBuilder m_filter;
		private int m_totalEntries;

		private readonly AsyncSearchWorker m_worker;
		private bool m_itemSelected;
		private bool m_disposed;

		#endregion

		
		private FrameworkManager _frameworkManager;

		/// <summary>
		/// Initializes a new instance of the <see cref="DirectorySearchDialog"/> class.
		/// </summary>
		/// <param name="path">The path.</param>
		public DirectorySearchDialog(string path)
		{
			InitializeComponent();
			_frameworkManager = FrameworkManager.Instance;
			ultraListView.ViewSettingsDetails.ImageList = _frameworkManager.ActiveDirectoryImageList;
			m_path = path;
			tePath.Text = path;
			m_filter = new FilterBuilder();
			m_worker = new AsyncSearchWorker(path);
			m_worker.PageCompleted += (_, args) => AddItems(args.PageResults);
			m_worker.SearchFinished += (_, args) => FinishSearching(((System.ComponentModel.AsyncCompletedEventArgs)args).Error);
			// This flag is what AddItems and FinishSearching check, since worker events can still
			// arrive after the form is disposed.
			Disposed += (sender, e) => m_disposed = true;
		}

		// Public
		
		#region Public Properties

		/// <summary>
		/// Gets the selected path.
		/// </summary>
		/// <value>The selected path.</value>
		public string SelectedPath { get; private set; }

		#endregion

		#region Search

		/// <summary>
		/// Starts the search in the Active Directory
		/// </summary>
		private void Search()
		{
			// The same button starts and stops: while the worker is busy, a second press or Enter
			// cancels instead of starting a parallel search.
			if(!m_worker.IsBusy)
			{
				// Controls are reset before the filter is read and the worker runs, so no page
				// from the new run lands in the previous run's list or count.
				StartSearching();
				m_worker.Filter = BuildFilter();
				m_worker.Run();
			}
			else
			{
				m_worker.Cancel();
			}
		}

		/// <summary>
		/// Closes the search dialog and jumps to the selected object in the tree
		/// </summary>
		private void JumpToObjectInTree()
		{
			JumpToObjectInTree(ultraListView.GetSelectedTag<EnrtyProperties>());
		}

		/// <summary>
		/// Closes the search dialog and jumps to the passed object in the tree
		/// </summary>
		/// <param name="properties">EnrtyProperties object with information about found entry</param>
		private void JumpToObjectInTree(EnrtyProperties properties)
		{
			// A double-click on empty space or Ok with nothing selected gives a null entry, which
			// leaves the dialog open and SelectedPath unchanged.
			if(properties == null) return;
			
			// SelectedPath is set before Close, so the caller reads the chosen full path once the
			// dialog returns; closing any other way leaves it unset.
			SelectedPath = properties.Path;
			Close();
		}

		/// <summary>
		/// Converts the path.
		/// </summary>
		/// <param name="fullPath">Full path of found object</param>
		/// <returns>Short path for presenting in search dialog</returns>
		private string ConvertPathForDisplay(string fullPath)
		{
			var path = new CWADsPathname(fullPath, false);
			return path.GetSimpleDisplayPath();
		}

		/// <summary>
		/// Populates the object classes combo.
		/// </summary>
		private void PopulateObjectClassesCombo()
		{
			try
			{
				uceObjectClasses.BeginUpdate();
				foreach(string objectClass in m_filter.AvailableClasses)
				{
					uceObjectClasses.Items.Add(objectClass);
				}
				// Selecting the first class ensures BuildFilter always finds a selected item; with
				// no available classes this line would throw.
				uceObjectClasses.SelectedIndex = 0;
			}
			finally
			{
				uceObjectClasses.EndUpdate();
			}
		}

		/// <summary>
		/// Prepares controls to the search
		/// </summary>
		private void StartSearching()
		{
			m_totalEntries = 0;
			ultraListView.Items.Clear();
			ubtnRun.Text = "Stop";
			ultraStatusBar1.Panels["StatusMessage"].Text = "Searching started...";
			ultraStatusBar1.Panels["ItemsCount"].Text = string.Empty;
			ubtnOk.Enabled = false;
			m_itemSelected = false;
		}

		/// <summary>
		/// Updates the amount of found entries on status bar
		/// </summary>
		private void UpdateSearching(int itemNumber)
		{
			ultraStatusBar1.Panels["ItemsCount"].Text =
				string.Format(" ( {0} entries found)", itemNumber);
		}

		/// <summary>
		/// Prepares controls after search finished
		/// </summary>
		private void FinishSearching(Exception error)
		{
			// The worker can raise this after the form is gone, so a disposed form skips the
			// update; the catch covers disposal that races past this check.
			if(m_disposed) return;

			try
			{
				ultraStatusBar1.Panels["StatusMessage"].Text = error == null ? "Searching Finished." : "Searching failed: " + error.Message;
				ubtnRun.Text = "Start";
			}
			catch(ObjectDisposedException)
			{}
		}

		/// <summary>
		/// Creates the UltraListViewItem object for the view
		/// </summary>
		/// <param name="properties">Properties of item</param>
		/// <returns>Object to put in ListView</returns>
		private UltraListViewItem CreateViewItem(EnrtyProperties properties)
		{
			var name = properties.Name;
			// Subitems follow the designer's column order, path then type, and the path is
			// shortened for display while the full path stays in the tag.
			var item = new UltraListViewItem(name, new object[]{ConvertPathForDisplay(properties.Path), properties.Type});
			item.Tag = properties;
			item.SetADRuntimeIcon(properties.Type);
			return item;
		}

		/// <summary>
		/// Adds newly found entries to the view
		/// </summary>
		/// <param name="data">Found entries</param>
		private void AddItems(IEnumerable<EnrtyProperties> data)
		{
			// Pages arriving after disposal are dropped instead of touching the list view;
			// disposal that lands mid-update is swallowed by the catch below.
			if(m_disposed) return;

			try
			{
				ultraListView.AddItems(data, CreateViewItem);
				// The running count grows by each page's size, so three pages of 100, 100 and 37
				// entries show 237; StartSearching resets it to zero for each new run.
				m_totalEntries += data.Count();
				UpdateSearching(m_totalEntries);
			}
			catch(ObjectDisposedException)
			{}
		}

		/// <summary>
		/// Builds the filter for LDAP search request.
		/// </summary>
		/// <returns>Generated filter string</returns>
		private string BuildFilter()
		{
			// The filter is rebuilt from the current control values on every run, so changing
			// type, name or exact match takes effect on the next start.
			m_filter.ObjectClass = uceObjectClasses.SelectedItem.DisplayText;
			m_filter.NameFilter = uteName.Text;
			m_filter.ExactMatch = ceExactMatch.Checked;
			return m_filter.BuildFilter();
		}
		#endregion

		#region Controls Events

		/// <summary>
		/// Handles the Load event of the DirectorySearchDialog control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void DirectorySearchDialog_Load(object sender, EventArgs e)
		{
			PopulateObjectClassesCombo();
		}

		/// <summary>
		/// Handles the FormClosing event of the DirectorySearchDialog control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
		private void DirectorySearchDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing cancels any running search so the worker stops raising page events into a
			// form that is being torn down.
			m_worker.Cancel();
		}

		/// <summary>
		/// Handles the Click event of the ubtnRun control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void ubtnRun_Click(object sender, EventArgs e)
		{
			Search();
		}

		/// <summary>
		/// Handles the KeyDown event of the uteName control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
		private void uteName_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter) Search();
		}

		/// <summary>
		/// Handles the MouseDown event of the ultraListView control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
		private void ultraListView_MouseDown(object sender, MouseEventArgs e)
		{
			ultraListView.AdjustSelection(e);
		}

		/// <summary>
		/// Called when [list view selection changed].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs"/> instance containing the event data.</param>
		private void ultraListView_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
		{
			// The Ok button is enabled only on the first selection after a search starts;
			// StartSearching clears the flag and disables Ok again.
			if(!m_itemSelected)
			{
				ubtnOk.Enabled = true;
				m_itemSelected = true;
			}
		}

		/// <summary>
		/// Handles the DoubleClick event of the ultraListView control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs"/> instance containing the event data.</param>
		private void ultraListView_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
		{
			JumpToObjectInTree(e.Item.Tag as EnrtyProperties);
		}

		/// <summary>
		/// Handles the Click event of the ubtnCancel control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void ubtnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Handles the Click event of the ubtnOk control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void ubtnOk_Click(object sender, EventArgs e)
		{
			JumpToObjectInTree();
		}
		#endregion
	}
}
