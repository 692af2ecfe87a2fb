using System;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Security.UI.StartPage;

namespace SolneLio.Active_Administrator.Desktop_Console
{
    /// <summary>
    /// The Start Page tab: one link per start-page item. Each link runs its item's action only
    /// when clicked, since every action reaches the Active Directory state when it is created.
    /// </summary>
    public class StartPageControl : UserControl
    {
        private FlowLayoutPanel _itemsPanel;

        public StartPageControl()
        {
            _itemsPanel = new FlowLayoutPanel();
            _itemsPanel.Dock = DockStyle.Fill;
            _itemsPanel.FlowDirection = FlowDirection.TopDown;
            _itemsPanel.Padding = new Padding(20);

            Label title = new Label();
            title.AutoSize = true;
            title.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            title.Text = "Active Administrator 5.1";
            _itemsPanel.Controls.Add(title);

            AddItem("Security & Delegation", delegate { return new AAStartPagetShowSecurityTabAction(); });
            AddItem("Group Policy", delegate { return new AAStartPageShowGroupPolicyTabAction(); });
            AddItem("Auditing", delegate { return new AAStartPageShowAuditingAction(); });
            AddItem("Recovery", delegate { return new AAStartPageShowRecoveryAction(); });
            AddItem("Getting Started", delegate { return new AAStartPageItemShowGettingStartAction(); });
            AddItem("User Guide", delegate { return new AAStartPageShowUserGuideAction(); });
            AddItem("Help Contents", delegate { return new AAStartPageShowAAHelpAction(); });

            this.Controls.Add(_itemsPanel);
            this.BackColor = Color.White;
            this.Dock = DockStyle.Fill;
            this.Name = "StartPageControl";
        }

        private void AddItem(string caption, Func<AAStartPageItemAction> createAction)
        {
            LinkLabel link = new LinkLabel();
            link.AutoSize = true;
            link.Margin = new Padding(3, 8, 3, 0);
            link.UseMnemonic = false;
            link.Text = caption;
            link.LinkClicked += delegate { createAction().Execute(); };
            _itemsPanel.Controls.Add(link);
        }
    }
}
