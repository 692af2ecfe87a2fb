/*
 * Runs the export wizard: it starts with a format-selection page and, whenever that page reports a
 * state change, rebuilds the pages after it to suit the chosen format. The chosen filename and
 * format are copied onto the wizard's own properties, and ExportComponent holds the export object
 * that the added options page configures, so callers can read all three once the wizard is done.
 * For RTF no options page is added and a fresh RtfExport is used instead.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.Common.UI.WizardFramework;
using System.Resources;


namespace SolneLio.Common.Reporting.Export
{
	public class ExportWizard:WizardBase
	{
		private System.ComponentModel.IContainer components;
		private ReportExportFormat reportExportFormat;
		private string reportExportFilename = String.Empty;
		/// <summary>
		/// Set only in WizardPage_StateChanged; it stays null until the format page first raises
		/// StateChanged.
		/// </summary>
		private System.ComponentModel.Component exportComponent;
		public ExportWizard():base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The format page is the only page added here; the rest come from
			// WizardPage_StateChanged.
			this.Pages.Add(new ExportFormatWizardPage());
		}

		public ReportExportFormat ReportExportFormat
		{
			get
			{
				return reportExportFormat;
			}
			set
			{
				reportExportFormat = value;
			}
		}

		public string ReportExportFilename
		{
			get
			{
				return reportExportFilename;
			}
			set
			{
				reportExportFilename = value;
			}
		}

		public System.ComponentModel.Component ExportComponent
		{
			get
			{
				return exportComponent;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ExportWizard));
			this.SuspendLayout();
			// 
			// Header
			// 
			this.Header.Name = "Header";
			// 
			// Commands
			// 
			this.Commands.DockPadding.Left = 4;
			this.Commands.DockPadding.Right = 4;
			this.Commands.Name = "Commands";
			// 
			// Contents
			// 
			this.Contents.DockPadding.All = 2;
			this.Contents.Name = "Contents";
			// 
			// ExportWizard
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(532, 358);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ExportWizard";
			this.Text = "Export Wizard";
			this.Load += new System.EventHandler(this.ExportWizard_Load);
			this.ResumeLayout(false);

		}
		#endregion

	
		private void ExportWizard_Load(object sender, System.EventArgs e)
		{
		
		}
		#region Event Handlers
		protected override void WizardPage_StateChanged(object sender, PageStateChangedEventArgs e)
		{
			IWizardPageControl wizardPageControl = sender as IWizardPageControl;
			// Only the format page triggers a rebuild; state changes from the option pages go
			// straight to the base handler.
			if (wizardPageControl!=null && wizardPageControl is ExportFormatWizardPage)
			{
				// Removes every page after the current one, so changing the format several times
				// never leaves stale option pages behind.
				while (this.NextPage!=null)
					this.Pages.Remove(this.NextPage);
				this.ReportExportFilename=((ExportFormatWizardPage)wizardPageControl).ReportExportFilename;
				this.ReportExportFormat=((ExportFormatWizardPage)wizardPageControl).ReportExportFormat;
			
				switch (this.ReportExportFormat)
				{
					case ReportExportFormat.Html:
						// The index returned by Pages.Add fetches the new page back, so
						// ExportComponent refers to the same export object that page edits.
						this.exportComponent=((Export.ExportHtmlWizardPageEx)this.Pages[this.Pages.Add(new Export.ExportHtmlWizardPageEx())]).Export;
						break;
					case ReportExportFormat.Pdf:
						this.exportComponent = ((Export.ExportPdfWizardPage)this.Pages[this.Pages.Add(new Export.ExportPdfWizardPage())]).Export;
						break;
					case ReportExportFormat.Rtf:
						// RTF has no options page, so the wizard offers no further page for it.
						this.exportComponent = new DataDynamics.ActiveReports.Export.Rtf.RtfExport();
						break;
					case ReportExportFormat.Text:
						this.exportComponent = ((Export.ExportTextWizardPage)this.Pages[this.Pages.Add(new Export.ExportTextWizardPage())]).Export;
						break;
					case ReportExportFormat.Tiff:
						this.exportComponent = ((Export.ExportTiffWizardPage)this.Pages[this.Pages.Add(new Export.ExportTiffWizardPage())]).Export;
						break;
					case ReportExportFormat.Xls:
						this.exportComponent = ((Export.ExportXlsWizardPage)this.Pages[this.Pages.Add(new Export.ExportXlsWizardPage())]).Export;
						break;
				};
			}
			// Called last, after the pages are rebuilt, so the base handler works with the page
			// list for the newly chosen format.
			base.WizardPage_StateChanged(sender, e);
		}
		#endregion
	}
}
