/*
 * Shows a checked list of the collection monitor columns a user may display and reports which ones
 * are checked. Initialize fills the list with fixed display names paired with column keys. It
 * ticks each one whose key appears in
 * AsmLocalConfiguration.Current.DisplayedCollectionMonitorColumns. GetSelectedColumns turns the
 * checked items back into their keys. Initialize must run before GetSelectedColumns can return
 * anything, since the list starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement.Common.Controls
{
    public class AsmCMColumnSelectionControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckedListBox _CheckedListBoxCMColumns;

        public AsmCMColumnSelectionControl()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Pairs the text shown in the list with the key stored in configuration, and ToString
        /// returns Text because the CheckedListBox displays items through ToString.
        /// </summary>
        private class ListItem
        {
            public string Text { get; set; }
            public string Key { get; set; }

            #region ToString
            public override string ToString()
            {
                return Text;
            }
            #endregion
        }
       
        public void Initialize()
        {
            ListItem[] items = new ListItem[] 
            {
                new ListItem() {Text = "Active Directory Version", Key = "AD_VERSION"},                
                new ListItem() {Text = "Advanced Agent Status", Key = "ADV_AUDIT_STATUS"},
                new ListItem() {Text = "Agent Computer IP Address", Key = "IP_ADDRESS"},
                new ListItem() {Text = "Agent Computer Name", Key = "AGENT_COMPUTER"},
                new ListItem() {Text = "Agent Status", Key = "AUDIT_AGENT_STATUS"},
                new ListItem() {Text = "Agent Version", Key = "AGENT_VERSION"},
                new ListItem() {Text = "Database Information", Key = "DATABASE_INFO"},
                new ListItem() {Text = "Last Event", Key = "LAST_EVENT"},
                new ListItem() {Text = "Operating System", Key = "OS_VERSION"},
                new ListItem() {Text = "Start-up Account", Key = "START_UP_ACCOUNT"}
            };
           
            // Items are added before the check loop because SetItemChecked works by index into
            // this list.
            _CheckedListBoxCMColumns.Items.AddRange(items);

            for (int i = 0; i < _CheckedListBoxCMColumns.Items.Count; i++)
            {
                // An item is checked when its key matches any stored key by exact, case-sensitive
                // string equality, and stored keys with no matching item are ignored.
                if(AsmLocalConfiguration.Current.DisplayedCollectionMonitorColumns.Where(a => a == (((ListItem)_CheckedListBoxCMColumns.Items[i]).Key)).Any())
                {
                    _CheckedListBoxCMColumns.SetItemChecked(i,true);
                }
            }           
        }

        public List<String> GetSelectedColumns()
        {
            // Keys come back in list order, not configuration order: checking Agent Version and
            // Last Event yields AGENT_VERSION then LAST_EVENT.
            return _CheckedListBoxCMColumns.CheckedItems.Cast<ListItem>().Select(a => a.Key).ToList();
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._CheckedListBoxCMColumns = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // _CheckedListBoxCMColumns
            // 
            this._CheckedListBoxCMColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._CheckedListBoxCMColumns.CheckOnClick = true;
            this._CheckedListBoxCMColumns.FormattingEnabled = true;
            this._CheckedListBoxCMColumns.Location = new System.Drawing.Point(3, 3);
            this._CheckedListBoxCMColumns.Name = "_CheckedListBoxCMColumns";
            this._CheckedListBoxCMColumns.Size = new System.Drawing.Size(261, 169);
            this._CheckedListBoxCMColumns.TabIndex = 1;
            // 
            // AsmCMColumnSelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._CheckedListBoxCMColumns);
            this.Name = "AsmCMColumnSelectionControl";
            this.Size = new System.Drawing.Size(267, 175);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
