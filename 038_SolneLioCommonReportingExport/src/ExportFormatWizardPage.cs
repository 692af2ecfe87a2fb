/*
 * Lets the user pick a report export format and a destination file as one page of a wizard, and
 * exposes the choices through ReportExportFormat and ReportExportFilename. On load, the format
 * combo box is bound to lookup items built from the ReportExportFormat enumeration. Choosing an
 * item or editing the file box copies the value into the matching property and raises
 * StateChanged. The browse button opens a save dialog filtered by the chosen format and writes the
 * picked path into the text box, which then follows the same text-changed path. EnabledButtons
 * reads the stored file name, so Next and Finish are offered only once a non-blank path is
 * present.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using SolneLio.Common.UI.WizardFramework;
using SolneLio.Common.Reflection;

namespace SolneLio.Common.Reporting.Export
{
	#region Class: ExportFormatWizardPage
	/// <summary>
	/// Wizard page for choosing the report export format and the destination file.
	/// </summary>
	public class ExportFormatWizardPage : UserControl, IWizardPageControl
	{
		private System.Windows.Forms.Button exportBrowse;
		private System.Windows.Forms.TextBox exportFilename;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox exportFormat;
		private System.Windows.Forms.SaveFileDialog exportFileDialog;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.Container components = null;

		#region Class Data Members
		/// <summary>
		/// These hold the page's results and are written by the control event handlers below. A
		/// caller may also preset them, but preset values are not pushed back into the controls.
		/// </summary>
		private ReportExportFormat reportExportFormat;
		private string			reportExportFilename = string.Empty;

		private string			pageName = string.Empty;
		private string			pageDescription = string.Empty;
		private string			pageHelp = string.Empty;
		#endregion

		#region Constuctor(s)
		/// <summary>
		/// Initializes a new instance of ExportFormatWizardPage
		/// </summary>
		public ExportFormatWizardPage()
		{
			InitializeComponent();
		}
		#endregion

		#region Properties
		#region Public Properties
		/// <summary>
		/// Gets or sets the <see cref="ReportExportFormat"/> type for the wizard.
		/// </summary>
		/// <value>The type of the wizard according to <see cref="ReportExportFormat"/></value>
		/// <remarks>The assigned value to this property determines what tasks will be performed
		/// within the wizard while the <see cref="ReportExportFilename"/> property determines
		/// the file or printer device which will receive the report</remarks>
		public ReportExportFormat ReportExportFormat
		{
			get{return reportExportFormat;}
			set{reportExportFormat = value;}
		}

		/// <summary>
		/// Gets or sets the <see cref="ReportExportFilename"/> that will be used to set the
		/// output device for report.
		/// </summary>
		/// <value>File/Device string according to <see cref="ReportExportFilename"/></value>
		/// <remarks>The assigned value to this property determines where the report will be sent
		/// while the <see cref="ReportExportFormat"/> property determines what will happen
		/// within the wizard.</remarks>
		public string ReportExportFilename
		{
			get{return reportExportFilename;}
			set{reportExportFilename = value;}
		}
		#endregion
		#region Public Properties (Implements IWizardPageControl)
		public WizardButtons EnabledButtons
		{
			get
			{
				WizardButtons enabledButtons = WizardButtons.Back | WizardButtons.Next |
					WizardButtons.Cancel | WizardButtons.Finish;

				// With a blank or whitespace-only name such as "   ", XOR clears the Next and
				// Finish bits, which are known to be set here, leaving Back | Cancel.
				if (ReportExportFilename.Trim().Length == 0)
					enabledButtons ^= WizardButtons.Next | WizardButtons.Finish;

				// Masking with VisibleButtons keeps a hidden button from being reported as
				// enabled; both sets hold the same four buttons, so the mask changes nothing at
				// present.
				return enabledButtons & this.VisibleButtons;
			}
		}

		public WizardButtons VisibleButtons
		{
			get{return WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel | WizardButtons.Finish;}
		}
		#endregion
		#endregion

		#region Methods
		#region Event(s) (Implements IWizardPageControl)
		[Category("Wizard Page Settings"), Browsable(true)]
		public string PageName
		{
			get{return "Report Export Format";}
		}

		public string PageDescription
		{
			get{return "Select the desired export format and provide a destination file path";}
		}

		public string PageHelp
		{
			// Returns the pageHelp field, which stays string.Empty because nothing in this class
			// assigns it.
			get{return pageHelp;}
		}

		#region Event(s): Invokators
		/// <summary>
		/// Only raises Activated; no control is reloaded or re-read.
		/// </summary>
		public void Activate()
		{
			this.OnActivated();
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
		/// <summary>
		/// Raised after each change of format or file name so that subscribers can react, for
		/// instance by reading EnabledButtons again.
		/// </summary>
		protected virtual void OnPageStateChanged()
		{
			if (StateChanged != null)
				StateChanged(this, new PageStateChangedEventArgs());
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
			this.exportBrowse = new System.Windows.Forms.Button();
			this.exportFilename = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.exportFormat = new System.Windows.Forms.ComboBox();
			this.exportFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// exportBrowse
			// 
			this.exportBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.exportBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.exportBrowse.Location = new System.Drawing.Point(444, 36);
			this.exportBrowse.Name = "exportBrowse";
			this.exportBrowse.Size = new System.Drawing.Size(28, 23);
			this.exportBrowse.TabIndex = 10;
			this.exportBrowse.Text = "...";
			this.exportBrowse.Click += new System.EventHandler(this.exportBrowse_Click);
			// 
			// exportFilename
			// 
			this.exportFilename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.exportFilename.Location = new System.Drawing.Point(96, 36);
			this.exportFilename.Name = "exportFilename";
			this.exportFilename.Size = new System.Drawing.Size(340, 20);
			this.exportFilename.TabIndex = 9;
			this.exportFilename.Text = "";
			this.exportFilename.TextChanged += new System.EventHandler(this.exportFilename_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(61, 16);
			this.label2.TabIndex = 8;
			this.label2.Text = "Export File:";
			// 
			// exportFormat
			// 
			this.exportFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.exportFormat.Location = new System.Drawing.Point(96, 12);
			this.exportFormat.Name = "exportFormat";
			this.exportFormat.Size = new System.Drawing.Size(244, 21);
			this.exportFormat.TabIndex = 7;
			this.exportFormat.SelectedValueChanged += new System.EventHandler(this.exportFormat_SelectedValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 16);
			this.label1.TabIndex = 6;
			this.label1.Text = "Export Format:";
			// 
			// ExportFormatWizardPage
			// 
			this.Controls.Add(this.exportFilename);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.exportFormat);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.exportBrowse);
			this.Name = "ExportFormatWizardPage";
			this.Size = new System.Drawing.Size(488, 279);
			this.Load += new System.EventHandler(this.ExportFormatWizardPage_Load);
			this.ResumeLayout(false);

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
		#region Event Handlers - Miscellaneous
		
		/// <summary>
		/// The lookup items carry a Display text and a Value of type ReportExportFormat, and
		/// DisplayMember and ValueMember name those two properties, so once binding is complete
		/// SelectedValue yields the enum value.
		/// </summary>
		private void ExportFormatWizardPage_Load(object sender, System.EventArgs e)
		{
			ILookupItem[] exportFormats = Lookup.ToLookup(typeof(ReportExportFormat));

			exportFormat.DataSource = exportFormats;
			exportFormat.DisplayMember = "Display";
			exportFormat.ValueMember = "Value";
		}

		private void exportBrowse_Click(object sender, System.EventArgs e)
		{
			// The dialog title follows the visible combo text, giving "Export as " followed by the
			// shown format name.
			exportFileDialog.Title = string.Format("Export as {0}", exportFormat.Text);

			// A format without a case keeps whatever Filter the dialog had last. The cast relies
			// on an item being selected and bound to an enum value.
			switch((ReportExportFormat)exportFormat.SelectedValue)
			{
				case ReportExportFormat.Html:
					exportFileDialog.Filter = "HTML (*.htm;*.html)|*.htm;*.html";
					break;
				case ReportExportFormat.Pdf:
					exportFileDialog.Filter = "Portable Document Format (*.pdf)|*.pdf";
					break;
				case ReportExportFormat.Rtf:
					exportFileDialog.Filter = "Rich Text Format (*.rtf)|*.rtf";
					break;
				case ReportExportFormat.Text:
					exportFileDialog.Filter = "Delimited Text (*.txt;*.csv)|*.txt;*.csv";
					break;
				case ReportExportFormat.Tiff:
					exportFileDialog.Filter = "Tagged Information File Format (*.tif)|*.tif";
					break;
				case ReportExportFormat.Xls:
					exportFileDialog.Filter = "Microsoft Excel (*.xls)|*.xls";
					break;
			}

			// Assigning the text box raises TextChanged, so ReportExportFilename and StateChanged
			// are updated by exportFilename_TextChanged rather than here. A cancelled dialog
			// leaves everything unchanged.
			if (exportFileDialog.ShowDialog(this)==DialogResult.OK)
			{
				exportFilename.Text = exportFileDialog.FileName;
			}
		}

		private void exportFormat_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// While the data source is being bound, SelectedValue can be null or the whole lookup
			// item rather than the enum value, because ValueMember is assigned after DataSource;
			// such calls are ignored.
			if (exportFormat.SelectedValue == null ||
				!(exportFormat.SelectedValue is ReportExportFormat))
				return;

			this.ReportExportFormat = (ReportExportFormat)exportFormat.SelectedValue;
			this.OnPageStateChanged();
		}

		private void exportFilename_TextChanged(object sender, System.EventArgs e)
		{
			// Every keystroke updates the stored name and raises StateChanged, so button
			// enablement tracks the text as it is typed.
			this.ReportExportFilename = exportFilename.Text;
			this.OnPageStateChanged();
		}
		#endregion
		#endregion
    }
	#endregion
}
