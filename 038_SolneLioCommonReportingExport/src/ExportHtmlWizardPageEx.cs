/*
 * Wizard page that edits the options of an ActiveReports HtmlExport object held in Export. On Load
 * it fills the three drop-down lists from the BookmarkStyle, HtmlCharacterSet and HtmlOutputType
 * enums and copies the export's current settings into the controls. After that, each user edit is
 * written straight back to the same export object by the TextChanged, SelectionChangeCommitted and
 * CheckedChanged handlers. The wizard host reads the page's name, description and button sets
 * through IWizardPageControl and calls Activate, which raises Activated. Any export passed in must
 * be set before the page loads, since the controls are filled from it only in the Load handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using SolneLio.Common.Reflection;

using SolneLio.Common.UI.WizardFramework;

using DataDynamics.ActiveReports.Export.Html;

namespace SolneLio.Common.Reporting.Export {
	public class ExportHtmlWizardPageEx : System.Windows.Forms.UserControl,  IWizardPageControl {
		private System.Windows.Forms.CheckBox createFrameset;
		private System.Windows.Forms.TextBox htmlTitle;
		private System.Windows.Forms.ComboBox bookmarkStyle;
		private System.Windows.Forms.ComboBox characterSet;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox outputType;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox includeHtmlHeader;
		private System.Windows.Forms.CheckBox includePageMargins;
		private System.Windows.Forms.CheckBox multiPage;
		private System.Windows.Forms.CheckBox removeVerticalSpace;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ExportHtmlWizardPageEx() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


		/// <summary>
		/// Holds the export whose options this page edits; the controls read it only in the Load
		/// handler, so an export assigned after loading is not shown in the controls, though later
		/// edits still go to it.
		/// </summary>
		public DataDynamics.ActiveReports.Export.Html.HtmlExport Export {
			get {
				return this.export;
			}
			set {
				this.export = value;
			}
		}

		public WizardButtons EnabledButtons {
			get {
				// Help is masked out because VisibleButtons lacks it, so the result is Cancel,
				// Back, Next and Finish.
				return (WizardButtons.Help | WizardButtons.Cancel | WizardButtons.Back | WizardButtons.Next | WizardButtons.Finish) & this.VisibleButtons;
			}
		}


		public WizardButtons VisibleButtons {
			get {
				return WizardButtons.Cancel | WizardButtons.Back | WizardButtons.Next | WizardButtons.Finish;
			}
		}


		public string PageName {
			get {
				return "HTML Export Options";
			}
		}


		public string PageDescription {
			get {
				return "Specify the details of the document to be exported as HTML";
			}
		}


		public string PageHelp {
			get {
				return string.Empty;
			}
		}


		/// <summary>
		/// Called by the wizard host when the page becomes current; it only raises Activated.
		/// </summary>
		public void Activate() {
			this.OnActivated();
		}


		public event EventHandler Activated;
		protected virtual void OnActivated() {
			if (this.Activated != null)
				this.Activated(this, EventArgs.Empty);
		}


		public event PageStateChanged StateChanged;
		protected virtual void OnPageStateChanged() {
			if (this.StateChanged != null)
				this.StateChanged(this, new PageStateChangedEventArgs());
		}

		/// <summary>
		/// Starts with a fresh HtmlExport, so Export is not null until a caller assigns null.
		/// </summary>
		private HtmlExport export = new HtmlExport();


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.createFrameset = new System.Windows.Forms.CheckBox();
			this.htmlTitle = new System.Windows.Forms.TextBox();
			this.bookmarkStyle = new System.Windows.Forms.ComboBox();
			this.characterSet = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.outputType = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.includeHtmlHeader = new System.Windows.Forms.CheckBox();
			this.includePageMargins = new System.Windows.Forms.CheckBox();
			this.multiPage = new System.Windows.Forms.CheckBox();
			this.removeVerticalSpace = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// createFrameset
			// 
			this.createFrameset.Location = new System.Drawing.Point(320, 12);
			this.createFrameset.Name = "createFrameset";
			this.createFrameset.Size = new System.Drawing.Size(108, 16);
			this.createFrameset.TabIndex = 8;
			this.createFrameset.Text = "Create Frameset";
			this.createFrameset.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// htmlTitle
			// 
			this.htmlTitle.Location = new System.Drawing.Point(92, 8);
			this.htmlTitle.Name = "htmlTitle";
			this.htmlTitle.Size = new System.Drawing.Size(208, 20);
			this.htmlTitle.TabIndex = 1;
			this.htmlTitle.TextChanged += new System.EventHandler(this.htmlTitle_TextChanged);
			// 
			// bookmarkStyle
			// 
			this.bookmarkStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bookmarkStyle.Location = new System.Drawing.Point(92, 60);
			this.bookmarkStyle.Name = "bookmarkStyle";
			this.bookmarkStyle.Size = new System.Drawing.Size(208, 21);
			this.bookmarkStyle.TabIndex = 5;
			this.bookmarkStyle.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted);
			// 
			// characterSet
			// 
			this.characterSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.characterSet.Location = new System.Drawing.Point(92, 32);
			this.characterSet.Name = "characterSet";
			this.characterSet.Size = new System.Drawing.Size(208, 21);
			this.characterSet.TabIndex = 3;
			this.characterSet.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Character Set:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Bookmark Style:";
			// 
			// outputType
			// 
			this.outputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.outputType.Location = new System.Drawing.Point(92, 88);
			this.outputType.Name = "outputType";
			this.outputType.Size = new System.Drawing.Size(208, 21);
			this.outputType.TabIndex = 7;
			this.outputType.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 92);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(69, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Output Type:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 12);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(30, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Title:";
			// 
			// includeHtmlHeader
			// 
			this.includeHtmlHeader.Location = new System.Drawing.Point(320, 32);
			this.includeHtmlHeader.Name = "includeHtmlHeader";
			this.includeHtmlHeader.Size = new System.Drawing.Size(136, 16);
			this.includeHtmlHeader.TabIndex = 9;
			this.includeHtmlHeader.Text = "Include HTML Header";
			this.includeHtmlHeader.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// includePageMargins
			// 
			this.includePageMargins.Location = new System.Drawing.Point(320, 52);
			this.includePageMargins.Name = "includePageMargins";
			this.includePageMargins.Size = new System.Drawing.Size(136, 16);
			this.includePageMargins.TabIndex = 10;
			this.includePageMargins.Text = "Include Page Margins";
			this.includePageMargins.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// multiPage
			// 
			this.multiPage.Location = new System.Drawing.Point(320, 72);
			this.multiPage.Name = "multiPage";
			this.multiPage.Size = new System.Drawing.Size(108, 16);
			this.multiPage.TabIndex = 11;
			this.multiPage.Text = "Multiple Pages";
			this.multiPage.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// removeVerticalSpace
			// 
			this.removeVerticalSpace.Location = new System.Drawing.Point(320, 92);
			this.removeVerticalSpace.Name = "removeVerticalSpace";
			this.removeVerticalSpace.Size = new System.Drawing.Size(144, 16);
			this.removeVerticalSpace.TabIndex = 12;
			this.removeVerticalSpace.Text = "Remove Vertical Space";
			this.removeVerticalSpace.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// ExportHtmlWizardPageEx
			// 
			this.Controls.Add(this.createFrameset);
			this.Controls.Add(this.htmlTitle);
			this.Controls.Add(this.bookmarkStyle);
			this.Controls.Add(this.characterSet);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.outputType);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.includeHtmlHeader);
			this.Controls.Add(this.includePageMargins);
			this.Controls.Add(this.multiPage);
			this.Controls.Add(this.removeVerticalSpace);
			this.Name = "ExportHtmlWizardPageEx";
			this.Size = new System.Drawing.Size(488, 279);
			this.Load += new System.EventHandler(this.ExportHtmlWizardPage_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		private void ExportHtmlWizardPage_Load(object sender, System.EventArgs e) {
			// Forces single-page output on every load, so the Multiple Pages box always starts
			// unchecked whatever the passed-in export had.
			this.Export.MultiPage = false;

			// Populate the inputs with the options available.
			this.bookmarkStyle.DataSource = Lookup.ToLookup(typeof(BookmarkStyle));
			this.bookmarkStyle.DisplayMember = "Display";
			this.bookmarkStyle.ValueMember = "Value";

			this.characterSet.DataSource = Lookup.ToLookup(typeof(HtmlCharacterSet));
			this.characterSet.DisplayMember = "Display";
			this.characterSet.ValueMember = "Value";

			this.outputType.DataSource = Lookup.ToLookup(typeof(HtmlOutputType));
			this.outputType.DisplayMember = "Display";
			this.outputType.ValueMember = "Value";

			// Read the current state of things.
			this.bookmarkStyle.SelectedValue = this.Export.BookmarkStyle;
			// Setting SelectedValue from code does not raise SelectionChangeCommitted, so these
			// assignments do not write back to the export.
			this.characterSet.SelectedValue = this.Export.CharacterSet;

			// Setting Checked here fires CheckedChanged, which writes the same value back to the
			// export, so nothing changes.
			this.createFrameset.Checked = this.Export.CreateFramesetPage;

			this.includeHtmlHeader.Checked = this.Export.IncludeHtmlHeader;
			this.includePageMargins.Checked = this.Export.IncludePageMargins;

			this.multiPage.Checked = this.Export.MultiPage;

			this.outputType.SelectedValue = this.Export.OutputType;

			this.removeVerticalSpace.Checked = this.Export.RemoveVerticalSpace;
			this.htmlTitle.Text = this.Export.Title;
		}


		private void htmlTitle_TextChanged(object sender, System.EventArgs e) {
			this.Export.Title = this.htmlTitle.Text;
		}


		/// <summary>
		/// Shared by the three drop-down lists and raised only by a user's choice; it casts
		/// SelectedValue back to the enum type that Load bound to that list.
		/// </summary>
		private void SelectionChangeCommitted(object sender, System.EventArgs e) {
			if(sender == this.bookmarkStyle)
				this.Export.BookmarkStyle = (BookmarkStyle)this.bookmarkStyle.SelectedValue;
			else if(sender == this.characterSet)
				this.Export.CharacterSet = (HtmlCharacterSet)this.characterSet.SelectedValue;
			else if(sender == this.outputType)
				this.Export.OutputType = (HtmlOutputType)this.outputType.SelectedValue;
		}


		/// <summary>
		/// Shared by the five check boxes; the sender decides which export flag takes the box's new
		/// state.
		/// </summary>
		private void CheckedChanged(object sender, System.EventArgs e) {
			if(sender == this.createFrameset)
				this.Export.CreateFramesetPage = this.createFrameset.Checked;
			else if(sender == this.includeHtmlHeader)
				this.Export.IncludeHtmlHeader = this.includeHtmlHeader.Checked;
			else if(sender == this.includePageMargins)
				this.Export.IncludePageMargins = this.includePageMargins.Checked;
			else if(sender == this.multiPage)
				this.Export.MultiPage = this.multiPage.Checked;
			else if(sender == this.removeVerticalSpace)
				this.Export.RemoveVerticalSpace = this.removeVerticalSpace.Checked;
		}
	}
}
