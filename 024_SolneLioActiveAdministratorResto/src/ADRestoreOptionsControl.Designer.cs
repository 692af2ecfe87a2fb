namespace SolneLio.Active_Administrator.Restore.UI
{
    partial class ADRestoreOptionsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxRestoreThisObject = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorObjectType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraCheckBoxRestoreOnlyDeletedObjects = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraRadioButtonRestoreOptions = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubManagePasswords = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRestoreThisObject)).BeginInit();
            this.ultraGroupBoxRestoreThisObject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorObjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraRadioButtonRestoreOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBoxRestoreThisObject
            // 
            this.ultraGroupBoxRestoreThisObject.ContentPadding.Left = 3;
            this.ultraGroupBoxRestoreThisObject.Controls.Add(this.ultraComboEditorObjectType);
            this.ultraGroupBoxRestoreThisObject.Controls.Add(this.ultraCheckBoxRestoreOnlyDeletedObjects);
            this.ultraGroupBoxRestoreThisObject.Controls.Add(this.ultraRadioButtonRestoreOptions);
            this.ultraGroupBoxRestoreThisObject.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxRestoreThisObject.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxRestoreThisObject.Name = "ultraGroupBoxRestoreThisObject";
            this.ultraGroupBoxRestoreThisObject.Size = new System.Drawing.Size(287, 160);
            this.ultraGroupBoxRestoreThisObject.TabIndex = 0;
            this.ultraGroupBoxRestoreThisObject.Text = "Restore Selected Object(s)";
            // 
            // ultraComboEditorObjectType
            // 
            this.ultraComboEditorObjectType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "builtinDomain";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "computer";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "configuration";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem4.DisplayText = "contact";
            valueListItem5.DataValue = "ValueListItem4";
            valueListItem5.DisplayText = "container";
            valueListItem6.DataValue = "ValueListItem5";
            valueListItem6.DisplayText = "group";
            valueListItem7.DataValue = "ValueListItem6";
            valueListItem7.DisplayText = "infrastructureUpdate";
            valueListItem8.DataValue = "ValueListItem7";
            valueListItem8.DisplayText = "lostAndFound";
            valueListItem9.DataValue = "ValueListItem8";
            valueListItem9.DisplayText = "mxExchSystemObjectsContainer";
            valueListItem10.DataValue = "ValueListItem9";
            valueListItem10.DisplayText = "organizationalUnit";
            valueListItem11.DataValue = "ValueListItem10";
            valueListItem11.DisplayText = "user";
            this.ultraComboEditorObjectType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11});
            this.ultraComboEditorObjectType.Location = new System.Drawing.Point(9, 92);
            this.ultraComboEditorObjectType.MaxDropDownItems = 50;
            this.ultraComboEditorObjectType.Name = "ultraComboEditorObjectType";
            this.ultraComboEditorObjectType.Size = new System.Drawing.Size(242, 21);
            this.ultraComboEditorObjectType.TabIndex = 3;
            this.ultraComboEditorObjectType.Text = "builtinDomain";
            // 
            // ultraCheckBoxRestoreOnlyDeletedObjects
            // 
            this.ultraCheckBoxRestoreOnlyDeletedObjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraCheckBoxRestoreOnlyDeletedObjects.Location = new System.Drawing.Point(9, 124);
            this.ultraCheckBoxRestoreOnlyDeletedObjects.Name = "ultraCheckBoxRestoreOnlyDeletedObjects";
            this.ultraCheckBoxRestoreOnlyDeletedObjects.Size = new System.Drawing.Size(272, 20);
            this.ultraCheckBoxRestoreOnlyDeletedObjects.TabIndex = 2;
            this.ultraCheckBoxRestoreOnlyDeletedObjects.Text = "Only Restore Deleted Objects";
            // 
            // ultraRadioButtonRestoreOptions
            // 
            this.ultraRadioButtonRestoreOptions.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraRadioButtonRestoreOptions.CheckedIndex = 0;
            this.ultraRadioButtonRestoreOptions.Dock = System.Windows.Forms.DockStyle.Top;
            valueListItem12.DataValue = "Default Item";
            valueListItem12.DisplayText = "Only";
            valueListItem13.DataValue = "ValueListItem1";
            valueListItem13.DisplayText = "And All Contained Objects";
            valueListItem14.DataValue = "ValueListItem2";
            valueListItem14.DisplayText = "And All Contained Objects of This Type:";
            this.ultraRadioButtonRestoreOptions.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem12,
            valueListItem13,
            valueListItem14});
            this.ultraRadioButtonRestoreOptions.ItemSpacingVertical = 8;
            this.ultraRadioButtonRestoreOptions.Location = new System.Drawing.Point(6, 16);
            this.ultraRadioButtonRestoreOptions.Name = "ultraRadioButtonRestoreOptions";
            this.ultraRadioButtonRestoreOptions.Size = new System.Drawing.Size(278, 70);
            this.ultraRadioButtonRestoreOptions.TabIndex = 0;
            this.ultraRadioButtonRestoreOptions.Text = "Only";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ubManagePasswords);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 160);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(287, 83);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Passwords For Undeleted Users:";
            // 
            // ubManagePasswords
            // 
            this.ubManagePasswords.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ubManagePasswords.Location = new System.Drawing.Point(6, 31);
            this.ubManagePasswords.Name = "ubManagePasswords";
            this.ubManagePasswords.Size = new System.Drawing.Size(275, 23);
            this.ubManagePasswords.TabIndex = 0;
            this.ubManagePasswords.Text = "Manage Passwords...";
            this.ubManagePasswords.Click += new System.EventHandler(this.ubManagePasswords_Click);
            // 
            // ADRestoreOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBoxRestoreThisObject);
            this.Name = "ADRestoreOptionsControl";
            this.Size = new System.Drawing.Size(287, 243);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRestoreThisObject)).EndInit();
            this.ultraGroupBoxRestoreThisObject.ResumeLayout(false);
            this.ultraGroupBoxRestoreThisObject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorObjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraRadioButtonRestoreOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraButton ubManagePasswords;
        internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxRestoreThisObject;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckBoxRestoreOnlyDeletedObjects;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet ultraRadioButtonRestoreOptions;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorObjectType;
    }
}
