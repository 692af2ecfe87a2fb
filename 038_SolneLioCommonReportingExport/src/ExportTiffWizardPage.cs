/*
 * Lets the user choose the compression scheme and dithering for a TIFF export and writes both
 * straight onto the TiffExport object exposed by Export. On load the scheme list is bound to the
 * CompressionScheme enum through a lookup and both controls are set from the export object, so a
 * caller that replaces Export must do so before the page loads. Dithering can only be turned on
 * for the Ccitt3 and Ccitt4 schemes; the export's Dither flag follows the check box only while the
 * box is enabled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.Common.UI.WizardFramework;

namespace SolneLio.Common.Reporting.Export
{
	public class ExportTiffWizardPage : System.Windows.Forms.UserControl, IWizardPageControl
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox compressionScheme;
		private System.Windows.Forms.CheckBox dither;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Each page owns a TiffExport from the start, so Export is never null unless a caller sets
		/// it so.
		/// </summary>
		private DataDynamics.ActiveReports.Export.Tiff.TiffExport export = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
		public ExportTiffWizardPage()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Public Properties

		public DataDynamics.ActiveReports.Export.Tiff.TiffExport Export
		{
			get 
			{
				return export;
			}
			set 
			{
				export = value;
			}
		}
		#endregion
		#region IWizardPageControl members

		/// <summary>
		/// Retrieves the buttons enabled for this page
		/// </summary>
		public WizardButtons EnabledButtons
		{
			get 
			{
				// Every visible button is enabled because the page has no required input.
				return (WizardButtons.Finish | WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel) & this.VisibleButtons;
			}
		}

		/// <summary>
		/// Retrieves the buttons visible for this page
		/// </summary>
		public WizardButtons VisibleButtons
		{
			get 
			{
				return WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel | WizardButtons.Finish;
			}
		}

		/// <summary>
		/// Retrieves the page name
		/// </summary>
		public string PageName
		{
			get 
			{
				return "TIFF Export Options";
			}
		}
		/// <summary>
		/// Retrieves the page description
		/// </summary>
		public string PageDescription
		{
			get 
			{
				return "Specify the details of the document to be exported as a TIFF";
			}
		}
		/// <summary>
		/// Retrieves the contextual help provider
		/// </summary>
		public string PageHelp
		{
			get { return string.Empty; }
		}
		/// <summary>
		/// Called when the page is activated after animated transition is complete
		/// </summary>
		public void Activate()
		{
			OnActivated();
		}
		/// <summary>
		/// Called when the page is activated
		/// </summary>
		public event EventHandler Activated;
		protected virtual void OnActivated()
		{
			if (this.Activated!=null)
				this.Activated(this, EventArgs.Empty);
		}
		/// <summary>
		/// Invoked when wizard page state has changed
		/// </summary>
		public event PageStateChanged StateChanged;
		/// <summary>
		/// Nothing in this page calls it; the choices are written to the export object as they are
		/// made.
		/// </summary>
		protected virtual void OnPageStateChanged()
		{
			if (this.StateChanged!=null)
				this.StateChanged(this, new PageStateChangedEventArgs());
		}
		#endregion
		private void ExportTiffWizardPage_Load(object sender, System.EventArgs e)
		{
			compressionScheme.DataSource = SolneLio.Common.Reflection.Lookup.ToLookup(typeof(DataDynamics.ActiveReports.Export.Tiff.CompressionScheme));
			compressionScheme.DisplayMember="Display";
			compressionScheme.ValueMember="Value";
			// Selecting by SelectedValue works because ValueMember is set just above, so the enum
			// value is matched against each lookup item's Value.
			compressionScheme.SelectedValue = this.Export.CompressionScheme;
			dither.Checked = this.Export.Dither;
		}

		/// <summary>
		/// Handles SelectionChangeCommitted, so only a user's pick runs this, not the programmatic
		/// selection made in Load.
		/// </summary>
		private void compressionScheme_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.Export.CompressionScheme = (DataDynamics.ActiveReports.Export.Tiff.CompressionScheme)this.compressionScheme.SelectedValue;
			// Changing Enabled raises EnabledChanged and so dither_StateChanged; moving away from
			// Ccitt3 with the box checked sets Export.Dither to false here.
			dither.Enabled = this.Export.CompressionScheme == DataDynamics.ActiveReports.Export.Tiff.CompressionScheme.Ccitt3 || this.Export.CompressionScheme == DataDynamics.ActiveReports.Export.Tiff.CompressionScheme.Ccitt4;
			// Copies the flag back so a disabled box also shows unchecked; on returning to Ccitt4
			// the box is enabled but unchecked and Dither stays false until the user checks it
			// again.
			dither.Checked = this.Export.Dither;
	
		}

		/// <summary>
		/// Wired to both CheckedChanged and EnabledChanged, so any change to either keeps
		/// Export.Dither true only when the box is both enabled and checked.
		/// </summary>
		private void dither_StateChanged(object sender, System.EventArgs e)
		{
			this.Export.Dither = dither.Enabled && dither.Checked;
		}
		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.compressionScheme = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dither = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// compressionScheme
			// 
			this.compressionScheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.compressionScheme.Location = new System.Drawing.Point(120, 8);
			this.compressionScheme.Name = "compressionScheme";
			this.compressionScheme.Size = new System.Drawing.Size(172, 21);
			this.compressionScheme.TabIndex = 22;
			this.compressionScheme.SelectionChangeCommitted += new System.EventHandler(this.compressionScheme_SelectionChangeCommitted);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(119, 16);
			this.label1.TabIndex = 21;
			this.label1.Text = "Compression Scheme:";
			// 
			// dither
			// 
			this.dither.Location = new System.Drawing.Point(120, 36);
			this.dither.Name = "dither";
			this.dither.Size = new System.Drawing.Size(104, 16);
			this.dither.TabIndex = 23;
			this.dither.Text = "Dither";
			this.dither.CheckedChanged += new System.EventHandler(this.dither_StateChanged);
			this.dither.EnabledChanged += new System.EventHandler(this.dither_StateChanged);
			// 
			// ExportTiffWizardPage
			// 
			this.Controls.Add(this.dither);
			this.Controls.Add(this.compressionScheme);
			this.Controls.Add(this.label1);
			this.Name = "ExportTiffWizardPage";
			this.Size = new System.Drawing.Size(488, 279);
			this.Load += new System.EventHandler(this.ExportTiffWizardPage_Load);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

	}
}
