/*
 * Edits the settings of a PdfExport object in place through a tabbed wizard page. On Load it fills
 * the dropdowns from lookups and from an XML resource embedded in the assembly, then copies the
 * export's current values into the controls. It also starts listing fonts on a background
 * delegate, which posts each font back to the UI thread with BeginInvoke. After that, each change
 * handler writes its control's value straight back into the export object, so there is no separate
 * save step. The security checkboxes cascade: encryption enables the password and permission
 * controls, read-only disables the individual permissions, and 128-bit encryption gates three of
 * them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

using SolneLio;
using SolneLio.Common.Reflection;
using SolneLio.Common.UI.WizardFramework;

using DataDynamics.ActiveReports.Export.Pdf;
using DataDynamics.ActiveReports.Export.Rtf;

using Enum = System.Enum;

namespace SolneLio.Common.Reporting.Export
{
	public class ExportPdfWizardPage : UserControl, IWizardPageControl
	{
		#region Form Code

		#region private members
		private System.Windows.Forms.TabControl tabs;
		private System.Windows.Forms.TabPage generalOptions;
		private System.Windows.Forms.GroupBox metafileGroup;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox imageResolution;
		private System.Windows.Forms.ComboBox imageQuality;
		private System.Windows.Forms.CheckBox convertMetaToPng;
		private System.Windows.Forms.ComboBox version;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox exportBookmarks;
		private System.Windows.Forms.TabPage documentSecurity;
		private System.Windows.Forms.TabPage documentProperties;
		private System.Windows.Forms.TabPage embeddedFonts;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox permissionsGroup;
		private System.Windows.Forms.CheckBox readOnly;
		private System.Windows.Forms.CheckBox allowPrint;
		private System.Windows.Forms.CheckBox allowModifyContents;
		private System.Windows.Forms.CheckBox allowCopy;
		private System.Windows.Forms.CheckBox allowModifyAnnotations;
		private System.Windows.Forms.CheckBox allowFillIn;
		private System.Windows.Forms.CheckBox allowAccessibleReaders;
		private System.Windows.Forms.CheckBox allowAssembly;
		private System.Windows.Forms.TextBox userPassword;
		private System.Windows.Forms.TextBox ownerPassword;
		private System.Windows.Forms.Label ownerPasswordLabel;
		private System.Windows.Forms.CheckBox encryptDocument;
		private System.Windows.Forms.Label userPasswordLabel;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox ownerPasswordConfirm;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox userPasswordConfirm;
		private System.Windows.Forms.CheckBox use128bit;
		private System.Windows.Forms.CheckBox displayTitle;
		private System.Windows.Forms.TextBox title;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox displayMode;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox author;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox subject;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox keywords;
		private System.Windows.Forms.CheckBox centerWindow;
		private System.Windows.Forms.CheckBox fitWindow;
		private System.Windows.Forms.CheckBox hideMenubar;
		private System.Windows.Forms.CheckBox hideToolbar;
		private System.Windows.Forms.CheckBox hideWindowUI;
		private System.Windows.Forms.GroupBox readerSettingsGroup;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox application;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Controls that encryptDocument_CheckedChanged enables or disables together. It is filled
		/// in the constructor.
		/// </summary>
		private System.Windows.Forms.Control[] encryptEnable;
		/// <summary>
		/// The seven permission checkboxes. They are enabled only while readOnly is unchecked.
		/// </summary>
		private System.Windows.Forms.Control[] permissionEnable;
		private System.Windows.Forms.CheckedListBox fontList;
		private System.Windows.Forms.Button selectAll;
		private System.Windows.Forms.Button unselectAll;
		private System.Windows.Forms.Label label12;
		/// <summary>
		/// The three permissions that also need 128-bit encryption. They overlap permissionEnable,
		/// so readOnly_CheckedChanged sets them twice, and the second pass decides their state.
		/// </summary>
		private System.Windows.Forms.Control[] use128Enable;

		/// <summary>
		/// These delegate types let the background font load call back into the UI thread and start
		/// itself asynchronously.
		/// </summary>
		private delegate void AddFontToListDelegate(System.Drawing.FontFamily family, bool select);
		private delegate void LoadFontListDelegate();
		private delegate void LoadFontListCompleteDelegate();
		#endregion

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tabs = new System.Windows.Forms.TabControl();
            this.generalOptions = new System.Windows.Forms.TabPage();
            this.metafileGroup = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.imageResolution = new System.Windows.Forms.ComboBox();
            this.imageQuality = new System.Windows.Forms.ComboBox();
            this.convertMetaToPng = new System.Windows.Forms.CheckBox();
            this.version = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.exportBookmarks = new System.Windows.Forms.CheckBox();
            this.documentSecurity = new System.Windows.Forms.TabPage();
            this.permissionsGroup = new System.Windows.Forms.GroupBox();
            this.readOnly = new System.Windows.Forms.CheckBox();
            this.allowPrint = new System.Windows.Forms.CheckBox();
            this.allowModifyContents = new System.Windows.Forms.CheckBox();
            this.allowCopy = new System.Windows.Forms.CheckBox();
            this.allowModifyAnnotations = new System.Windows.Forms.CheckBox();
            this.allowFillIn = new System.Windows.Forms.CheckBox();
            this.allowAccessibleReaders = new System.Windows.Forms.CheckBox();
            this.allowAssembly = new System.Windows.Forms.CheckBox();
            this.userPassword = new System.Windows.Forms.TextBox();
            this.ownerPassword = new System.Windows.Forms.TextBox();
            this.ownerPasswordLabel = new System.Windows.Forms.Label();
            this.encryptDocument = new System.Windows.Forms.CheckBox();
            this.userPasswordLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ownerPasswordConfirm = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.userPasswordConfirm = new System.Windows.Forms.TextBox();
            this.use128bit = new System.Windows.Forms.CheckBox();
            this.documentProperties = new System.Windows.Forms.TabPage();
            this.readerSettingsGroup = new System.Windows.Forms.GroupBox();
            this.centerWindow = new System.Windows.Forms.CheckBox();
            this.hideToolbar = new System.Windows.Forms.CheckBox();
            this.fitWindow = new System.Windows.Forms.CheckBox();
            this.hideMenubar = new System.Windows.Forms.CheckBox();
            this.hideWindowUI = new System.Windows.Forms.CheckBox();
            this.displayMode = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.TextBox();
            this.displayTitle = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.author = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.subject = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.keywords = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.application = new System.Windows.Forms.TextBox();
            this.embeddedFonts = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.unselectAll = new System.Windows.Forms.Button();
            this.selectAll = new System.Windows.Forms.Button();
            this.fontList = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabs.SuspendLayout();
            this.generalOptions.SuspendLayout();
            this.metafileGroup.SuspendLayout();
            this.documentSecurity.SuspendLayout();
            this.permissionsGroup.SuspendLayout();
            this.documentProperties.SuspendLayout();
            this.readerSettingsGroup.SuspendLayout();
            this.embeddedFonts.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.generalOptions);
            this.tabs.Controls.Add(this.documentSecurity);
            this.tabs.Controls.Add(this.documentProperties);
            this.tabs.Controls.Add(this.embeddedFonts);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(488, 279);
            this.tabs.TabIndex = 0;
            // 
            // generalOptions
            // 
            this.generalOptions.Controls.Add(this.metafileGroup);
            this.generalOptions.Controls.Add(this.version);
            this.generalOptions.Controls.Add(this.label1);
            this.generalOptions.Controls.Add(this.exportBookmarks);
            this.generalOptions.Location = new System.Drawing.Point(4, 22);
            this.generalOptions.Name = "generalOptions";
            this.generalOptions.Size = new System.Drawing.Size(480, 253);
            this.generalOptions.TabIndex = 0;
            this.generalOptions.Text = "General Options";
            // 
            // metafileGroup
            // 
            this.metafileGroup.Controls.Add(this.label2);
            this.metafileGroup.Controls.Add(this.label3);
            this.metafileGroup.Controls.Add(this.imageResolution);
            this.metafileGroup.Controls.Add(this.imageQuality);
            this.metafileGroup.Controls.Add(this.convertMetaToPng);
            this.metafileGroup.Location = new System.Drawing.Point(8, 36);
            this.metafileGroup.Name = "metafileGroup";
            this.metafileGroup.Size = new System.Drawing.Size(384, 100);
            this.metafileGroup.TabIndex = 3;
            this.metafileGroup.TabStop = false;
            this.metafileGroup.Text = "Metafile Images:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Image Quality:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Image Resolution:";
            // 
            // imageResolution
            // 
            this.imageResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imageResolution.Location = new System.Drawing.Point(112, 64);
            this.imageResolution.Name = "imageResolution";
            this.imageResolution.Size = new System.Drawing.Size(104, 21);
            this.imageResolution.TabIndex = 4;
            this.imageResolution.SelectionChangeCommitted += new System.EventHandler(this.generalOptions_Changed);
            // 
            // imageQuality
            // 
            this.imageQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imageQuality.Location = new System.Drawing.Point(112, 40);
            this.imageQuality.Name = "imageQuality";
            this.imageQuality.Size = new System.Drawing.Size(104, 21);
            this.imageQuality.TabIndex = 2;
            this.imageQuality.SelectionChangeCommitted += new System.EventHandler(this.generalOptions_Changed);
            // 
            // convertMetaToPng
            // 
            this.convertMetaToPng.Location = new System.Drawing.Point(16, 20);
            this.convertMetaToPng.Name = "convertMetaToPng";
            this.convertMetaToPng.Size = new System.Drawing.Size(200, 16);
            this.convertMetaToPng.TabIndex = 0;
            this.convertMetaToPng.Text = "Convert Windows Metafiles to PNG";
            this.convertMetaToPng.CheckedChanged += new System.EventHandler(this.generalOptions_Changed);
            // 
            // version
            // 
            this.version.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.version.Location = new System.Drawing.Point(88, 8);
            this.version.Name = "version";
            this.version.Size = new System.Drawing.Size(172, 21);
            this.version.TabIndex = 1;
            this.version.SelectionChangeCommitted += new System.EventHandler(this.generalOptions_Changed);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "PDF Version:";
            // 
            // exportBookmarks
            // 
            this.exportBookmarks.Location = new System.Drawing.Point(276, 12);
            this.exportBookmarks.Name = "exportBookmarks";
            this.exportBookmarks.Size = new System.Drawing.Size(116, 16);
            this.exportBookmarks.TabIndex = 2;
            this.exportBookmarks.Text = "Export Bookmarks";
            this.exportBookmarks.CheckedChanged += new System.EventHandler(this.generalOptions_Changed);
            // 
            // documentSecurity
            // 
            this.documentSecurity.Controls.Add(this.permissionsGroup);
            this.documentSecurity.Controls.Add(this.userPassword);
            this.documentSecurity.Controls.Add(this.ownerPassword);
            this.documentSecurity.Controls.Add(this.ownerPasswordLabel);
            this.documentSecurity.Controls.Add(this.encryptDocument);
            this.documentSecurity.Controls.Add(this.userPasswordLabel);
            this.documentSecurity.Controls.Add(this.label5);
            this.documentSecurity.Controls.Add(this.ownerPasswordConfirm);
            this.documentSecurity.Controls.Add(this.label6);
            this.documentSecurity.Controls.Add(this.userPasswordConfirm);
            this.documentSecurity.Controls.Add(this.use128bit);
            this.documentSecurity.Location = new System.Drawing.Point(4, 22);
            this.documentSecurity.Name = "documentSecurity";
            this.documentSecurity.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.documentSecurity.Size = new System.Drawing.Size(480, 253);
            this.documentSecurity.TabIndex = 2;
            this.documentSecurity.Text = "Document Security";
            this.documentSecurity.Visible = false;
            // 
            // permissionsGroup
            // 
            this.permissionsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.permissionsGroup.Controls.Add(this.readOnly);
            this.permissionsGroup.Controls.Add(this.allowPrint);
            this.permissionsGroup.Controls.Add(this.allowModifyContents);
            this.permissionsGroup.Controls.Add(this.allowCopy);
            this.permissionsGroup.Controls.Add(this.allowModifyAnnotations);
            this.permissionsGroup.Controls.Add(this.allowFillIn);
            this.permissionsGroup.Controls.Add(this.allowAccessibleReaders);
            this.permissionsGroup.Controls.Add(this.allowAssembly);
            this.permissionsGroup.Enabled = false;
            this.permissionsGroup.Location = new System.Drawing.Point(236, 12);
            this.permissionsGroup.Name = "permissionsGroup";
            this.permissionsGroup.Size = new System.Drawing.Size(236, 186);
            this.permissionsGroup.TabIndex = 10;
            this.permissionsGroup.TabStop = false;
            this.permissionsGroup.Text = "Permissions:";
            // 
            // readOnly
            // 
            this.readOnly.Checked = true;
            this.readOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.readOnly.Location = new System.Drawing.Point(8, 20);
            this.readOnly.Name = "readOnly";
            this.readOnly.Size = new System.Drawing.Size(192, 16);
            this.readOnly.TabIndex = 0;
            this.readOnly.Text = "Read-Only";
            this.readOnly.CheckedChanged += new System.EventHandler(this.readOnly_CheckedChanged);
            // 
            // allowPrint
            // 
            this.allowPrint.Enabled = false;
            this.allowPrint.Location = new System.Drawing.Point(24, 40);
            this.allowPrint.Name = "allowPrint";
            this.allowPrint.Size = new System.Drawing.Size(172, 16);
            this.allowPrint.TabIndex = 1;
            this.allowPrint.Text = "Allow Print";
            this.allowPrint.CheckedChanged += new System.EventHandler(this.permission_StateChanged);
            this.allowPrint.EnabledChanged += new System.EventHandler(this.permission_StateChanged);
            // 
            // allowModifyContents
            // 
            this.allowModifyContents.Enabled = false;
            this.allowModifyContents.Location = new System.Drawing.Point(24, 60);
            this.allowModifyContents.Name = "allowModifyContents";
            this.allowModifyContents.Size = new System.Drawing.Size(172, 16);
            this.allowModifyContents.TabIndex = 2;
            this.allowModifyContents.Text = "Allow Modify Contents";
            this.allowModifyContents.CheckedChanged += new System.EventHandler(this.permission_StateChanged);
            this.allowModifyContents.EnabledChanged += new System.EventHandler(this.permission_StateChanged);
            // 
            // allowCopy
            // 
            this.allowCopy.Enabled = false;
            this.allowCopy.Location = new System.Drawing.Point(24, 80);
            this.allowCopy.Name = "allowCopy";
            this.allowCopy.Size = new System.Drawing.Size(172, 16);
            this.allowCopy.TabIndex = 3;
            this.allowCopy.Text = "Allow Copy";
            this.allowCopy.CheckedChanged += new System.EventHandler(this.permission_StateChanged);
            this.allowCopy.EnabledChanged += new System.EventHandler(this.permission_StateChanged);
            // 
            // allowModifyAnnotations
            // 
            this.allowModifyAnnotations.Enabled = false;
            this.allowModifyAnnotations.Location = new System.Drawing.Point(24, 100);
            this.allowModifyAnnotations.Name = "allowModifyAnnotations";
            this.allowModifyAnnotations.Size = new System.Drawing.Size(172, 16);
            this.allowModifyAnnotations.TabIndex = 4;
            this.allowModifyAnnotations.Text = "Allow Modify Annotations";
            this.allowModifyAnnotations.CheckedChanged += new System.EventHandler(this.permission_StateChanged);
            this.allowModifyAnnotations.EnabledChanged += new System.EventHandler(this.permission_StateChanged);
            // 
            // allowFillIn
            // 
            this.allowFillIn.Enabled = false;
            this.allowFillIn.Location = new System.Drawing.Point(24, 120);
            this.allowFillIn.Name = "allowFillIn";
            this.allowFillIn.Size = new System.Drawing.Size(172, 16);
            this.allowFillIn.TabIndex = 5;
            this.allowFillIn.Text = "Allow Fill-In";
            this.allowFillIn.CheckedChanged += new System.EventHandler(this.permission_StateChanged);
            this.allowFillIn.EnabledChanged += new System.EventHandler(this.permission_StateChanged);
            // 
            // allowAccessibleReaders
            // 
            this.allowAccessibleReaders.Enabled = false;
            this.allowAccessibleReaders.Location = new System.Drawing.Point(24, 140);
            this.allowAccessibleReaders.Name = "allowAccessibleReaders";
            this.allowAccessibleReaders.Size = new System.Drawing.Size(172, 16);
            this.allowAccessibleReaders.TabIndex = 6;
            this.allowAccessibleReaders.Text = "Allow Accessible Readers";
            this.allowAccessibleReaders.CheckedChanged += new System.EventHandler(this.permission_StateChanged);
            this.allowAccessibleReaders.EnabledChanged += new System.EventHandler(this.permission_StateChanged);
            // 
            // allowAssembly
            // 
            this.allowAssembly.Enabled = false;
            this.allowAssembly.Location = new System.Drawing.Point(24, 160);
            this.allowAssembly.Name = "allowAssembly";
            this.allowAssembly.Size = new System.Drawing.Size(172, 16);
            this.allowAssembly.TabIndex = 7;
            this.allowAssembly.Text = "Allow Assembly";
            this.allowAssembly.CheckedChanged += new System.EventHandler(this.permission_StateChanged);
            this.allowAssembly.EnabledChanged += new System.EventHandler(this.permission_StateChanged);
            // 
            // userPassword
            // 
            this.userPassword.Enabled = false;
            this.userPassword.Location = new System.Drawing.Point(108, 108);
            this.userPassword.Name = "userPassword";
            this.userPassword.PasswordChar = '*';
            this.userPassword.Size = new System.Drawing.Size(116, 20);
            this.userPassword.TabIndex = 7;
            // 
            // ownerPassword
            // 
            this.ownerPassword.Enabled = false;
            this.ownerPassword.Location = new System.Drawing.Point(108, 56);
            this.ownerPassword.Name = "ownerPassword";
            this.ownerPassword.PasswordChar = '*';
            this.ownerPassword.Size = new System.Drawing.Size(116, 20);
            this.ownerPassword.TabIndex = 3;
            // 
            // ownerPasswordLabel
            // 
            this.ownerPasswordLabel.AutoSize = true;
            this.ownerPasswordLabel.Location = new System.Drawing.Point(8, 60);
            this.ownerPasswordLabel.Name = "ownerPasswordLabel";
            this.ownerPasswordLabel.Size = new System.Drawing.Size(90, 13);
            this.ownerPasswordLabel.TabIndex = 2;
            this.ownerPasswordLabel.Text = "Owner Password:";
            // 
            // encryptDocument
            // 
            this.encryptDocument.Location = new System.Drawing.Point(8, 12);
            this.encryptDocument.Name = "encryptDocument";
            this.encryptDocument.Size = new System.Drawing.Size(120, 16);
            this.encryptDocument.TabIndex = 0;
            this.encryptDocument.Text = "Encrypt Document";
            this.encryptDocument.CheckedChanged += new System.EventHandler(this.encryptDocument_CheckedChanged);
            // 
            // userPasswordLabel
            // 
            this.userPasswordLabel.AutoSize = true;
            this.userPasswordLabel.Location = new System.Drawing.Point(8, 112);
            this.userPasswordLabel.Name = "userPasswordLabel";
            this.userPasswordLabel.Size = new System.Drawing.Size(81, 13);
            this.userPasswordLabel.TabIndex = 6;
            this.userPasswordLabel.Text = "User Password:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Confirm Password:";
            // 
            // ownerPasswordConfirm
            // 
            this.ownerPasswordConfirm.Enabled = false;
            this.ownerPasswordConfirm.Location = new System.Drawing.Point(108, 80);
            this.ownerPasswordConfirm.Name = "ownerPasswordConfirm";
            this.ownerPasswordConfirm.PasswordChar = '*';
            this.ownerPasswordConfirm.Size = new System.Drawing.Size(116, 20);
            this.ownerPasswordConfirm.TabIndex = 5;
            this.ownerPasswordConfirm.Validated += new System.EventHandler(this.ownerPasswordConfirm_Validated);
            this.ownerPasswordConfirm.Validating += new System.ComponentModel.CancelEventHandler(this.ownerPasswordConfirm_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Confirm Password:";
            // 
            // userPasswordConfirm
            // 
            this.userPasswordConfirm.Enabled = false;
            this.userPasswordConfirm.Location = new System.Drawing.Point(108, 132);
            this.userPasswordConfirm.Name = "userPasswordConfirm";
            this.userPasswordConfirm.PasswordChar = '*';
            this.userPasswordConfirm.Size = new System.Drawing.Size(116, 20);
            this.userPasswordConfirm.TabIndex = 9;
            this.userPasswordConfirm.Validated += new System.EventHandler(this.userPasswordConfirm_Validated);
            this.userPasswordConfirm.Validating += new System.ComponentModel.CancelEventHandler(this.userPasswordConfirm_Validating);
            // 
            // use128bit
            // 
            this.use128bit.Enabled = false;
            this.use128bit.Location = new System.Drawing.Point(8, 32);
            this.use128bit.Name = "use128bit";
            this.use128bit.Size = new System.Drawing.Size(140, 16);
            this.use128bit.TabIndex = 1;
            this.use128bit.Text = "Use 128-Bit Encryption";
            this.use128bit.CheckedChanged += new System.EventHandler(this.use128bit_CheckedChanged);
            // 
            // documentProperties
            // 
            this.documentProperties.Controls.Add(this.readerSettingsGroup);
            this.documentProperties.Controls.Add(this.displayMode);
            this.documentProperties.Controls.Add(this.label7);
            this.documentProperties.Controls.Add(this.title);
            this.documentProperties.Controls.Add(this.displayTitle);
            this.documentProperties.Controls.Add(this.label8);
            this.documentProperties.Controls.Add(this.author);
            this.documentProperties.Controls.Add(this.label9);
            this.documentProperties.Controls.Add(this.subject);
            this.documentProperties.Controls.Add(this.label10);
            this.documentProperties.Controls.Add(this.keywords);
            this.documentProperties.Controls.Add(this.label11);
            this.documentProperties.Controls.Add(this.application);
            this.documentProperties.Location = new System.Drawing.Point(4, 22);
            this.documentProperties.Name = "documentProperties";
            this.documentProperties.Size = new System.Drawing.Size(480, 253);
            this.documentProperties.TabIndex = 1;
            this.documentProperties.Text = "Document Properties";
            this.documentProperties.Visible = false;
            // 
            // readerSettingsGroup
            // 
            this.readerSettingsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.readerSettingsGroup.Controls.Add(this.centerWindow);
            this.readerSettingsGroup.Controls.Add(this.hideToolbar);
            this.readerSettingsGroup.Controls.Add(this.fitWindow);
            this.readerSettingsGroup.Controls.Add(this.hideMenubar);
            this.readerSettingsGroup.Controls.Add(this.hideWindowUI);
            this.readerSettingsGroup.Location = new System.Drawing.Point(336, 4);
            this.readerSettingsGroup.Name = "readerSettingsGroup";
            this.readerSettingsGroup.Size = new System.Drawing.Size(136, 184);
            this.readerSettingsGroup.TabIndex = 12;
            this.readerSettingsGroup.TabStop = false;
            this.readerSettingsGroup.Text = "Reader Settings:";
            // 
            // centerWindow
            // 
            this.centerWindow.Location = new System.Drawing.Point(16, 20);
            this.centerWindow.Name = "centerWindow";
            this.centerWindow.Size = new System.Drawing.Size(104, 16);
            this.centerWindow.TabIndex = 0;
            this.centerWindow.Text = "Center Window";
            this.centerWindow.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
            // 
            // hideToolbar
            // 
            this.hideToolbar.Location = new System.Drawing.Point(16, 96);
            this.hideToolbar.Name = "hideToolbar";
            this.hideToolbar.Size = new System.Drawing.Size(104, 16);
            this.hideToolbar.TabIndex = 3;
            this.hideToolbar.Text = "Hide Toolbar";
            this.hideToolbar.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
            // 
            // fitWindow
            // 
            this.fitWindow.Location = new System.Drawing.Point(16, 40);
            this.fitWindow.Name = "fitWindow";
            this.fitWindow.Size = new System.Drawing.Size(104, 16);
            this.fitWindow.TabIndex = 1;
            this.fitWindow.Text = "Fit Window";
            this.fitWindow.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
            // 
            // hideMenubar
            // 
            this.hideMenubar.Location = new System.Drawing.Point(16, 76);
            this.hideMenubar.Name = "hideMenubar";
            this.hideMenubar.Size = new System.Drawing.Size(104, 16);
            this.hideMenubar.TabIndex = 2;
            this.hideMenubar.Text = "Hide Menubar";
            this.hideMenubar.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
            // 
            // hideWindowUI
            // 
            this.hideWindowUI.Location = new System.Drawing.Point(16, 116);
            this.hideWindowUI.Name = "hideWindowUI";
            this.hideWindowUI.Size = new System.Drawing.Size(104, 16);
            this.hideWindowUI.TabIndex = 4;
            this.hideWindowUI.Text = "Hide Controls";
            this.hideWindowUI.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
            // 
            // displayMode
            // 
            this.displayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.displayMode.Location = new System.Drawing.Point(104, 32);
            this.displayMode.Name = "displayMode";
            this.displayMode.Size = new System.Drawing.Size(176, 21);
            this.displayMode.TabIndex = 3;
            this.displayMode.SelectionChangeCommitted += new System.EventHandler(this.displayMode_SelectionChangeCommitted);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Display Mode:";
            // 
            // title
            // 
            this.title.Enabled = false;
            this.title.Location = new System.Drawing.Point(104, 8);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(220, 20);
            this.title.TabIndex = 1;
            this.title.TextChanged += new System.EventHandler(this.options_TextChanged);
            // 
            // displayTitle
            // 
            this.displayTitle.Location = new System.Drawing.Point(8, 12);
            this.displayTitle.Name = "displayTitle";
            this.displayTitle.Size = new System.Drawing.Size(88, 16);
            this.displayTitle.TabIndex = 0;
            this.displayTitle.Text = "Display Title";
            this.displayTitle.CheckedChanged += new System.EventHandler(this.displayTitle_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Author:";
            // 
            // author
            // 
            this.author.Location = new System.Drawing.Point(104, 60);
            this.author.Name = "author";
            this.author.Size = new System.Drawing.Size(220, 20);
            this.author.TabIndex = 5;
            this.author.TextChanged += new System.EventHandler(this.options_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Subject:";
            // 
            // subject
            // 
            this.subject.Location = new System.Drawing.Point(104, 84);
            this.subject.Name = "subject";
            this.subject.Size = new System.Drawing.Size(220, 20);
            this.subject.TabIndex = 7;
            this.subject.TextChanged += new System.EventHandler(this.options_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 112);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Keywords:";
            // 
            // keywords
            // 
            this.keywords.Location = new System.Drawing.Point(104, 108);
            this.keywords.Multiline = true;
            this.keywords.Name = "keywords";
            this.keywords.Size = new System.Drawing.Size(220, 56);
            this.keywords.TabIndex = 9;
            this.keywords.TextChanged += new System.EventHandler(this.options_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 172);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Application:";
            // 
            // application
            // 
            this.application.Location = new System.Drawing.Point(104, 168);
            this.application.Name = "application";
            this.application.Size = new System.Drawing.Size(220, 20);
            this.application.TabIndex = 11;
            this.application.TextChanged += new System.EventHandler(this.options_TextChanged);
            // 
            // embeddedFonts
            // 
            this.embeddedFonts.Controls.Add(this.label12);
            this.embeddedFonts.Controls.Add(this.unselectAll);
            this.embeddedFonts.Controls.Add(this.selectAll);
            this.embeddedFonts.Controls.Add(this.fontList);
            this.embeddedFonts.Controls.Add(this.label4);
            this.embeddedFonts.Location = new System.Drawing.Point(4, 22);
            this.embeddedFonts.Name = "embeddedFonts";
            this.embeddedFonts.Size = new System.Drawing.Size(480, 253);
            this.embeddedFonts.TabIndex = 3;
            this.embeddedFonts.Text = "Embedded Fonts";
            this.embeddedFonts.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(129, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Never embed these fonts:";
            // 
            // unselectAll
            // 
            this.unselectAll.Location = new System.Drawing.Point(312, 96);
            this.unselectAll.Name = "unselectAll";
            this.unselectAll.Size = new System.Drawing.Size(75, 23);
            this.unselectAll.TabIndex = 4;
            this.unselectAll.Text = "&Unselect All";
            this.unselectAll.Click += new System.EventHandler(this.BatchSelection_Click);
            // 
            // selectAll
            // 
            this.selectAll.Location = new System.Drawing.Point(312, 68);
            this.selectAll.Name = "selectAll";
            this.selectAll.Size = new System.Drawing.Size(75, 23);
            this.selectAll.TabIndex = 3;
            this.selectAll.Text = "Select &All";
            this.selectAll.Click += new System.EventHandler(this.BatchSelection_Click);
            // 
            // fontList
            // 
            this.fontList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left))));
            this.fontList.CheckOnClick = true;
            this.fontList.Location = new System.Drawing.Point(8, 64);
            this.fontList.Name = "fontList";
            this.fontList.Size = new System.Drawing.Size(300, 184);
            this.fontList.TabIndex = 2;
            this.fontList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.fontList_ItemCheck);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(464, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "Never embedding any of the fonts used in your documents can reduce the PDF file " +
                "size dramatically if many fonts are used.";
            // 
            // ExportPdfWizardPage
            // 
            this.Controls.Add(this.tabs);
            this.Name = "ExportPdfWizardPage";
            this.Size = new System.Drawing.Size(488, 279);
            this.Load += new System.EventHandler(this.ExportPdfWizardPage_Load);
            this.tabs.ResumeLayout(false);
            this.generalOptions.ResumeLayout(false);
            this.generalOptions.PerformLayout();
            this.metafileGroup.ResumeLayout(false);
            this.metafileGroup.PerformLayout();
            this.documentSecurity.ResumeLayout(false);
            this.documentSecurity.PerformLayout();
            this.permissionsGroup.ResumeLayout(false);
            this.documentProperties.ResumeLayout(false);
            this.documentProperties.PerformLayout();
            this.readerSettingsGroup.ResumeLayout(false);
            this.embeddedFonts.ResumeLayout(false);
            this.embeddedFonts.PerformLayout();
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
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		} 
		#endregion

		#endregion

		/// <summary>
		/// Load reads from whichever instance is current, and every handler writes into it. A
		/// caller replacing it through Export must do so before the page loads.
		/// </summary>
		private PdfExport export = new PdfExport();

		public ExportPdfWizardPage()
		{
			InitializeComponent();

			// The arrays are built after InitializeComponent because the control fields are null
			// until then.
			encryptEnable = new Control[]{use128bit, 
										  permissionsGroup, 
										  ownerPassword, 
										  ownerPasswordConfirm, 
										  userPassword, 
										  userPasswordConfirm};
			
			permissionEnable = new Control[]{allowAccessibleReaders, 
											 allowAssembly, 
											 allowCopy, 
											 allowFillIn, 
											 allowModifyAnnotations,
											 allowModifyContents, 
											 allowPrint};

			use128Enable = new Control[]{allowFillIn,
										 allowAccessibleReaders,
										 allowAssembly};
		}

		#region Properties
		public PdfExport Export
		{
			get {return this.export;}
			set{this.export = value;}
		}

		public WizardButtons EnabledButtons
		{
			// VisibleButtons does not include SaveAs, so the mask yields Back, Cancel, Finish and
			// Next.
			get{return (WizardButtons.Back | WizardButtons.Cancel | WizardButtons.Finish | WizardButtons.Next | WizardButtons.SaveAs) & VisibleButtons;}
		}

		public WizardButtons VisibleButtons
		{
			get{return WizardButtons.Back | WizardButtons.Cancel | WizardButtons.Finish | WizardButtons.Next;}
		}

		public string PageName
		{
			get{return "PDF Export Options";}
		}

		public string PageDescription
		{
			get{return "Specify the details of the document to be exported as a PDF";}
		}

		public string PageHelp
		{
			get{return string.Empty;}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Builds the version dropdown's items. Every name of the PdfVersion enum is looked up in
		/// the embedded XML. Names with no matching element are dropped, and the rest are sorted by
		/// their display text.
		/// </summary>
		private ILookupItem[] TranslatePdfVersion()
		{
			Assembly __assembly = Assembly.GetExecutingAssembly();

			XmlDocument xmlDoc;
			using(System.IO.Stream strm = __assembly.GetManifestResourceStream("SolneLio.Common.ReportingExport.UI.Desktop.PdfVersion.xml"))
			{
				//Load XmlDocument
				xmlDoc = new XmlDocument();
				xmlDoc.Load(strm);

				ArrayList list = new ArrayList();

				foreach (string value in Enum.GetNames(typeof(PdfVersion)))
				{
					// For an enum name N, this selects the root's PdfVersion child whose value
					// attribute equals N. Both the XPath comparison and the Enum.Parse call below
					// are case-sensitive, so the attribute must match the enum name exactly.
					XmlElement element = (XmlElement)xmlDoc.DocumentElement.SelectSingleNode
						(string.Format("PdfVersion[@value = '{0}']",value));

					if (null != element)
					{
						// The item's Value is the parsed enum member and its Display is the
						// element's display attribute. These are the two members the combo box
						// binds to in Load.
						ILookupItem item = new LookupItem(Enum.Parse(typeof(DataDynamics.ActiveReports.Export.Pdf.PdfVersion),value),element.GetAttribute("display"));
						
						//Add element to LookupItem Collection
						list.Add(item);
					}
				}

				//Sort
				list.Sort(new SingleSort("Display"));

				// The result is a typed array so that it can serve directly as a DataSource.
				return (ILookupItem[]) list.ToArray(typeof(ILookupItem));
			}

		}
		#endregion

		#region IWizardPageControl Implementation

		/// <summary>
		/// Activation only raises the Activated event.
		/// </summary>
		public void Activate()
		{
			OnActivated();
		}

		public event EventHandler Activated;

		protected virtual void OnActivated()
		{
			if(this.Activated != null)
				this.Activated(this, EventArgs.Empty);
		}

		public event PageStateChanged StateChanged;
		
		protected virtual void OnPageStateChanged () 
		{
			if(StateChanged != null)
				StateChanged (this, new PageStateChangedEventArgs ()); 
		}
		#endregion

		#region UI Events

		/// <summary>
		/// Each DataSource is bound before its SelectedValue is set, because setting SelectedValue
		/// on an unbound combo has nothing to match. SelectionChangeCommitted is raised only by
		/// user selection, so these assignments do not write back. Setting Checked and Text does
		/// raise CheckedChanged and TextChanged, so those handlers run here and write the same
		/// values back. They also apply the enable cascades, for example for encryptDocument.
		/// </summary>
		private void ExportPdfWizardPage_Load(object sender, System.EventArgs e)
		{
			// PDF Version
			version.DataSource = TranslatePdfVersion();
			version.DisplayMember = "Display";
			version.ValueMember = "Value";

			// Image Quality
			imageQuality.DataSource = Lookup.ToLookup(typeof(ImageQuality));
			imageQuality.DisplayMember = "Display";
			imageQuality.ValueMember = "Value";
			
			// Image Resolution
			imageResolution.DataSource = Lookup.ToLookup(typeof(PdfImageResolution));
			imageResolution.DisplayMember = "Display";
			imageResolution.ValueMember = "Value";
			
			// Set Selected values
			version.SelectedValue = this.Export.Version;
			imageQuality.SelectedValue = this.Export.ImageQuality;
			// The int is cast to the enum because SelectedValue matches items by equality, and a
			// boxed int would not equal a boxed PdfImageResolution.
			imageResolution.SelectedValue = (PdfImageResolution)this.Export.ImageResolution;
			convertMetaToPng.Checked = this.Export.ConvertMetaToPng;
			exportBookmarks.Checked = this.Export.ExportBookmarks;
			encryptDocument.Checked = this.Export.Security.Encrypt;

			// Display Modes
			displayMode.DataSource = Lookup.ToLookup(typeof(DisplayMode));
			displayMode.DisplayMember = "Display";
			displayMode.ValueMember = "Value";
			displayMode.SelectedValue = this.Export.Options.DisplayMode;

			displayTitle.Checked = this.Export.Options.DisplayTitle;
			title.Text = this.Export.Options.Title;
			author.Text = this.Export.Options.Author;
			subject.Text = this.Export.Options.Subject;
			keywords.Text = this.Export.Options.Keywords;
			application.Text = this.Export.Options.Application;									
			
			centerWindow.Checked = this.Export.Options.CenterWindow;
			fitWindow.Checked = this.Export.Options.FitWindow;
			hideMenubar.Checked = this.Export.Options.HideMenubar;
			hideToolbar.Checked = this.Export.Options.HideToolbar;
			hideWindowUI.Checked = this.Export.Options.HideWindowUI;

			// Fonts
			LoadFontListDelegate loadDlg = new LoadFontListDelegate(LoadFontList);
			// Runs LoadFontList on a thread-pool thread, so Load returns before any font appears
			// in the list.
			loadDlg.BeginInvoke(null,null);
		}

		/// <summary>
		/// This runs off the UI thread. It reads only the export string and the installed fonts,
		/// and it posts each control change through this.BeginInvoke. For example, "Arial;Courier
		/// New" splits into two names, and only families with exactly those names start checked.
		/// </summary>
		private void LoadFontList()
		{
			string fontString = this.Export.NeverEmbedFonts; 
			ArrayList fonts = new ArrayList(fontString.Split(';'));
			AddFontToListDelegate addDlg = new AddFontToListDelegate(AddFontToList);
			
			System.Drawing.Text.InstalledFontCollection col = new System.Drawing.Text.InstalledFontCollection();
			foreach(FontFamily family in col.Families)
			{
				this.BeginInvoke(addDlg, new object[]{family, fonts.Contains(family.Name)});
			}
		}

		private void AddFontToList(System.Drawing.FontFamily family, bool select)
		{
			int temp = this.fontList.Items.Add(family.Name);
			// This raises ItemCheck, so fontList_ItemCheck runs for each added font. A font that
			// is already listed is not added again, and removing an absent name does nothing, so
			// the stored string keeps its entries.
			this.fontList.SetItemChecked(temp, select);
		}

		/// <summary>
		/// Disabling permissionsGroup also makes its children report Enabled as false.
		/// permission_StateChanged checks that property as well as Checked.
		/// </summary>
		private void encryptDocument_CheckedChanged(object sender, System.EventArgs e)
		{
			foreach(Control ctrl in this.encryptEnable)
			{
				ctrl.Enabled = encryptDocument.Checked;
			}
			this.Export.Security.Encrypt = encryptDocument.Checked;
		}

		private void use128bit_CheckedChanged(object sender, System.EventArgs e)
		{
			// Enable/Disable certain permissions on change of 128bit encryption
			foreach(Control c in this.use128Enable)
			{
				// Enabling or disabling these three raises their EnabledChanged, so
				// permission_StateChanged recomputes the flags before Use128Bit is stored.
				c.Enabled = (!readOnly.Checked && use128bit.Checked);
			}
			this.Export.Security.Use128Bit = use128bit.Checked;
		}

		private void readOnly_CheckedChanged(object sender, System.EventArgs e)
		{
			// The first loop enables all seven permissions when read-only is cleared. The second
			// loop then disables the three 128-bit ones again unless use128bit is checked. For
			// example, with read-only cleared and 40-bit encryption, Print, Copy, Modify Contents
			// and Modify Annotations become usable.
			foreach(Control c in this.permissionEnable)
			{
				c.Enabled = !readOnly.Checked;
			}
			foreach(Control c in this.use128Enable)
			{
				c.Enabled = (!readOnly.Checked && use128bit.Checked);
			}

			// The enable changes above have already recomputed the permissions through
			// EnabledChanged. This line makes sure read-only ends with no flags at all.
			if(readOnly.Checked) // Reset to no permissions
				Export.Security.Permissions = 0;
		}

		private void ownerPasswordConfirm_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty confirm box skips the comparison, so Validated then stores an empty owner
			// password. The owner password is taken from the confirm box, not from the first box.
			if(ownerPasswordConfirm.Text.Length > 0 && ownerPassword.Text != ownerPasswordConfirm.Text)
			{
				// Cancelling keeps the focus in the confirm box until the two entries match or the
				// confirm box is cleared.
				e.Cancel = true;
				MessageBox.Show(this, "Owner Passwords don't match", "Confirm Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				ownerPasswordConfirm.SelectAll();
			}
		}

		private void ownerPasswordConfirm_Validated(object sender, System.EventArgs e)
		{
			this.Export.Security.OwnerPassword = ownerPasswordConfirm.Text;
		}

		private void userPasswordConfirm_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same rule as for the owner password. An empty confirm box passes, and only the
			// confirm box's text is stored.
			if(userPasswordConfirm.Text.Length > 0 && userPassword.Text != userPasswordConfirm.Text)
			{
				e.Cancel = true;
				MessageBox.Show(this, "User Passwords don't match", "Confirm Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				userPasswordConfirm.SelectAll();
			}
		}

		private void userPasswordConfirm_Validated(object sender, System.EventArgs e)
		{
			this.Export.Security.UserPassword = userPasswordConfirm.Text;
		}

		/// <summary>
		/// The flags are rebuilt from scratch on every check or enable change, so a box that is
		/// unchecked or disabled drops out. For example, with Print and Copy checked and 40-bit
		/// encryption, the result is AllowCopy | AllowPrint. Any checked 128-bit-only boxes are
		/// ignored.
		/// </summary>
		private void permission_StateChanged(object sender, System.EventArgs e)
		{
			this.Export.Security.Permissions = 0;
				
			if(!readOnly.Checked)
			{
				if(allowCopy.Checked && allowCopy.Enabled)
					Export.Security.Permissions |= PdfPermissions.AllowCopy;
				
				if(allowModifyAnnotations.Checked && allowModifyAnnotations.Enabled)
					Export.Security.Permissions |= PdfPermissions.AllowModifyAnnotations;
				
				if(allowModifyContents.Checked && allowModifyContents.Enabled)
					Export.Security.Permissions |= PdfPermissions.AllowModifyContents;

				if(allowPrint.Checked && allowPrint.Enabled)
					Export.Security.Permissions |= PdfPermissions.AllowPrint;
					
				if(use128bit.Checked && use128bit.Enabled)
				{
					if(allowAccessibleReaders.Checked && allowAccessibleReaders.Enabled)
						Export.Security.Permissions |= PdfPermissions.AllowAccessibleReaders;
					
					if(allowAssembly.Checked && allowAssembly.Enabled)
						Export.Security.Permissions |= PdfPermissions.AllowAssembly;
					
					if(allowFillIn.Checked && allowFillIn.Enabled)
						Export.Security.Permissions |= PdfPermissions.AllowFillIn;
				}
			}
		}

		private void displayTitle_CheckedChanged(object sender, System.EventArgs e)
		{
			title.Enabled = displayTitle.Checked;
			Export.Options.DisplayTitle = displayTitle.Checked;
		}

		private void generalOptions_Changed(object sender, System.EventArgs e)
		{
			// One handler serves five controls and picks the field to update by comparing the
			// sender.
			if(sender == this.version)
				Export.Version = (PdfVersion)version.SelectedValue;
			else if(sender == this.imageQuality)
				Export.ImageQuality = (ImageQuality)imageQuality.SelectedValue;
			else if(sender == this.imageResolution)
				Export.ImageResolution = Convert.ToInt32(imageResolution.SelectedValue);
			else if(sender == this.convertMetaToPng)
				Export.ConvertMetaToPng = convertMetaToPng.Checked;
			else if(sender == this.exportBookmarks)
				Export.ExportBookmarks = exportBookmarks.Checked;
		}

		private void displayMode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			Export.Options.DisplayMode = (DisplayMode)displayMode.SelectedValue;
		}

		private void options_TextChanged(object sender, System.EventArgs e)
		{
			// Each text box writes its text to the matching option on every keystroke.
			if(sender == this.title)
			{
				Export.Options.Title = title.Text;
			}
			else if(sender == this.author)
			{
				Export.Options.Author = author.Text;
			}
			else if(sender == this.subject)
			{
				Export.Options.Subject = subject.Text;
			}
			else if(sender == this.keywords)
			{
				Export.Options.Keywords = keywords.Text;
			}
			else if(sender == this.application)
			{
				Export.Options.Application = application.Text;
			}
		}		

		private void options_CheckedChanged(object sender, System.EventArgs e)
		{
			if(sender == this.centerWindow)
			{
				Export.Options.CenterWindow = centerWindow.Checked;
			}
			else if(sender == this.fitWindow)
			{
				Export.Options.FitWindow = fitWindow.Checked;
			}
			else if(sender == this.hideMenubar)
			{
				Export.Options.HideMenubar = hideMenubar.Checked;
			}
			else if(sender == this.hideToolbar)
			{
				Export.Options.HideToolbar = hideToolbar.Checked;
			}
			else if(sender == this.hideWindowUI)
			{
				Export.Options.HideWindowUI = hideWindowUI.Checked;
			}
		}

		//Select or unselect all items
		private void BatchSelection_Click(object sender, EventArgs e)
		{
			// Each SetItemChecked raises ItemCheck, so the never-embed string is updated one font
			// at a time.
			if (sender.Equals(selectAll))
			{
				//Select all
				for(int x=0; x<fontList.Items.Count; x++)
				{
					fontList.SetItemChecked(x, true);
				}
			}
			else if (sender.Equals(unselectAll))
			{
				//Deselect all
				foreach (int index in fontList.CheckedIndices)
				{
					fontList.SetItemChecked(index, false);
				}
			}
		}

		//Adds or removes item from neverEmbed string
		private void fontList_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			// ItemCheck fires before the check state changes, so the handler uses e.NewValue
			// rather than the current state. For example, with "Arial;Tahoma" stored, unchecking
			// Tahoma leaves "Arial". Checking Verdana then gives "Arial;Verdana".
			string neverEmbed = this.Export.NeverEmbedFonts;
			ArrayList fonts = new ArrayList(neverEmbed.Split(';'));

			string item = fontList.Items[e.Index].ToString();
			if(e.NewValue == CheckState.Checked)
			{
				if(!fonts.Contains(item))
				{
					fonts.Add(item);
				}
			}
			else
			{
				fonts.Remove(item);
			}
			this.Export.NeverEmbedFonts = string.Join(";",(string[]) fonts.ToArray(typeof(string)));
		}
		#endregion
	}
}
