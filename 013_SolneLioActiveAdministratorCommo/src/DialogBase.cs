using System;
using System.Collections.Generic;
using SolneLio.Active_Administrator.Common.UI.Dialogs;
using System.DirectoryServices.ActiveDirectory;
using System.Windows.Forms;
using System.Drawing;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Common.UI
{
	/// <summary>
	/// A more intelligent base form for AA forms, also providing standard AA fields and methods
	/// </summary>
	public class DialogBase : AAFormBase
	{
		private const int LoadingIndicatorPadding = 3;
		/// <summary>
		/// Pixel gap added below the position passed to SetLoadingIndicator.
		/// </summary>
		private const int _loadingIndicatorPadding = 3;

		#region standard fields
		/// <summary>
		/// This must be set through SetLoadingIndicator before StartBackgroundProcess or
		/// EndBackgroundProcess, which both dereference it.
		/// </summary>
		private Label _loadingIndicator;
		protected bool CancelBackgroundProcessing = false;
		#endregion

		/// <summary>
		/// Buttons in this list are disabled by StartBackgroundProcess and re-enabled by
		/// EndBackgroundProcess.
		/// </summary>
		private List<Button> _disableButtonList;

		private System.ComponentModel.IContainer components = null;

		public DialogBase()
		{
			InitializeComponent();
			this._disableButtonList = new List<Button>();
		}

		protected void ClearListView(ListView lvw)
		{
			lvw.Items.Clear();
		}

		/// <summary>
		/// sets the loading indicator to this dialog's loading indicator
		/// </summary>
		/// <param name="loadingIndicator"></param>
		/// <param name="position"></param>
		protected void SetLoadingIndicator(Label loadingIndicator, Point position)
		{
			this._loadingIndicator = loadingIndicator;
			_loadingIndicator.Left = position.X;
			// Position (64, 46) places the indicator at left 64, top 49.
			_loadingIndicator.Top = position.Y + _loadingIndicatorPadding;
		}

		/// <summary>
		/// clears the list 
		/// </summary>
		protected void ClearDisabledButtonList()
		{
			this._disableButtonList.Clear();
		}

		/// <summary>
		/// adds one more button to the disabled button list
		/// </summary>
		/// <param name="button"></param>
		protected void AddDisabledButton(Button button)
		{
			this._disableButtonList.Add(button);
		}

		/// <summary>
		/// updates the GUI by disabling all window buttons and showing the loading indicator (if any)
		/// </summary>
		protected virtual void StartBackgroundProcess(System.ComponentModel.BackgroundWorker backgroundWorker)
		{
			//sets the cursor to the AppStarting cursor
			this.Cursor = Cursors.AppStarting;

			//disables all the buttons on the form
			foreach (Button button in this._disableButtonList)
			{
				button.Enabled = false;
			}

			_loadingIndicator.Visible = true;

			//start the thread
			if (!backgroundWorker.IsBusy)
			{
				// A busy worker would throw InvalidOperationException on RunWorkerAsync. In that
				// case the UI still shows busy, but no second run starts.
				backgroundWorker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// reverts all components to their original state from disabled and not showing
		/// </summary>
		protected virtual void EndBackgroundProcess()
		{
			this.Cursor = Cursors.Default;

			//all that hard work we did up above?  undid.
			foreach (Button button in _disableButtonList)
			{
				// Every listed button is enabled here, including one that was already disabled
				// before the work started.
				button.Enabled = true;
			}

			_loadingIndicator.Visible = false;
		}


		protected virtual void LoadResultsIntoListView(List<string[]> list, ListView lvw)
		{
			foreach (string[] strings in list)
			{
				ListViewItem item = new ListViewItem(strings);

				lvw.Items.Add(item);
			}
		}

		protected virtual void FillDcListView(bool extendedInfo, DomainControllerList dcList, ListView lvw)
		{
			// The view is cleared first, so a null list leaves it empty.
			lvw.Items.Clear();
			//fill the list with everyone
			if (dcList != null)
			{
				foreach (string dcName in dcList.Names)
				{
					// The DC object from the list may be null. AddDcItemToListView then connects
					// by name when extended info is wanted.
					AddDcItemToListView(extendedInfo, dcName, dcList.Get(dcName), lvw);
				}
			}
		}

		/// <summary>
		/// Adds one four-column row per DC: name, IP, domain and site. Any failure produces a red
		/// "(Unavailable)" row instead of an exception, so one bad DC does not stop the fill.
		/// </summary>
		protected virtual void AddDcItemToListView(bool extendedInfo, string dcName, DomainController dc, ListView lvw)
		{
			ListViewItem dcItem = null;
			try
			{
				// Use the DC base fields: name, IP, domain name, site name
				if (extendedInfo)
				{
					// Without a DC object we need to connect to the DC in order to use extended information
					if (dc == null)
					{
						DirectoryContext connectedServer = new DirectoryContext(DirectoryContextType.DirectoryServer, dcName);
						// This contacts the DC on the calling thread and can block until it
						// answers or fails.
						dc = DomainController.GetDomainController(connectedServer);
					}
					string[] subItems = { dc.Name, dc.IPAddress, dc.Domain.Name, dc.SiteName };
					dcItem = new ListViewItem(subItems);
				}
				else
				{
					// If we don't have extended information, just use the name we have.
					string[] subItems = { dcName, "", "", "" };
					// The blank columns keep every row at four subitems.
					dcItem = new ListViewItem(subItems);
				}
			}
			catch (Exception)
			{
				// We can't retrieve all the information we need. Better to name the unavailable DC and continue on to the next one.
				string[] subItems = { dcName + " (Unavailable)", "---", "---", "---" };
				dcItem = new ListViewItem(subItems);
				dcItem.ForeColor = Color.Red;
			}
			finally
			{
				// Always add the retrieved item
				dcItem = lvw.Items.Add(dcItem);
				// Tag can be null, either when no DC object was given and extended info was off,
				// or when the connection attempt failed.
				dcItem.Tag = dc;
			}
		}

		#region Windows Form code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// DialogBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(315, 240);
			this.MaximizeBox = false;
			this.Name = "DialogBase";
			this.Text = "DialogBase";
			this.ResumeLayout(false);

		}

		#endregion
		#endregion
	}
}
