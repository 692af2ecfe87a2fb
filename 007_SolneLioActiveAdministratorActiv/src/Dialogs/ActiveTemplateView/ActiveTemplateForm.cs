/*
 * Provides a modal dialog for editing a permission template: a name and description, an
 * object-class filter, a list of schema classes, the permissions available for the chosen class,
 * and the permissions already in the template. The form holds no template logic. User actions
 * become the ViewLoaded, ObjectClassesFilterSelected, SchemaDescriptorSelected and CommandRaised
 * events, and listeners read the selections back through properties and fill the lists through the
 * Add methods. Window size, position, state and splitter distances are restored from application
 * settings on Load and saved on every close. Until Load finishes, changing the filter or schema
 * selection raises no events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.Helpers;
using SolneLio.Active_Administrator.Common.Schema;
using SolneLio.Active_Administrator.Common.UI;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;
using SolneLio.Active_Administrator.Common.UI.Dialogs;



namespace SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.ActiveTemplateView
{
   public class ActiveTemplateForm : AAFormBase, IActiveTemplateView
   {

      #region Events

      /// <summary>
      /// Each event starts with an empty delegate, so the On methods can raise it without a null
      /// check even when nothing has subscribed.
      /// </summary>
      public event EventHandler<EventArgs> ViewLoaded = delegate {};
      public event EventHandler<EventArgs> ObjectClassesFilterSelected = delegate { };
      public event EventHandler<EventArgs> SchemaDescriptorSelected = delegate { };
      public event EventHandler<CommandEventArgs> CommandRaised = delegate { };

      #endregion


      #region Private Member

      /// <summary>
      /// Set to true near the end of Load; while false, the filter combo and the schema list do not
      /// forward selection changes.
      /// </summary>
      bool m_loaded;
      private System.ComponentModel.IContainer components;
      private Infragistics.Win.Misc.UltraGroupBox gbInformation;
      private Infragistics.Win.Misc.UltraLabel lbName;
      private Infragistics.Win.Misc.UltraLabel lbDescription;
      private Infragistics.Win.UltraWinEditors.UltraTextEditor teName;
      private Infragistics.Win.UltraWinEditors.UltraTextEditor teDescription;
      private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager;
      private System.Windows.Forms.Panel panel3;
      private Infragistics.Win.Misc.UltraButton btnSave;
      private Infragistics.Win.Misc.UltraButton btnSaveAsNew;
      private Infragistics.Win.Misc.UltraButton btnCancel;
      private SplitContainer scHorizontal;
      private UltraGroupBox gbPermission;
      private UltraListView lvPermission;
      private Infragistics.Win.Misc.UltraGroupBox gbAppliesTo;
      private Infragistics.Win.UltraWinListView.UltraListView lvSchemas;
      private Infragistics.Win.UltraWinEditors.UltraComboEditor ceObjectTypes;
      private Infragistics.Win.Misc.UltraGroupBox gbEffectivePermissions;
      private Infragistics.Win.UltraWinListView.UltraListView lvTemplatePermissions;
      private System.Windows.Forms.Panel panel2;
      private Infragistics.Win.Misc.UltraButton btnAddDelete;
      private Infragistics.Win.Misc.UltraButton btnAddCreate;
      private Infragistics.Win.Misc.UltraButton btnRemove;
      private Infragistics.Win.Misc.UltraButton btnAddDeny;
      private Infragistics.Win.Misc.UltraButton btnAddAllow;
      private SplitContainer scVertical;
      #endregion


      #region Constructor

		public ActiveTemplateForm()
		{
			this.InitializeComponent();
          // The schema pane of the vertical splitter keeps at least 200 and the permission pane at
          // least 400, which fits the designer width of 752.
          this.scVertical.Panel1MinSize = 200;
          this.scVertical.Panel2MinSize = 400;
          this.lvSchemas.ViewSettingsList.ImageList = FrameworkManager.Instance.ActiveDirectoryImageList;
		}

       #endregion


       #region UI Events

      /// <summary>
      /// Order matters: saved layout is restored first, then ViewLoaded lets listeners fill the
      /// controls while m_loaded is still false, so that filling raises no selection events;
      /// afterwards one filter-selected event is raised for whatever filter ended up selected.
      /// </summary>
      private void ActiveTemplateNewForm_Load(object sender, EventArgs e)
      {

          RestoreState();

          OnViewLoaded();
          this.teName.Focus();
          this.m_loaded = true;
          OnObjectTypeSelected();
      }

      /// <summary>
      /// Runs on every close, Cancel included, so the layout is saved whatever the dialog result.
      /// </summary>
      private void ActiveTemplateNewForm_FormClosing(object sender, FormClosingEventArgs e)
      {
          BackupState();
      }

      /// <summary>
      /// Ignored until Load has finished.
      /// </summary>
      private void ceAppliesTo_SelectionChanged(object sender, System.EventArgs e)
      {
          if (m_loaded)
              OnObjectTypeSelected();
      }

      /// <summary>
      /// Asks listeners to load the permissions for the newly selected class, then enables Add
      /// Create and Add Delete, which AddSchemaClasses disables.
      /// </summary>
      private void lvSchemas_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
      {
          if (m_loaded)
          {
              OnSchemaDescriptorSelected();
              SetupCreateDeleteButtons(true);
          }
      }
      /// <summary>
      /// Any selection change enables Remove; only RemoveSelectedTemplatePermissions disables it
      /// again.
      /// </summary>
      private void lvTemplatePermissions_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
      {
          this.btnRemove.Enabled = true;
      }

      private void lvPermission_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
      {
          this.SetupAllowDenyButtons(true);
      }

      /// <summary>
      /// Double-clicking an available permission acts the same as pressing Add Allow.
      /// </summary>
      private void lvPermission_ItemDoubleClick(object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e)
      {
         OnCommandRaised(ActiveTemplateCommand.AddAllowPermission);
      }

      private void btnAddAllow_Click(object sender, EventArgs e)
      {
          OnCommandRaised(ActiveTemplateCommand.AddAllowPermission);
      }

      private void btnAddDeny_Click(object sender, EventArgs e)
      {
          OnCommandRaised(ActiveTemplateCommand.AddDenyPermission);
      }

      private void btnAddCreate_Click(object sender, EventArgs e)
      {
         OnCommandRaised(ActiveTemplateCommand.AddCreatePermission);
      }

      private void btnAddDelete_Click(object sender, EventArgs e)
      {
         OnCommandRaised(ActiveTemplateCommand.AddDeletePermission);
      }

      private void btnRemove_Click(object sender, EventArgs e)
      {
         OnCommandRaised(ActiveTemplateCommand.RemovePermission);
      }

      private void btnSave_Click(object sender, System.EventArgs e)
      {
         OnCommandRaised(ActiveTemplateCommand.Save);
      }

      private void btnSaveAsNew_Click(object sender, System.EventArgs e)
      {
         OnCommandRaised(ActiveTemplateCommand.SaveAsNew);
      }

      /// <summary>
      /// Setting DialogResult ends the modal loop, so ShowView returns false.
      /// </summary>
      private void btnCancel_Click(object sender, System.EventArgs e)
      {
          this.DialogResult = DialogResult.Cancel;
      }
      #endregion


      #region IActiveTemplateView Properties Implementation

      public string Caption
      {
         set { this.Text = value; }
      }

      public bool SaveAsCommandEnabled
      {
         set { this.btnSaveAsNew.Enabled = value; }
      }

      public string TemplateName
      {
         get { return this.teName.Text; }
         set { this.teName.Text = value; }
      }

      public string TemplateDescription
      {
         get { return this.teDescription.Text; }
         set { this.teDescription.Text = value; }
      }

      public string SelectedObjectClassesFilter
      {
         // Returns the DataValue of the selected ValueListItem; the items are built from the
         // filter strings by CreateComboEditorItem, so the cast to string holds, but an item must
         // be selected.
         get { return (string)this.ceObjectTypes.SelectedItem.DataValue; }
         // Selects the item that FindString finds for the given text.
         set { int index = this.ceObjectTypes.FindString(value); this.ceObjectTypes.SelectedIndex = index; }
      }

      public SchemaClass SelectedSchemaClass
      {
          // Returns the Tag stored by CreateListViewItem, so callers get back the same objects
          // they passed to the Add methods.
          get { return this.lvSchemas.GetSelectedTag<SchemaClass>();}
      }

      public ICollection<PotentialPermission> SelectedPotentialPermissions
      {
          get { return this.lvPermission.GetSelectedTags<PotentialPermission>(); }
      }

      public ICollection<TemplatePermission> SelectedTemplatePermissions
      {
         get { return this.lvTemplatePermissions.GetSelectedTags<TemplatePermission>(); }
      }
      #endregion


      #region IActiveTemplateView Methods Implementation

      public void AddObjectClassesFilters(IEnumerable<string> objectClassesFilters)
      {
          this.ceObjectTypes.AddItems(objectClassesFilters, CreateComboEditorItem);
      }

      public void AddSchemaClasses(IEnumerable<SchemaClass> schemaClassess)
      {
         // The schema list is shown only when AddItems returns true, and Add Create and Add Delete
         // stay disabled until the user picks a class.
         this.lvSchemas.Visible = this.lvSchemas.AddItems(schemaClassess, CreateListViewItem);
         this.SetupCreateDeleteButtons(false);
      }

      public void AddPotentialPermissions(IEnumerable<PotentialPermission> permissions)
      {
          this.lvPermission.AddItems(permissions, CreateListViewItem);
          // Add Allow and Add Deny stay disabled until the user selects one of the new
          // permissions.
          SetupAllowDenyButtons(false);
      }

      public void AddTemplatePermissions(IEnumerable<TemplatePermission> templatePermissions)
      {
          this.lvTemplatePermissions.AddItems(templatePermissions, CreateListViewItem, false);
      }

      public void RemoveSelectedTemplatePermissions()
      {
          this.lvTemplatePermissions.RemoveSelectedItems();
          // The removed items were the selection, so nothing is left to remove until a new
          // selection is made.
          this.btnRemove.Enabled = false;
      }

      private void OnViewLoaded()
      {
          ViewLoaded(this, EventArgs.Empty);
      }

      private void OnObjectTypeSelected()
      {
          ObjectClassesFilterSelected(this, EventArgs.Empty);
      }

      private void OnSchemaDescriptorSelected()
      {
          SchemaDescriptorSelected(this, EventArgs.Empty);
      }

      private void OnCommandRaised(ActiveTemplateCommand command)
      {
          CommandRaised(this, new CommandEventArgs(command));
      }
     
      #endregion
 

      #region IView Methods Implementation

      /// <summary>
      /// Blocks until the dialog closes, then disposes the form, so each instance can be shown only
      /// once; returns true only when HideView set the result to OK.
      /// </summary>
      public bool ShowView()
      {
          var result = this.ShowDialog();
          this.Dispose();
         return result == System.Windows.Forms.DialogResult.OK;
      }

      public void HideView()
      {
          // Setting DialogResult closes the modal dialog and makes ShowView return true.
          this.DialogResult = System.Windows.Forms.DialogResult.OK;
      }
      #endregion


      #region IMessageDisplay Members

      public bool Confirm(string confirmationText)
      {
          var result = MessageBox.Show(confirmationText, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
          // Returns true only for Yes; No or closing the box counts as false.
          return result == System.Windows.Forms.DialogResult.Yes;
      }

      public void ShowError(string errorText)
      {
          MessageBox.Show(errorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      public void ShowException(Exception ex)
      {
          UIException.Show(ex);
      }
      #endregion
 

      #region Private Methods

      private void RestoreState()
      {
          // A saved location of (-1, -1) marks settings with no saved layout: the form then uses
          // the Windows default location and keeps the designer size and splitter distances.
          Point loc = Properties.Settings.Default.Location;
          if(loc == new Point(-1, -1))
          {
              StartPosition = FormStartPosition.WindowsDefaultLocation;
              return;
          }
          StartPosition = FormStartPosition.Manual;
          this.Location = Properties.Settings.Default.Location;
          this.Size = Properties.Settings.Default.Size;
          // Size and location are applied before the window state, so a form saved as maximized
          // keeps its normal bounds for when it is restored.
          this.WindowState = Properties.Settings.Default.WindowState;

          this.scHorizontal.SplitterDistance = Properties.Settings.Default.HorizontalSplitterDistance;
          this.scVertical.SplitterDistance = Properties.Settings.Default.VerticalSplitterDistance;
       
      }

      private void BackupState()
      {
          Properties.Settings.Default.WindowState = this.WindowState;

          // When the form is maximized or minimized, Size and Location describe that state, so
          // RestoreBounds supplies the normal bounds instead; a form maximized from 800x600 at
          // (100, 100) saves that size and location plus the Maximized state.
          if (WindowState == FormWindowState.Normal)
          {
              Properties.Settings.Default.Size = this.Size;
              Properties.Settings.Default.Location = Location;
          }
          else
          {
              Properties.Settings.Default.Size = this.RestoreBounds.Size;
              Properties.Settings.Default.Location = this.RestoreBounds.Location;
          }
          Properties.Settings.Default.VerticalSplitterDistance = this.scVertical.SplitterDistance;
          Properties.Settings.Default.HorizontalSplitterDistance = this.scHorizontal.SplitterDistance;
          // Writes the settings to storage so the layout is still there the next time the dialog
          // opens.
          Properties.Settings.Default.Save(); 
      }

      private void SetupCreateDeleteButtons(bool enable)
      {
          // Create and Delete are always enabled or disabled together.
          this.btnAddDelete.Enabled = this.btnAddCreate.Enabled = enable;
      }

      private void SetupAllowDenyButtons(bool enable)
      {
          // Allow and Deny are always enabled or disabled together.
          this.btnAddAllow.Enabled = this.btnAddDeny.Enabled = enable;
      }

      private ValueListItem CreateComboEditorItem(string item)
      {
          // The string becomes the item's data value, which SelectedObjectClassesFilter reads
          // back.
          return new ValueListItem(item);
      }
  
      /// <summary>
      /// Shows the class display name, keeps the class as the Tag for SelectedSchemaClass, and
      /// picks the icon from the LDAP name.
      /// </summary>
      private UltraListViewItem CreateListViewItem(SchemaClass schemaClass)
      {
          var item = new UltraListViewItem();
          item.Value = schemaClass.DisplayName;
          item.Tag = schemaClass;
          item.SetADRuntimeIcon(schemaClass.LdapName);
          return item;
      }

      private UltraListViewItem CreateListViewItem(PotentialPermission permission)
      {
          // The main text is the permission name, and the sub-items fill the LDAP Display Name and
          // Type columns in the order they were added to lvPermission.
          var item = new UltraListViewItem(permission.Permission,
              new object[] { permission.LdapName,
              permission.Type.GetDescription() });
          item.Tag = permission;

          // The icon depends on the permission type; StandardCreate and StandardDelete share one
          // icon, and any other type gets no icon here.
          switch (permission.Type)
          {
              case PotentialPermissionType.Extended:
                  item.SetIconKey();
                  break;
              case PotentialPermissionType.StandardAll:
                  item.SetIconProperty();
                  break;
              case PotentialPermissionType.StandardObject:
                  item.SetIconPropertyNew();
                  break;
              case PotentialPermissionType.StandardCreate:
              case PotentialPermissionType.StandardDelete:
                  item.SetIconPropertySpecial();
                  break;
          }
          return item;
      }

      private UltraListViewItem CreateListViewItem(TemplatePermission permission)
      {
          // The main column is Type, followed by the Permission and Applies to sub-item columns
          // defined for lvTemplatePermissions.
          var item = new UltraListViewItem(permission.Type,
              new object[] { permission.Permission,
              permission.AppliesTo });

          item.Tag = permission;
          item.SetIconKey();
          return item;
      }
      #endregion

      private void ActiveTemplateForm_Activated(object sender, EventArgs e)
      {

      }
      #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which owns the tooltip manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the filter combo is a drop-down list, so only the listed filters can
        /// be chosen; the permission buttons start disabled; and btnCancel is the form's
        /// CancelButton, so Esc cancels the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add permission to Delete selected object under delegated OU", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add permission to Create selected object under delegated OU", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("LDAPDisplayName");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Type");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Permission");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn4 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("AppliesTo");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActiveTemplateForm));
            this.gbInformation = new Infragistics.Win.Misc.UltraGroupBox();
            this.teDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.teName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lbName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnAddDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnAddCreate = new Infragistics.Win.Misc.UltraButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnSaveAsNew = new Infragistics.Win.Misc.UltraButton();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.scHorizontal = new System.Windows.Forms.SplitContainer();
            this.scVertical = new System.Windows.Forms.SplitContainer();
            this.gbAppliesTo = new Infragistics.Win.Misc.UltraGroupBox();
            this.lvSchemas = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ceObjectTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gbPermission = new Infragistics.Win.Misc.UltraGroupBox();
            this.lvPermission = new Infragistics.Win.UltraWinListView.UltraListView();
            this.gbEffectivePermissions = new Infragistics.Win.Misc.UltraGroupBox();
            this.lvTemplatePermissions = new Infragistics.Win.UltraWinListView.UltraListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            this.btnAddDeny = new Infragistics.Win.Misc.UltraButton();
            this.btnAddAllow = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbInformation)).BeginInit();
            this.gbInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName)).BeginInit();
            this.panel3.SuspendLayout();
            this.scHorizontal.Panel1.SuspendLayout();
            this.scHorizontal.Panel2.SuspendLayout();
            this.scHorizontal.SuspendLayout();
            this.scVertical.Panel1.SuspendLayout();
            this.scVertical.Panel2.SuspendLayout();
            this.scVertical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAppliesTo)).BeginInit();
            this.gbAppliesTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvSchemas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceObjectTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPermission)).BeginInit();
            this.gbPermission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvPermission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbEffectivePermissions)).BeginInit();
            this.gbEffectivePermissions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvTemplatePermissions)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInformation
            // 
            this.gbInformation.Controls.Add(this.teDescription);
            this.gbInformation.Controls.Add(this.teName);
            this.gbInformation.Controls.Add(this.lbDescription);
            this.gbInformation.Controls.Add(this.lbName);
            this.gbInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbInformation.Location = new System.Drawing.Point(0, 0);
            this.gbInformation.Name = "gbInformation";
            this.gbInformation.Size = new System.Drawing.Size(752, 75);
            this.gbInformation.TabIndex = 0;
            this.gbInformation.Text = "Template information:";
            // 
            // teDescription
            // 
            this.teDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.teDescription.Location = new System.Drawing.Point(129, 44);
            this.teDescription.Name = "teDescription";
            this.teDescription.Size = new System.Drawing.Size(613, 21);
            this.teDescription.TabIndex = 3;
            // 
            // teName
            // 
            this.teName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.teName.Location = new System.Drawing.Point(128, 15);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(612, 21);
            this.teName.TabIndex = 2;
            // 
            // lbDescription
            // 
            this.lbDescription.Location = new System.Drawing.Point(12, 48);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(100, 23);
            this.lbDescription.TabIndex = 1;
            this.lbDescription.Text = "Description:";
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(12, 19);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(100, 23);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Name:";
            // 
            // ultraToolTipManager
            // 
            this.ultraToolTipManager.ContainingControl = this;
            // 
            // btnAddDelete
            // 
            this.btnAddDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAddDelete.Enabled = false;
            this.btnAddDelete.Location = new System.Drawing.Point(0, 92);
            this.btnAddDelete.Name = "btnAddDelete";
            this.btnAddDelete.Size = new System.Drawing.Size(200, 23);
            this.btnAddDelete.TabIndex = 4;
            this.btnAddDelete.Text = "Add D&elete Permission";
            ultraToolTipInfo1.ToolTipText = "Add permission to Delete selected object under delegated OU";
            this.ultraToolTipManager.SetUltraToolTip(this.btnAddDelete, ultraToolTipInfo1);
            this.btnAddDelete.Click += new System.EventHandler(this.btnAddDelete_Click);
            // 
            // btnAddCreate
            // 
            this.btnAddCreate.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAddCreate.Enabled = false;
            this.btnAddCreate.Location = new System.Drawing.Point(0, 69);
            this.btnAddCreate.Name = "btnAddCreate";
            this.btnAddCreate.Size = new System.Drawing.Size(200, 23);
            this.btnAddCreate.TabIndex = 3;
            this.btnAddCreate.Text = "Add &Create Permission";
            ultraToolTipInfo2.ToolTipText = "Add permission to Create selected object under delegated OU";
            this.ultraToolTipManager.SetUltraToolTip(this.btnAddCreate, ultraToolTipInfo2);
            this.btnAddCreate.Click += new System.EventHandler(this.btnAddCreate_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnSaveAsNew);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 460);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(752, 33);
            this.panel3.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(700, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(49, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveAsNew
            // 
            this.btnSaveAsNew.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveAsNew.AutoSize = true;
            this.btnSaveAsNew.Location = new System.Drawing.Point(563, 6);
            this.btnSaveAsNew.Name = "btnSaveAsNew";
            this.btnSaveAsNew.Size = new System.Drawing.Size(131, 24);
            this.btnSaveAsNew.TabIndex = 1;
            this.btnSaveAsNew.Text = "Save as New Template";
            this.btnSaveAsNew.Click += new System.EventHandler(this.btnSaveAsNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.AutoSize = true;
            this.btnSave.Location = new System.Drawing.Point(467, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 24);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save Template";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // scHorizontal
            // 
            this.scHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scHorizontal.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scHorizontal.Location = new System.Drawing.Point(0, 75);
            this.scHorizontal.Name = "scHorizontal";
            this.scHorizontal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scHorizontal.Panel1
            // 
            this.scHorizontal.Panel1.Controls.Add(this.scVertical);
            this.scHorizontal.Panel1MinSize = 245;
            // 
            // scHorizontal.Panel2
            // 
            this.scHorizontal.Panel2.AutoScroll = true;
            this.scHorizontal.Panel2.Controls.Add(this.gbEffectivePermissions);
            this.scHorizontal.Panel2MinSize = 130;
            this.scHorizontal.Size = new System.Drawing.Size(752, 385);
            this.scHorizontal.SplitterDistance = 246;
            this.scHorizontal.TabIndex = 6;
            // 
            // scVertical
            // 
            this.scVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scVertical.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scVertical.Location = new System.Drawing.Point(0, 0);
            this.scVertical.Name = "scVertical";
            // 
            // scVertical.Panel1
            // 
            this.scVertical.Panel1.Controls.Add(this.gbAppliesTo);
            // 
            // scVertical.Panel2
            // 
            this.scVertical.Panel2.Controls.Add(this.gbPermission);
            this.scVertical.Size = new System.Drawing.Size(752, 246);
            this.scVertical.SplitterDistance = 200;
            this.scVertical.TabIndex = 1;
            // 
            // gbAppliesTo
            // 
            this.gbAppliesTo.Controls.Add(this.lvSchemas);
            this.gbAppliesTo.Controls.Add(this.ceObjectTypes);
            this.gbAppliesTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAppliesTo.Location = new System.Drawing.Point(0, 0);
            this.gbAppliesTo.Name = "gbAppliesTo";
            this.gbAppliesTo.Size = new System.Drawing.Size(200, 246);
            this.gbAppliesTo.TabIndex = 2;
            this.gbAppliesTo.Text = "Applies to:";
            // 
            // lvSchemas
            // 
            this.lvSchemas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSchemas.ItemSettings.HideSelection = false;
            this.lvSchemas.Location = new System.Drawing.Point(3, 37);
            this.lvSchemas.Name = "lvSchemas";
            this.lvSchemas.Size = new System.Drawing.Size(194, 206);
            this.lvSchemas.TabIndex = 1;
            this.lvSchemas.Text = "ultraListView1";
            this.lvSchemas.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.lvSchemas.ViewSettingsList.MultiColumn = false;
            this.lvSchemas.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.lvSchemas_ItemSelectionChanged);
            // 
            // ceObjectTypes
            // 
            this.ceObjectTypes.Dock = System.Windows.Forms.DockStyle.Top;
            this.ceObjectTypes.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ceObjectTypes.Location = new System.Drawing.Point(3, 16);
            this.ceObjectTypes.Name = "ceObjectTypes";
            this.ceObjectTypes.Size = new System.Drawing.Size(194, 21);
            this.ceObjectTypes.TabIndex = 0;
            this.ceObjectTypes.SelectionChanged += new System.EventHandler(this.ceAppliesTo_SelectionChanged);
            // 
            // gbPermission
            // 
            this.gbPermission.Controls.Add(this.lvPermission);
            this.gbPermission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPermission.Location = new System.Drawing.Point(0, 0);
            this.gbPermission.Name = "gbPermission";
            this.gbPermission.Size = new System.Drawing.Size(548, 246);
            this.gbPermission.TabIndex = 4;
            this.gbPermission.Text = "Permission:";
            // 
            // lvPermission
            // 
            this.lvPermission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPermission.ItemSettings.HideSelection = false;
            this.lvPermission.Location = new System.Drawing.Point(3, 16);
            this.lvPermission.MainColumn.Key = "DisplayName";
            this.lvPermission.MainColumn.Text = "Display Name";
            this.lvPermission.MainColumn.Width = 150;
            this.lvPermission.Name = "lvPermission";
            this.lvPermission.Size = new System.Drawing.Size(542, 227);
            ultraListViewSubItemColumn1.Key = "LDAPDisplayName";
            ultraListViewSubItemColumn1.Text = "LDAP Display Name";
            ultraListViewSubItemColumn1.Width = 150;
            ultraListViewSubItemColumn2.Key = "Type";
            ultraListViewSubItemColumn2.Text = "Type";
            ultraListViewSubItemColumn2.Width = 100;
            this.lvPermission.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2});
            this.lvPermission.TabIndex = 0;
            this.lvPermission.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            this.lvPermission.ViewSettingsDetails.ColumnHeaderAppearance = appearance3;
            this.lvPermission.ViewSettingsDetails.ColumnHeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.lvPermission.ViewSettingsDetails.FullRowSelect = true;
            this.lvPermission.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.lvPermission_ItemSelectionChanged);
            this.lvPermission.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.lvPermission_ItemDoubleClick);
            // 
            // gbEffectivePermissions
            // 
            this.gbEffectivePermissions.Controls.Add(this.lvTemplatePermissions);
            this.gbEffectivePermissions.Controls.Add(this.panel2);
            this.gbEffectivePermissions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEffectivePermissions.Location = new System.Drawing.Point(0, 0);
            this.gbEffectivePermissions.Name = "gbEffectivePermissions";
            this.gbEffectivePermissions.Size = new System.Drawing.Size(752, 135);
            this.gbEffectivePermissions.TabIndex = 8;
            this.gbEffectivePermissions.Text = "Effective Template Permissions";
            // 
            // lvTemplatePermissions
            // 
            this.lvTemplatePermissions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTemplatePermissions.ItemSettings.HideSelection = false;
            this.lvTemplatePermissions.Location = new System.Drawing.Point(203, 16);
            this.lvTemplatePermissions.MainColumn.Key = "Type";
            this.lvTemplatePermissions.MainColumn.Text = "Type:";
            this.lvTemplatePermissions.MainColumn.Width = 60;
            this.lvTemplatePermissions.Name = "lvTemplatePermissions";
            this.lvTemplatePermissions.Size = new System.Drawing.Size(546, 116);
            ultraListViewSubItemColumn3.Key = "Permission";
            ultraListViewSubItemColumn3.Text = "Permission:";
            ultraListViewSubItemColumn3.Width = 220;
            ultraListViewSubItemColumn4.Key = "AppliesTo";
            ultraListViewSubItemColumn4.Text = "Applies to:";
            ultraListViewSubItemColumn4.Width = 220;
            this.lvTemplatePermissions.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn3,
            ultraListViewSubItemColumn4});
            this.lvTemplatePermissions.TabIndex = 2;
            this.lvTemplatePermissions.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            this.lvTemplatePermissions.ViewSettingsDetails.ColumnHeaderAppearance = appearance4;
            this.lvTemplatePermissions.ViewSettingsDetails.ColumnHeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.lvTemplatePermissions.ViewSettingsDetails.FullRowSelect = true;
            this.lvTemplatePermissions.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.lvTemplatePermissions_ItemSelectionChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnAddDelete);
            this.panel2.Controls.Add(this.btnAddCreate);
            this.panel2.Controls.Add(this.btnRemove);
            this.panel2.Controls.Add(this.btnAddDeny);
            this.panel2.Controls.Add(this.btnAddAllow);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.MinimumSize = new System.Drawing.Size(200, 118);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 118);
            this.panel2.TabIndex = 1;
            // 
            // btnRemove
            // 
            this.btnRemove.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRemove.Enabled = false;
            this.btnRemove.Location = new System.Drawing.Point(0, 46);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(200, 23);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "&Remove Permission";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddDeny
            // 
            this.btnAddDeny.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAddDeny.Enabled = false;
            this.btnAddDeny.Location = new System.Drawing.Point(0, 23);
            this.btnAddDeny.Name = "btnAddDeny";
            this.btnAddDeny.Size = new System.Drawing.Size(200, 23);
            this.btnAddDeny.TabIndex = 1;
            this.btnAddDeny.Text = "Add &Deny Permissions";
            this.btnAddDeny.Click += new System.EventHandler(this.btnAddDeny_Click);
            // 
            // btnAddAllow
            // 
            this.btnAddAllow.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAddAllow.Enabled = false;
            this.btnAddAllow.Location = new System.Drawing.Point(0, 0);
            this.btnAddAllow.Name = "btnAddAllow";
            this.btnAddAllow.Size = new System.Drawing.Size(200, 23);
            this.btnAddAllow.TabIndex = 0;
            this.btnAddAllow.Text = "Add &Allow Permissions";
            this.btnAddAllow.Click += new System.EventHandler(this.btnAddAllow_Click);
            // 
            // ActiveTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(752, 493);
            this.Controls.Add(this.scHorizontal);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.gbInformation);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(760, 517);
            this.Name = "ActiveTemplateForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "";
            this.Load += new System.EventHandler(this.ActiveTemplateNewForm_Load);
            this.Activated += new System.EventHandler(this.ActiveTemplateForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ActiveTemplateNewForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gbInformation)).EndInit();
            this.gbInformation.ResumeLayout(false);
            this.gbInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.scHorizontal.Panel1.ResumeLayout(false);
            this.scHorizontal.Panel2.ResumeLayout(false);
            this.scHorizontal.ResumeLayout(false);
            this.scVertical.Panel1.ResumeLayout(false);
            this.scVertical.Panel2.ResumeLayout(false);
            this.scVertical.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbAppliesTo)).EndInit();
            this.gbAppliesTo.ResumeLayout(false);
            this.gbAppliesTo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvSchemas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceObjectTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPermission)).EndInit();
            this.gbPermission.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvPermission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbEffectivePermissions)).EndInit();
            this.gbEffectivePermissions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvTemplatePermissions)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
