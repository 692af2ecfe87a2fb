/*
 * Edits the settings of an Excel export held in one XlsExport object, as a page of a wizard. On
 * load, the controls are filled from Export: the file-format combo is bound to display names read
 * from an embedded XML resource, and the two size boxes and five check boxes copy the matching
 * properties. After that, each control event writes its new value straight back to the same Export
 * object. The page performs no validation of its own, so all four wizard buttons stay enabled.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Reflection;

using SolneLio.Common.UI.WizardFramework;
using SolneLio.Common.Reflection;

using XlsExport=DataDynamics.ActiveReports.Export.Xls.XlsExport;
using FileFormat=DataDynamics.ActiveReports.Export.Xls.FileFormat;

namespace SolneLio.Common.Reporting.Export
{
	#region Class: ExportXlsWizardPage
	/// <summary>
	/// Wizard page for setting the options of an Excel export.
	/// </summary>
	public class ExportXlsWizardPage : UserControl, IWizardPageControl
	{
		private System.Windows.Forms.ComboBox fileFormat;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown minColumnWidth;
		private System.Windows.Forms.Label minColumnWidthScale;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown minRowHeight;
		private System.Windows.Forms.Label minRowHeightScale;
		private System.Windows.Forms.GroupBox columnRowGroup;
		private System.Windows.Forms.GroupBox formattingGroup;
		private System.Windows.Forms.CheckBox autoRowHeight;
		private System.Windows.Forms.CheckBox displayGridLines;
		private System.Windows.Forms.CheckBox multisheet;
		private System.Windows.Forms.CheckBox removeVerticalSpace;
		private System.Windows.Forms.CheckBox useCellMerging;
		private System.ComponentModel.Container components = null;

		#region Class Data Members
		/// <summary>
		/// This instance is created with the library's default settings. The controls show those
		/// defaults unless the caller assigns another instance before the page loads, because only
		/// the Load handler copies values into the controls.
		/// </summary>
		private XlsExport		export = new XlsExport();
		#endregion

		#region Constuctor(s)
		/// <summary>
		/// Initializes a new instance of ExportXlsWizardPage
		/// </summary>
		public ExportXlsWizardPage()
		{
			InitializeComponent();
		}
		#endregion

		#region Properties
		#region Public Properties
		/// <summary>
		/// Gets or sets the <see cref="XlsExport"/> type for the wizard.
		/// </summary>
		/// <value>The instance of XlsExport containing export settings.</value>
		/// <remarks>This property determines the settings to be used to export a new Ms Excel document containing the print report.</remarks>
		public XlsExport Export
		{
			get{return export;}
			set{export = value;}
		}
		#endregion
		#region Public Properties (Implements IWizardPage)
		public WizardButtons EnabledButtons
		{
			// Nothing on this page can be invalid, so the enabled set is the full visible set.
			get{return (WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel | WizardButtons.Finish) & this.VisibleButtons;}
		}

		public WizardButtons VisibleButtons
		{
			get{return WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel | WizardButtons.Finish;}
		}
		#endregion
		#endregion

		#region Methods
		#region Public Methods (Implements IWizardPage)
		public string PageName
		{
			get{return "Excel Export Options";}
		}

		public string PageDescription
		{
			get{return "Specify the details of the document to be exported as an Excel Spreadsheet";}
		}

		public string PageHelp
		{
			get{return string.Empty;}
		}

		#region Event(s): Invokators
		/// <summary>
		/// Only raises Activated; the controls are not refreshed from Export.
		/// </summary>
		public void Activate()
		{
			this.OnActivated();
		}
		#endregion
		#endregion
		#region Private Methods
		/// <summary>
		/// Builds the lookup list for the file-format combo from the embedded XML resource. For
		/// each name of the FileFormat enumeration, it looks for an XlsFileFormat child of the root
		/// whose value attribute equals that name. A match becomes an item holding the parsed enum
		/// value, with the display attribute as its text. Names without a match are left out.
		/// </summary>
		private ILookupItem[] TranslateXlsFileFormat()
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			// The resource name must match the embedded resource exactly; otherwise
			// GetManifestResourceStream returns null and loading the document fails.
			using (Stream xmlStream = assembly.GetManifestResourceStream("SolneLio.Common.ReportingExport.UI.Desktop.XlsFileFormat.xml"))
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(xmlStream);

				ArrayList items = new ArrayList();
				foreach(string xlsFileFormat in Enum.GetNames(typeof(FileFormat)))
				{
					XmlElement xmlElement = (XmlElement)doc.DocumentElement.SelectSingleNode(string.Format("XlsFileFormat[@value = '{0}']", xlsFileFormat));
					if (xmlElement != null)
					{
						ILookupItem lookupItem = new LookupItem(Enum.Parse(typeof(FileFormat),xlsFileFormat),xmlElement.GetAttribute("display"));
						items.Add(lookupItem);
					}
				}
				// Sorting by display text makes the combo order follow the display names rather
				// than the enum's declared order.
				items.Sort(new SingleSort("Display"));
				return (ILookupItem[])items.ToArray(typeof(ILookupItem));					
			}
		}
		#endregion
		#region Event(s): Handlers
		public event System.EventHandler Activated;
		protected virtual void OnActivated()
		{
			if (Activated != null)
				Activated(this, EventArgs.Empty);
		}

		public event PageStateChanged StateChanged;
		protected virtual void OnPageStateChanged()
		{
			if (StateChanged != null)
				StateChanged(this, new PageStateChangedEventArgs());
		}
		private void ExportXlsWizardPage_Load(object sender, System.EventArgs e)
		{
			fileFormat.DataSource = this.TranslateXlsFileFormat();
			fileFormat.DisplayMember = "Display";
			fileFormat.ValueMember = "Value";
			// SelectedValue is assigned after DataSource and ValueMember so that it is matched
			// against the enum values. A format that has no entry in the resource has no item to
			// select.
			fileFormat.SelectedValue = this.Export.FileFormat;

			// NumericUpDown rejects values outside its Minimum and Maximum (0.1 to 1000 as set in
			// InitializeComponent) with an ArgumentOutOfRangeException, so a stored width of 0.05
			// would throw here. Assigning Value raises ValueChanged, which writes the same value
			// back to Export.
			minColumnWidth.Value = (decimal)this.Export.MinColumnWidth;
			minRowHeight.Value = (decimal)this.Export.MinRowHeight;

			// Setting Checked raises CheckedChanged only when the state actually changes. In
			// either case, the handler writes back the value just read.
			autoRowHeight.Checked = this.Export.AutoRowHeight;
			displayGridLines.Checked = this.Export.DisplayGridLines;
			multisheet.Checked = this.Export.MultiSheet;
			removeVerticalSpace.Checked = this.Export.RemoveVerticalSpace;
			useCellMerging.Checked = this.Export.UseCellMerging;
		}

		/// <summary>
		/// SelectionChangeCommitted fires only for a choice the user makes, not for the
		/// SelectedValue assignment in the Load handler, so loading does not write FileFormat back.
		/// </summary>
		private void fileFormat_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.Export.FileFormat = (FileFormat)fileFormat.SelectedValue;
		}

		/// <summary>
		/// Both size boxes share this handler, and the sender decides which property receives the
		/// value converted from decimal to float; for example, 0.25 in the column box sets
		/// MinColumnWidth to 0.25f.
		/// </summary>
		private void minSize_ValueChanged(object sender, System.EventArgs e)
		{
			if (sender == minColumnWidth)
			{
				this.Export.MinColumnWidth = (float)minColumnWidth.Value;
				return;
			}

			if (sender == minRowHeight)
				this.Export.MinRowHeight = (float)minRowHeight.Value;
		}

		/// <summary>
		/// This handler is wired to both CheckedChanged and EnabledChanged of all five boxes, so
		/// each stored flag is Enabled AND Checked. A checked box that becomes disabled stores
		/// false, and re-enabling it stores true again.
		/// </summary>
		private void formattingOptions_StateChanged(object sender, System.EventArgs e)
		{
			if (sender == autoRowHeight)
				this.Export.AutoRowHeight = autoRowHeight.Enabled & autoRowHeight.Checked;

			if (sender == displayGridLines)
				this.Export.DisplayGridLines = displayGridLines.Enabled & displayGridLines.Checked;

			if (sender == multisheet)
				this.Export.MultiSheet = multisheet.Enabled & multisheet.Checked;

			if (sender == removeVerticalSpace)
				this.Export.RemoveVerticalSpace = removeVerticalSpace.Enabled & removeVerticalSpace.Checked;

			if (sender == useCellMerging)
				this.Export.UseCellMerging = useCellMerging.Enabled & useCellMerging.Checked;

		}
		#endregion
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.fileFormat = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.minColumnWidth = new System.Windows.Forms.NumericUpDown();
			this.minColumnWidthScale = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.minRowHeight = new System.Windows.Forms.NumericUpDown();
			this.minRowHeightScale = new System.Windows.Forms.Label();
			this.columnRowGroup = new System.Windows.Forms.GroupBox();
			this.formattingGroup = new System.Windows.Forms.GroupBox();
			this.autoRowHeight = new System.Windows.Forms.CheckBox();
			this.displayGridLines = new System.Windows.Forms.CheckBox();
			this.multisheet = new System.Windows.Forms.CheckBox();
			this.removeVerticalSpace = new System.Windows.Forms.CheckBox();
			this.useCellMerging = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.minColumnWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.minRowHeight)).BeginInit();
			this.columnRowGroup.SuspendLayout();
			this.formattingGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// fileFormat
			// 
			this.fileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fileFormat.Location = new System.Drawing.Point(92, 8);
			this.fileFormat.Name = "fileFormat";
			this.fileFormat.Size = new System.Drawing.Size(188, 21);
			this.fileFormat.TabIndex = 1;
			this.fileFormat.SelectionChangeCommitted += new System.EventHandler(this.fileFormat_SelectionChangeCommitted);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "File Format:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Min Column Width:";
			// 
			// minColumnWidth
			// 
			this.minColumnWidth.DecimalPlaces = 2;
			this.minColumnWidth.Increment = new System.Decimal(new int[] {
																			 1,
																			 0,
																			 0,
																			 131072});
			this.minColumnWidth.Location = new System.Drawing.Point(124, 16);
			this.minColumnWidth.Maximum = new System.Decimal(new int[] {
																		   1000,
																		   0,
																		   0,
																		   0});
			this.minColumnWidth.Minimum = new System.Decimal(new int[] {
																		   1,
																		   0,
																		   0,
																		   65536});
			this.minColumnWidth.Name = "minColumnWidth";
			this.minColumnWidth.Size = new System.Drawing.Size(76, 20);
			this.minColumnWidth.TabIndex = 1;
			this.minColumnWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.minColumnWidth.Value = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 65536});
			this.minColumnWidth.ValueChanged += new System.EventHandler(this.minSize_ValueChanged);
			// 
			// minColumnWidthScale
			// 
			this.minColumnWidthScale.AutoSize = true;
			this.minColumnWidthScale.Location = new System.Drawing.Point(200, 20);
			this.minColumnWidthScale.Name = "minColumnWidthScale";
			this.minColumnWidthScale.Size = new System.Drawing.Size(44, 13);
			this.minColumnWidthScale.TabIndex = 2;
			this.minColumnWidthScale.Text = "(inches)";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 44);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(86, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Min Row Height:";
			// 
			// minRowHeight
			// 
			this.minRowHeight.DecimalPlaces = 2;
			this.minRowHeight.Increment = new System.Decimal(new int[] {
																		   1,
																		   0,
																		   0,
																		   131072});
			this.minRowHeight.Location = new System.Drawing.Point(124, 40);
			this.minRowHeight.Maximum = new System.Decimal(new int[] {
																		 1000,
																		 0,
																		 0,
																		 0});
			this.minRowHeight.Minimum = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 65536});
			this.minRowHeight.Name = "minRowHeight";
			this.minRowHeight.Size = new System.Drawing.Size(76, 20);
			this.minRowHeight.TabIndex = 4;
			this.minRowHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.minRowHeight.Value = new System.Decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   65536});
			this.minRowHeight.ValueChanged += new System.EventHandler(this.minSize_ValueChanged);
			// 
			// minRowHeightScale
			// 
			this.minRowHeightScale.AutoSize = true;
			this.minRowHeightScale.Location = new System.Drawing.Point(200, 44);
			this.minRowHeightScale.Name = "minRowHeightScale";
			this.minRowHeightScale.Size = new System.Drawing.Size(44, 13);
			this.minRowHeightScale.TabIndex = 5;
			this.minRowHeightScale.Text = "(inches)";
			// 
			// columnRowGroup
			// 
			this.columnRowGroup.Controls.Add(this.minRowHeightScale);
			this.columnRowGroup.Controls.Add(this.minColumnWidthScale);
			this.columnRowGroup.Controls.Add(this.minRowHeight);
			this.columnRowGroup.Controls.Add(this.label2);
			this.columnRowGroup.Controls.Add(this.minColumnWidth);
			this.columnRowGroup.Controls.Add(this.label3);
			this.columnRowGroup.Location = new System.Drawing.Point(4, 36);
			this.columnRowGroup.Name = "columnRowGroup";
			this.columnRowGroup.Size = new System.Drawing.Size(276, 72);
			this.columnRowGroup.TabIndex = 2;
			this.columnRowGroup.TabStop = false;
			this.columnRowGroup.Text = "Columns && Rows:";
			// 
			// formattingGroup
			// 
			this.formattingGroup.Controls.Add(this.autoRowHeight);
			this.formattingGroup.Controls.Add(this.displayGridLines);
			this.formattingGroup.Controls.Add(this.multisheet);
			this.formattingGroup.Controls.Add(this.removeVerticalSpace);
			this.formattingGroup.Controls.Add(this.useCellMerging);
			this.formattingGroup.Location = new System.Drawing.Point(4, 112);
			this.formattingGroup.Name = "formattingGroup";
			this.formattingGroup.Size = new System.Drawing.Size(276, 128);
			this.formattingGroup.TabIndex = 3;
			this.formattingGroup.TabStop = false;
			this.formattingGroup.Text = "Cell Formatting";
			// 
			// autoRowHeight
			// 
			this.autoRowHeight.Location = new System.Drawing.Point(16, 20);
			this.autoRowHeight.Name = "autoRowHeight";
			this.autoRowHeight.Size = new System.Drawing.Size(184, 16);
			this.autoRowHeight.TabIndex = 0;
			this.autoRowHeight.Text = "Auto Row Height";
			this.autoRowHeight.CheckedChanged += new System.EventHandler(this.formattingOptions_StateChanged);
			this.autoRowHeight.EnabledChanged += new System.EventHandler(this.formattingOptions_StateChanged);
			// 
			// displayGridLines
			// 
			this.displayGridLines.Location = new System.Drawing.Point(16, 40);
			this.displayGridLines.Name = "displayGridLines";
			this.displayGridLines.Size = new System.Drawing.Size(184, 16);
			this.displayGridLines.TabIndex = 1;
			this.displayGridLines.Text = "Display GridLines";
			this.displayGridLines.CheckedChanged += new System.EventHandler(this.formattingOptions_StateChanged);
			this.displayGridLines.EnabledChanged += new System.EventHandler(this.formattingOptions_StateChanged);
			// 
			// multisheet
			// 
			this.multisheet.Location = new System.Drawing.Point(16, 60);
			this.multisheet.Name = "multisheet";
			this.multisheet.Size = new System.Drawing.Size(184, 16);
			this.multisheet.TabIndex = 2;
			this.multisheet.Text = "Multisheet";
			this.multisheet.CheckedChanged += new System.EventHandler(this.formattingOptions_StateChanged);
			this.multisheet.EnabledChanged += new System.EventHandler(this.formattingOptions_StateChanged);
			// 
			// removeVerticalSpace
			// 
			this.removeVerticalSpace.Location = new System.Drawing.Point(16, 80);
			this.removeVerticalSpace.Name = "removeVerticalSpace";
			this.removeVerticalSpace.Size = new System.Drawing.Size(184, 16);
			this.removeVerticalSpace.TabIndex = 3;
			this.removeVerticalSpace.Text = "Remove Vertical Space";
			this.removeVerticalSpace.CheckedChanged += new System.EventHandler(this.formattingOptions_StateChanged);
			this.removeVerticalSpace.EnabledChanged += new System.EventHandler(this.formattingOptions_StateChanged);
			// 
			// useCellMerging
			// 
			this.useCellMerging.Location = new System.Drawing.Point(16, 100);
			this.useCellMerging.Name = "useCellMerging";
			this.useCellMerging.Size = new System.Drawing.Size(184, 16);
			this.useCellMerging.TabIndex = 4;
			this.useCellMerging.Text = "Use Cell Merging";
			this.useCellMerging.CheckedChanged += new System.EventHandler(this.formattingOptions_StateChanged);
			this.useCellMerging.EnabledChanged += new System.EventHandler(this.formattingOptions_StateChanged);
			// 
			// ExportXlsWizardPage
			// 
			this.Controls.Add(this.formattingGroup);
			this.Controls.Add(this.columnRowGroup);
			this.Controls.Add(this.fileFormat);
			this.Controls.Add(this.label1);
			this.Name = "ExportXlsWizardPage";
			this.Size = new System.Drawing.Size(488, 279);
			this.Load += new System.EventHandler(this.ExportXlsWizardPage_Load);
			((System.ComponentModel.ISupportInitialize)(this.minColumnWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.minRowHeight)).EndInit();
			this.columnRowGroup.ResumeLayout(false);
			this.columnRowGroup.PerformLayout();
			this.formattingGroup.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		#region Dispose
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
		#endregion
	}
	#endregion
}
