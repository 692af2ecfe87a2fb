using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Common
{
    public partial class EventLoggingDialog : Form
    {
        private IContainer components;
        protected TabControl tabControlViewJournal;
        protected TabPage tabPageEventInformation;
        protected ListView listViewEventLog;
        protected ColumnHeader Time;
        protected Button buttonOK;
        protected Button buttonCopyToClipboard;
        private ColumnHeader Event;
        private ColumnHeader Class;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControlViewJournal = new TabControl();
            this.tabPageEventInformation = new TabPage();
            this.listViewEventLog = new ListView();
            this.Time = new ColumnHeader();
            this.Event = new ColumnHeader();
            this.Class = new ColumnHeader();
            this.buttonOK = new Button();
            this.buttonCopyToClipboard = new Button();
            this.tabControlViewJournal.SuspendLayout();
            this.tabPageEventInformation.SuspendLayout();
            this.SuspendLayout();
            this.tabControlViewJournal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControlViewJournal.Controls.Add((Control)this.tabPageEventInformation);
            this.tabControlViewJournal.Location = new Point(17, 24);
            this.tabControlViewJournal.Name = "tabControlViewJournal";
            this.tabControlViewJournal.SelectedIndex = 0;
            this.tabControlViewJournal.Size = new Size(771, 427);
            this.tabControlViewJournal.TabIndex = 7;
            this.tabPageEventInformation.Controls.Add((Control)this.listViewEventLog);
            this.tabPageEventInformation.Location = new Point(4, 22);
            this.tabPageEventInformation.Name = "tabPageEventInformation";
            this.tabPageEventInformation.Size = new Size(763, 401);
            this.tabPageEventInformation.TabIndex = 4;
            this.tabPageEventInformation.Text = "AA Console Events";
            this.tabPageEventInformation.UseVisualStyleBackColor = true;
            this.listViewEventLog.Columns.AddRange(new ColumnHeader[3]
            {
          this.Time,
          this.Event,
          this.Class
            });
            this.listViewEventLog.Dock = DockStyle.Fill;
            this.listViewEventLog.FullRowSelect = true;
            this.listViewEventLog.GridLines = true;
            this.listViewEventLog.Location = new Point(0, 0);
            this.listViewEventLog.Name = "listViewEventLog";
            this.listViewEventLog.Size = new Size(763, 401);
            this.listViewEventLog.TabIndex = 6;
            this.listViewEventLog.UseCompatibleStateImageBehavior = false;
            this.listViewEventLog.View = View.Details;
            this.Time.Text = "Time";
            this.Time.Width = 100;
            this.Event.Text = "Event";
            this.Event.Width = 360;
            this.Class.Text = "Location";
            this.Class.Width = 287;
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(459, 471);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonCopyToClipboard.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonCopyToClipboard.Location = new Point(294, 471);
            this.buttonCopyToClipboard.Name = "buttonCopyToClipboard";
            this.buttonCopyToClipboard.Size = new Size(159, 23);
            this.buttonCopyToClipboard.TabIndex = 9;
            this.buttonCopyToClipboard.Text = "Copy to Clipboard";
            this.buttonCopyToClipboard.UseVisualStyleBackColor = true;
            this.buttonCopyToClipboard.Click += new System.EventHandler(this.buttonCopyToClipboard_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 506);
            this.Controls.Add((Control)this.buttonCopyToClipboard);
            this.Controls.Add((Control)this.buttonOK);
            this.Controls.Add((Control)this.tabControlViewJournal);
            this.Name = "EventLoggingDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AA Events Viewer";
            this.tabControlViewJournal.ResumeLayout(false);
            this.tabPageEventInformation.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
