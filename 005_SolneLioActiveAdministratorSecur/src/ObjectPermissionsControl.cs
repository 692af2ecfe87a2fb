using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Owner, inheritance and the two permission lists (native permissions and active template
    /// delegations) of the selected directory object.
    /// </summary>
    public class ObjectPermissionsControl : UserControl
    {
        private FrameworkManager _frameworkManager;
        private Panel panelOwner;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOwner;
        private Infragistics.Win.Misc.UltraButton ultraButtonSetOwner;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorOwner;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorInheritablePermissions;
        private UltraTabControl ultraTabControl1;
        private SecurityPermissionsControl securityPermissionsControl1;
        private ActiveTemplatesControl activeTemplatesControl1;

        public ObjectPermissionsControl()
        {
            InitializeComponent();
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
                _frameworkManager.RegisterControl("OBJECT_PERMISSIONS", this);
        }

        private void ObjectPermissionsControl_Load(object sender, EventArgs e)
        {
            if (_frameworkManager.IsDesignMode())
                return;

            // Reopens the permissions tab the user had last.
            string key = new SecurityAction().LoadSecurityObjPermissionsSavedTab();
            foreach (UltraTab tab in ultraTabControl1.Tabs)
            {
                if (tab.Key == key)
                    tab.Selected = true;
            }
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (e.Tab != null && !_frameworkManager.IsDesignMode())
                new SecurityAction().SaveSecurityObjPermissionsSavedTab(e.Tab.Key);
        }

        private void ultraButtonSetOwner_Click(object sender, EventArgs e)
        {
            new Security_SetOwnerAction().Execute();
            new Security_ShowOwnerAction().Execute();
        }

        private void ultraCheckEditorInheritablePermissions_BeforeCheckStateChanged(object sender, CancelEventArgs e)
        {
            new Security_ToggleInheritablePermissionsAction(e).Execute();
        }

        private void InitializeComponent()
        {
            this.panelOwner = new System.Windows.Forms.Panel();
            this.ultraLabelOwner = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorOwner = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButtonSetOwner = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckEditorInheritablePermissions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.securityPermissionsControl1 = new SolneLio.Active_Administrator.Security.UI.SecurityPermissionsControl();
            this.activeTemplatesControl1 = new SolneLio.Active_Administrator.Security.UI.ActiveTemplatesControl();
            this.panelOwner.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOwner
            // 
            this.panelOwner.Controls.Add(this.ultraLabelOwner);
            this.panelOwner.Controls.Add(this.ultraTextEditorOwner);
            this.panelOwner.Controls.Add(this.ultraButtonSetOwner);
            this.panelOwner.Controls.Add(this.ultraCheckEditorInheritablePermissions);
            this.panelOwner.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOwner.Name = "panelOwner";
            this.panelOwner.Size = new System.Drawing.Size(737, 56);
            // 
            // ultraLabelOwner
            // 
            this.ultraLabelOwner.Location = new System.Drawing.Point(3, 7);
            this.ultraLabelOwner.Name = "ultraLabelOwner";
            this.ultraLabelOwner.Size = new System.Drawing.Size(50, 20);
            this.ultraLabelOwner.Text = "Owner:";
            // 
            // ultraTextEditorOwner
            // 
            this.ultraTextEditorOwner.Location = new System.Drawing.Point(56, 4);
            this.ultraTextEditorOwner.Name = "ultraTextEditorOwner";
            this.ultraTextEditorOwner.Size = new System.Drawing.Size(300, 21);
            // 
            // ultraButtonSetOwner
            // 
            this.ultraButtonSetOwner.Location = new System.Drawing.Point(362, 3);
            this.ultraButtonSetOwner.Name = "ultraButtonSetOwner";
            this.ultraButtonSetOwner.Size = new System.Drawing.Size(80, 23);
            this.ultraButtonSetOwner.Text = "Set Owner";
            this.ultraButtonSetOwner.Click += new System.EventHandler(this.ultraButtonSetOwner_Click);
            // 
            // ultraCheckEditorInheritablePermissions
            // 
            this.ultraCheckEditorInheritablePermissions.Enabled = false;
            this.ultraCheckEditorInheritablePermissions.Location = new System.Drawing.Point(3, 31);
            this.ultraCheckEditorInheritablePermissions.Name = "ultraCheckEditorInheritablePermissions";
            this.ultraCheckEditorInheritablePermissions.Size = new System.Drawing.Size(440, 20);
            this.ultraCheckEditorInheritablePermissions.Text = "Include inheritable permissions from this object's parent";
            this.ultraCheckEditorInheritablePermissions.BeforeCheckStateChanged += new System.ComponentModel.CancelEventHandler(this.ultraCheckEditorInheritablePermissions_BeforeCheckStateChanged);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.Tabs.Add("PERMISSIONS", "Permissions").TabPage.Controls.Add(this.securityPermissionsControl1);
            this.ultraTabControl1.Tabs.Add("ACTIVE_TEMPLATES", "Active Templates").TabPage.Controls.Add(this.activeTemplatesControl1);
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // securityPermissionsControl1
            // 
            this.securityPermissionsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.securityPermissionsControl1.Name = "securityPermissionsControl1";
            // 
            // activeTemplatesControl1
            // 
            this.activeTemplatesControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeTemplatesControl1.Name = "activeTemplatesControl1";
            // 
            // ObjectPermissionsControl
            // 
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.panelOwner);
            this.Name = "ObjectPermissionsControl";
            this.Size = new System.Drawing.Size(737, 458);
            this.Load += new System.EventHandler(this.ObjectPermissionsControl_Load);
            this.panelOwner.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
