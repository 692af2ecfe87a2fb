/*
 * Shows and edits the Group Policy history settings of the shared server configuration: the
 * domains to watch, the PDC-only search flag, the log-file flag and the polling interval in
 * seconds. LoadCurrentSettings copies the values from AsmServerConfiguration.Current into the
 * controls, the Add and Remove buttons edit the domain list, and Save writes everything back. Save
 * refuses to write anything while the domain list is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolneLio.AA.Server.Configuration.Properties;
using SolneLio.Common.CoreServices.ActiveDirectory;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard.Controls
{
	public class AsmConfigGPOHistoryControl : UserControl
	{
		private IContainer components;
		private CheckBox _CheckBoxCreateLog;
		private CheckBox _CheckBoxSearchOnlyPDC;
		private Label label5;
		private ListView _ListViewDomains;
		private ColumnHeader columnHeader1;
		private NumericUpDown _NumericUpDownSeconds;
		private Label label3;
		private Button _ButtonAdd;
		private Button _ButtomRemove;
		private ImageList _ImageList;

		public AsmConfigGPOHistoryControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Does nothing unless the configuration is loaded. Domains are matched by exact,
		/// case-sensitive text, so a name already in the list is not added twice. Each new row uses
		/// image index 0 from the image list.
		/// </summary>
		public void LoadCurrentSettings()
		{
			if (AsmServerConfiguration.IsLoaded)
			{
				foreach (string domain in AsmServerConfiguration.Current.GpoHistoryDomains)
				{
					IEnumerable<ListViewItem> listViewItems = _ListViewDomains.Items.Cast<ListViewItem>();
					if (!listViewItems.Any(item => item.Text == domain))
					{
						_ListViewDomains.Items.Add(new ListViewItem(domain, 0));
					}
				}
				_CheckBoxSearchOnlyPDC.Checked = AsmServerConfiguration.Current.SearchOnlyPDC;
				_CheckBoxCreateLog.Checked = AsmServerConfiguration.Current.CreateGPOHistoryLogFile;
				// A stored interval of 0 is replaced with 60 in the configuration itself, not only
				// in the control. The NumericUpDown setter throws for values outside its range of
				// 1 to 10000000.
				if (AsmServerConfiguration.Current.CheckForChangeGPOEvery == 0)
				{
					AsmServerConfiguration.Current.CheckForChangeGPOEvery = 60;
				}
				_NumericUpDownSeconds.Value = AsmServerConfiguration.Current.CheckForChangeGPOEvery;
			}
		}

		/// <summary>
		/// Shows the domain browser, which is owned by this control's window handle. A null or
		/// empty result means no domain was chosen, and a name already in the list is skipped.
		/// </summary>
		private void OnButtonAddClick(object sender, EventArgs e)
		{
			string domainName = BrowseDomains.DisplayDialog((uint)Handle.ToInt32());
			if (string.IsNullOrEmpty(domainName))
			{
				return;
			}

			var listViewItems = _ListViewDomains.Items.Cast<ListViewItem>();
			
			var matches = from item in listViewItems
						where item.Text == domainName
						select item;

			var alreadyListed = matches.Any();

			if (!alreadyListed)
			{
				_ListViewDomains.Items.Add(new ListViewItem(domainName, 0));
			}
		}

		/// <summary>
		/// Only the first selected row is removed, even when several rows are selected.
		/// </summary>
		private void OnButtomRemoveClick(object sender, EventArgs e)
		{
			if (_ListViewDomains.SelectedItems.Count == 0)
			{
				return;
			}
			_ListViewDomains.Items.Remove(_ListViewDomains.SelectedItems[0]);
		}

		/// <summary>
		/// With no domains it shows a message and returns false, leaving the configuration
		/// unchanged. Otherwise the stored domain list is cleared and rebuilt in list-view order.
		/// For example, rows "a" and "b" are saved as ["a", "b"].
		/// </summary>
		public bool Save()
		{
			if (_ListViewDomains.Items.Count == 0)
			{
				MessageBox.Show("A domain is required to continue.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			AsmServerConfiguration.Current.GpoHistoryDomains.Clear();
			foreach (ListViewItem item in _ListViewDomains.Items)
			{
				AsmServerConfiguration.Current.GpoHistoryDomains.Add(item.Text);
			}
			AsmServerConfiguration.Current.SearchOnlyPDC = _CheckBoxSearchOnlyPDC.Checked;
			AsmServerConfiguration.Current.CreateGPOHistoryLogFile = _CheckBoxCreateLog.Checked;
			AsmServerConfiguration.Current.CheckForChangeGPOEvery = (int)_NumericUpDownSeconds.Value;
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
			components = new System.ComponentModel.Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AsmConfigGPOHistoryControl));
			_CheckBoxCreateLog = new System.Windows.Forms.CheckBox();
			_CheckBoxSearchOnlyPDC = new System.Windows.Forms.CheckBox();
			label5 = new System.Windows.Forms.Label();
			_ListViewDomains = new System.Windows.Forms.ListView();
			columnHeader1 = new System.Windows.Forms.ColumnHeader();
			_ImageList = new System.Windows.Forms.ImageList(components);
			_NumericUpDownSeconds = new System.Windows.Forms.NumericUpDown();
			label3 = new System.Windows.Forms.Label();
			_ButtonAdd = new System.Windows.Forms.Button();
			_ButtomRemove = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)_NumericUpDownSeconds).BeginInit();
			SuspendLayout();
			// 
			// _CheckBoxCreateLog
			// 
			_CheckBoxCreateLog.AutoSize = true;
			_CheckBoxCreateLog.Location = new System.Drawing.Point(6, 243);
			_CheckBoxCreateLog.Name = "_CheckBoxCreateLog";
			_CheckBoxCreateLog.Size = new System.Drawing.Size(418, 17);
			_CheckBoxCreateLog.TabIndex = 9;
			_CheckBoxCreateLog.Text = "Create a log file (kept in the same folder as the service executable - can grow l" +
    "arge)";
			_CheckBoxCreateLog.UseVisualStyleBackColor = true;
			// 
			// _CheckBoxSearchOnlyPDC
			// 
			_CheckBoxSearchOnlyPDC.AutoSize = true;
			_CheckBoxSearchOnlyPDC.Location = new System.Drawing.Point(6, 219);
			_CheckBoxSearchOnlyPDC.Name = "_CheckBoxSearchOnlyPDC";
			_CheckBoxSearchOnlyPDC.Size = new System.Drawing.Size(235, 17);
			_CheckBoxSearchOnlyPDC.TabIndex = 8;
			_CheckBoxSearchOnlyPDC.Text = "Search only PDC emulator for GPO changes";
			_CheckBoxSearchOnlyPDC.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(6, 32);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(187, 13);
			label5.TabIndex = 5;
			label5.Text = "Keep history on the following domains:";
			// 
			// _ListViewDomains
			// 
			_ListViewDomains.Columns.AddRange(new ColumnHeader[] {
            columnHeader1});
			_ListViewDomains.Location = new System.Drawing.Point(6, 51);
			_ListViewDomains.Name = "_ListViewDomains";
			_ListViewDomains.Size = new System.Drawing.Size(387, 161);
			_ListViewDomains.SmallImageList = _ImageList;
			_ListViewDomains.TabIndex = 10;
			_ListViewDomains.UseCompatibleStateImageBehavior = false;
			_ListViewDomains.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			columnHeader1.Text = "Domains";
			columnHeader1.Width = 300;
			// 
			// _ImageList
			// 
			_ImageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("_ImageList.ImageStream");
			_ImageList.TransparentColor = Color.Transparent;
			_ImageList.Images.SetKeyName(0, "server.png");
			// 
			// _NumericUpDownSeconds
			// 
			_NumericUpDownSeconds.Location = new System.Drawing.Point(373, 6);
			_NumericUpDownSeconds.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			_NumericUpDownSeconds.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			_NumericUpDownSeconds.Name = "_NumericUpDownSeconds";
			_NumericUpDownSeconds.Size = new System.Drawing.Size(49, 20);
			_NumericUpDownSeconds.TabIndex = 1;
			_NumericUpDownSeconds.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(6, 9);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(361, 13);
			label3.TabIndex = 0;
			label3.Text = "Check for Group Policy changes in seconds using the value specified here:";
			// 
			// _ButtonAdd
			// 
			_ButtonAdd.Location = new System.Drawing.Point(399, 51);
			_ButtonAdd.Name = "_ButtonAdd";
			_ButtonAdd.Size = new System.Drawing.Size(90, 23);
			_ButtonAdd.TabIndex = 6;
			_ButtonAdd.Text = "Add Domain...";
			_ButtonAdd.UseVisualStyleBackColor = true;
			_ButtonAdd.Click += new System.EventHandler(OnButtonAddClick);
			// 
			// _ButtomRemove
			// 
			_ButtomRemove.Location = new System.Drawing.Point(399, 80);
			_ButtomRemove.Name = "_ButtomRemove";
			_ButtomRemove.Size = new System.Drawing.Size(90, 23);
			_ButtomRemove.TabIndex = 7;
			_ButtomRemove.Text = "Remove";
			_ButtomRemove.UseVisualStyleBackColor = true;
			_ButtomRemove.Click += new System.EventHandler(OnButtomRemoveClick);
			// 
			// AsmConfigGPOHistoryControl
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(_ButtomRemove);
			Controls.Add(_ButtonAdd);
			Controls.Add(_CheckBoxCreateLog);
			Controls.Add(_CheckBoxSearchOnlyPDC);
			Controls.Add(label5);
			Controls.Add(_ListViewDomains);
			Controls.Add(_NumericUpDownSeconds);
			Controls.Add(label3);
			Name = "AsmConfigGPOHistoryControl";
			Size = new System.Drawing.Size(498, 272);
			((System.ComponentModel.ISupportInitialize)_NumericUpDownSeconds).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}
	}
}
