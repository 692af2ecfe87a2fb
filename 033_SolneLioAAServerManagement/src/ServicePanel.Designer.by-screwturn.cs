/*
 * A start-page entry that shows an image, a clickable action caption and a description, and runs
 * an attached action when the caption is clicked. Its public properties read and write the child
 * controls directly, holding no copies of their own, so those controls must exist before any
 * property is used.
 */
using SolneLio.AA.Server.Configuration;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Keeps this control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class AsmStartPageItem : UserControl
    {
        private AsmAction _Action;
        private System.ComponentModel.IContainer components;
        private PictureBox _PictureBox;
        private TableLayoutPanel _TableLayoutPanel;
        private LinkLabel _LinkLabelAction;
        private Label _Label;

        public AsmStartPageItem(string actionText, string description, Image image, AsmAction action)
        {
            // Must run first, because the property setters below write into controls it creates.
            InitializeComponent();

            Description = description;
            ActionText = actionText;
            Image = image;
            _Action = action;
        }

        public AsmAction Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        public string Description
        {
            get { return _Label.Text; }
            set { _Label.Text = value; }
        }

        public string ActionText
        {
            get { return _LinkLabelAction.Text; }
            set { _LinkLabelAction.Text = value; }
        }

        public Image Image
        {
            get { return _PictureBox.Image; }
            set { _PictureBox.Image = value; }
        }

        /// <summary>
        /// With no action attached, clicking the link does nothing.
        /// </summary>
        private void OnLinkLabelActionLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_Action != null)
                _Action.Execute();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Two-column table: the picture spans both rows of column 0, the link sits in a 20-pixel
        /// first row of column 1, and the description fills the row beneath it.
        /// </summary>
        private void InitializeComponent()
        {
            this._PictureBox = new System.Windows.Forms.PictureBox();
            this._TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._LinkLabelAction = new System.Windows.Forms.LinkLabel();
            this._Label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBox)).BeginInit();
            this._TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _PictureBox
            // 
            this._PictureBox.Location = new System.Drawing.Point(3, 3);
            this._PictureBox.Name = "_PictureBox";
            this._TableLayoutPanel.SetRowSpan(this._PictureBox, 2);
            this._PictureBox.Size = new System.Drawing.Size(59, 43);
            this._PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._PictureBox.TabIndex = 0;
            this._PictureBox.TabStop = false;
            // 
            // _TableLayoutPanel
            // 
            this._TableLayoutPanel.ColumnCount = 2;
            this._TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._TableLayoutPanel.Controls.Add(this._PictureBox, 0, 0);
            this._TableLayoutPanel.Controls.Add(this._LinkLabelAction, 1, 0);
            this._TableLayoutPanel.Controls.Add(this._Label, 1, 1);
            this._TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._TableLayoutPanel.Name = "_TableLayoutPanel";
            this._TableLayoutPanel.RowCount = 2;
            this._TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._TableLayoutPanel.Size = new System.Drawing.Size(254, 68);
            this._TableLayoutPanel.TabIndex = 3;
            // 
            // _LinkLabelAction
            // 
            this._LinkLabelAction.AutoSize = true;
            this._LinkLabelAction.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._LinkLabelAction.Location = new System.Drawing.Point(68, 0);
            this._LinkLabelAction.Name = "_LinkLabelAction";
            this._LinkLabelAction.Size = new System.Drawing.Size(87, 13);
            this._LinkLabelAction.TabIndex = 2;
            this._LinkLabelAction.TabStop = true;
            this._LinkLabelAction.Text = "Action Text Here";
            this._LinkLabelAction.VisitedLinkColor = System.Drawing.Color.Blue;
            this._LinkLabelAction.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelActionLinkClicked);
            // 
            // _Label
            // 
            this._Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Label.Location = new System.Drawing.Point(68, 20);
            this._Label.Name = "_Label";
            this._Label.Size = new System.Drawing.Size(183, 49);
            this._Label.TabIndex = 1;
            this._Label.Text = "Description";
            // 
            // AsmStartPageItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._TableLayoutPanel);
            this.Name = "AsmStartPageItem";
            this.Size = new System.Drawing.Size(254, 68);
            ((System.ComponentModel.ISupportInitialize)(this._PictureBox)).EndInit();
            this._TableLayoutPanel.ResumeLayout(false);
            this._TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
