/*
 * Collects the destination file, field delimiter and header choice for exporting raw result data,
 * and tells the hosting wizard which buttons to enable. On load it fills the delimiter list from
 * an XML resource embedded in the assembly and selects the entry matching the current
 * FieldDelimiter, or types that value into the box if no entry matches. Each edit to the filename,
 * delimiter or header box runs OnPageStateChanged, which switches XML mode on a .xml extension,
 * recomputes FieldDelimiter and raises StateChanged so the host can re-read EnabledButtons.
 * Callers read ExportFilename, FieldDelimiter and IncludeHeader from the page once the user moves
 * on.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.Common.UI.WizardFramework;

namespace SolneLio.Common.Reporting.Export
{
	public class ExportResultsWizardPage : System.Windows.Forms.UserControl, IWizardPageControl
	{
		private System.Windows.Forms.TextBox exportFilename;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button exportBrowse;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox textDelimiter;
		private System.Windows.Forms.CheckBox includeHeader;
		private System.Windows.Forms.SaveFileDialog exportFileDialog;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Starts as a comma, so on load the matching list entry is preselected; a caller can set
		/// FieldDelimiter before the page loads to preselect another value.
		/// </summary>
		private string fieldDelimiter = ",";
		/// <summary>
		/// Set only by OnPageStateChanged and read by EnabledButtons, where it lets an XML export
		/// skip the delimiter requirement.
		/// </summary>
		private bool isXML = false;
		public ExportResultsWizardPage()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region IWizardPageControl members

		/// <summary>
		/// Gets or sets the current export filename
		/// </summary>
		public string ExportFilename
		{
			get 
			{
				// Trimmed, so a name of only spaces has length zero and disables Next and Finish
				// in EnabledButtons.
				return exportFilename.Text.Trim();
			}
			set 
			{
				exportFilename.Text = value;
			}
		}
		/// <summary>
		/// Gets or sets the current field delimiter
		/// </summary>
		public string FieldDelimiter
		{
			get 
			{
				return fieldDelimiter;
			}
			set 
			{
				fieldDelimiter = value;
			}
		}
		/// <summary>
		/// Gets or sets whether the column header text should be included as a header
		/// </summary>
		public bool IncludeHeader
		{
			get 
			{
				return includeHeader.Checked;
			}
			set 
			{
				includeHeader.Checked = value;
			}
		}
		/// <summary>
		/// Retrieves the buttons enabled for this page
		/// </summary>
		public WizardButtons EnabledButtons
		{
			get
			{
				// Starts with all four buttons; because Next and Finish are both present, the XOR
				// below always clears them rather than toggling them back on.
				WizardButtons result = WizardButtons.Cancel | WizardButtons.Finish | WizardButtons.Back | WizardButtons.Next;
				if (isXML)
				{
					// XML output needs only a filename, e.g. "out.xml" enables Next and Finish
					// even with no delimiter.
					if (ExportFilename.Length==0)
						result = result ^ (WizardButtons.Next | WizardButtons.Finish);
				}
				else
				{
					// Delimited output needs both values, e.g. "out.csv" with an empty delimiter
					// box leaves only Back and Cancel.
					if (ExportFilename.Length==0 || FieldDelimiter.Length==0)
						result = result ^ (WizardButtons.Next | WizardButtons.Finish);
				}

				// Masking with VisibleButtons keeps an enabled button from being one the page does
				// not show.
				return (result & VisibleButtons);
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
				return "Export Results";
			}
		}
		/// <summary>
		/// Retrieves the page description
		/// </summary>
		public string PageDescription
		{
			get
			{
				return "Export the raw data results to a delimited text file";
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
		/// Builds one LookupItem per textDelimiter element in the embedded XML, using its value
		/// attribute as Value and its display attribute as shown text; it runs on each page load
		/// and adds to the existing items.
		/// </summary>
		private void loadDelimiters()
		{
			System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly(); 
			using (System.IO.Stream textDelimiterResourceStream = assembly.GetManifestResourceStream("SolneLio.Common.Reporting.Export.TextDelimiter.xml"))
			{
				System.Xml.XmlDocument textDelimiterDoc = new System.Xml.XmlDocument();
				textDelimiterDoc.Load(textDelimiterResourceStream);
				foreach (System.Xml.XmlElement textDelimiterEl in textDelimiterDoc.DocumentElement.SelectNodes("//textDelimiter"))
				{
					SolneLio.Common.Reflection.ILookupItem item = new SolneLio.Common.Reflection.LookupItem(textDelimiterEl.GetAttribute("value"), textDelimiterEl.GetAttribute("display"));
					textDelimiter.Items.Add(item);
				}
				// These members name the LookupItem properties, so the combo box shows Display and
				// compares Value.
				textDelimiter.ValueMember = "Value";
				textDelimiter.DisplayMember = "Display";
			}

		}
		/// <summary>
		/// Called when the page is activated
		/// </summary>
		public event EventHandler Activated;
		protected void OnActivated()
		{
			if (this.Activated!=null)
				this.Activated(this, EventArgs.Empty);
		}

		/// <summary>
		/// Invoked when wizard page state has changed
		/// </summary>
		public event PageStateChanged StateChanged;
		/// <summary>
		/// Called when the page state has changed
		/// </summary>
		protected void OnPageStateChanged()
		{
			// The check is case-insensitive, so "Report.XML" also turns on XML mode, which
			// disables the delimiter and header controls.
			if (exportFilename.Text.ToLower().EndsWith(".xml"))
			{
				textDelimiter.Enabled = false;
				includeHeader.Enabled=false;
				// Clearing the selection makes FieldDelimiter below fall back to whatever text
				// remains in the box.
				textDelimiter.SelectedItem = null;
				isXML = true;
			}
			else
			{
				textDelimiter.Enabled = true;
				includeHeader.Enabled=true;
				isXML = false;
			}
			
			// A picked list entry supplies its Value, e.g. an entry displayed as a name can still
			// yield a single character; free text typed into the box is used as is.
			if (textDelimiter.SelectedItem is SolneLio.Common.Reflection.ILookupItem)
				FieldDelimiter = ((SolneLio.Common.Reflection.ILookupItem)this.textDelimiter.SelectedItem).Value.ToString();
			else
				FieldDelimiter = textDelimiter.Text;
			
			// Raised after FieldDelimiter and isXML are updated, so a handler that reads
			// EnabledButtons sees the new state.
			if (this.StateChanged!=null)
				this.StateChanged(this, new PageStateChangedEventArgs());
		}
		#endregion

		#region Control Events
		private void ExportResultsWizardPage_Load(object sender, System.EventArgs e)
		{
			loadDelimiters();
			// Read before any selection is made, so it still holds the default or a value the
			// caller set.
			string delimiter = FieldDelimiter;
			foreach (object item in textDelimiter.Items)
			{
				if (item is SolneLio.Common.Reflection.ILookupItem && ((SolneLio.Common.Reflection.ILookupItem)item).Value.ToString() == delimiter)
				{
					textDelimiter.SelectedItem = item;
					break;
				}
			}
			// No entry matched, so the value is shown as typed text, which also raises TextChanged
			// and recomputes FieldDelimiter from it.
			if (textDelimiter.SelectedItem == null)
				textDelimiter.Text = delimiter;
		}

		private void exportBrowse_Click(object sender, System.EventArgs e)
		{
			exportFileDialog.Title = "Export Results";
			exportFileDialog.Filter = "Delimited Text (*.txt;*.csv)|*.txt;*.csv|XML File (*.xml)|*.xml";
			// The chosen path goes into the text box, whose TextChanged handler then reruns
			// OnPageStateChanged.
			if (exportFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				this.exportFilename.Text = exportFileDialog.FileName;
			}
		}

		private void exportFilename_TextChanged(object sender, System.EventArgs e)
		{
			OnPageStateChanged();
		}

		private void textDelimiter_SelectedValueChanged(object sender, System.EventArgs e)
		{
			OnPageStateChanged();
		}

		private void includeHeader_CheckedChanged(object sender, System.EventArgs e)
		{
			OnPageStateChanged();
		}

		private void textDelimiter_TextChanged(object sender, System.EventArgs e)
		{
			OnPageStateChanged();		
		}
		#endregion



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
			this.exportFilename = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.exportBrowse = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.textDelimiter = new System.Windows.Forms.ComboBox();
			this.includeHeader = new System.Windows.Forms.CheckBox();
			this.exportFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// exportFilename
			// 
			this.exportFilename.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.exportFilename.Location = new System.Drawing.Point(88, 4);
			this.exportFilename.Name = "exportFilename";
			this.exportFilename.Size = new System.Drawing.Size(340, 20);
			this.exportFilename.TabIndex = 1;
			this.exportFilename.TextChanged += new System.EventHandler(this.exportFilename_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Export File:";
			// 
			// exportBrowse
			// 
			this.exportBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.exportBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.exportBrowse.Location = new System.Drawing.Point(436, 4);
			this.exportBrowse.Name = "exportBrowse";
			this.exportBrowse.Size = new System.Drawing.Size(28, 23);
			this.exportBrowse.TabIndex = 2;
			this.exportBrowse.Text = "...";
			this.exportBrowse.Click += new System.EventHandler(this.exportBrowse_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Field Delimiter:";
			// 
			// textDelimiter
			// 
			this.textDelimiter.Location = new System.Drawing.Point(88, 28);
			this.textDelimiter.Name = "textDelimiter";
			this.textDelimiter.Size = new System.Drawing.Size(121, 21);
			this.textDelimiter.TabIndex = 4;
			this.textDelimiter.SelectedValueChanged += new System.EventHandler(this.textDelimiter_SelectedValueChanged);
			this.textDelimiter.TextChanged += new System.EventHandler(this.textDelimiter_TextChanged);
			// 
			// includeHeader
			// 
			this.includeHeader.Checked = true;
			this.includeHeader.CheckState = System.Windows.Forms.CheckState.Checked;
			this.includeHeader.Location = new System.Drawing.Point(220, 32);
			this.includeHeader.Name = "includeHeader";
			this.includeHeader.Size = new System.Drawing.Size(148, 16);
			this.includeHeader.TabIndex = 5;
			this.includeHeader.Text = "Include Column Header";
			this.includeHeader.CheckedChanged += new System.EventHandler(this.includeHeader_CheckedChanged);
			// 
			// ExportResultsWizardPage
			// 
			this.Controls.Add(this.includeHeader);
			this.Controls.Add(this.textDelimiter);
			this.Controls.Add(this.exportFilename);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.exportBrowse);
			this.Controls.Add(this.label1);
			this.Name = "ExportResultsWizardPage";
			this.Size = new System.Drawing.Size(480, 312);
			this.Load += new System.EventHandler(this.ExportResultsWizardPage_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion

	}
}
