/*
 * Lists timestamped events with type icons and copies them to the clipboard as tab-separated text.
 * The constructor runs InitializeComponent before attaching FrameworkManager.Instance's image
 * list, which AddEvent's icon indices point into.
 */
using SolneLio.Active_Administrator.Common;
using System;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Common
{
    public partial class EventLoggingDialog : Form
    {
        private FrameworkManager _frameworkManager;

        public EventLoggingDialog()
        {
            this.InitializeComponent();
            this._frameworkManager = FrameworkManager.Instance;
            this.listViewEventLog.SmallImageList = this._frameworkManager.ImageList;
        }

        /// <summary>
        /// Adds a row of current time, then message under Event and source under Location; Error
        /// and Warning get distinct icons, and every other type shares one.
        /// </summary>
        public void AddEvent(System.Diagnostics.EventLogEntryType type, string source, string message)
        {
            ListViewItem listViewItem = this.listViewEventLog.Items.Add(DateTime.Now.ToLongTimeString());
            listViewItem.SubItems.Add(message);
            listViewItem.SubItems.Add(source);
            if (type == System.Diagnostics.EventLogEntryType.Error)
                listViewItem.ImageIndex = 42;
            else if (type == System.Diagnostics.EventLogEntryType.Warning)
                listViewItem.ImageIndex = 44;
            else
                listViewItem.ImageIndex = 43;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonCopyToClipboard_Click(object sender, EventArgs e)
        {
            int eventColumnWidth = 100;
            // The Event heading and each message are padded to 100 characters to align Location,
            // and longer messages stay whole; the dash rule is 220 characters.
            string text = "Time\t\t" + "Event".PadRight(eventColumnWidth) + "\tLocation\r\n";
            text += "-".PadRight(220, '-') + "\r\n";
            foreach (ListViewItem eventLog in this.listViewEventLog.Items)
            {
                text += eventLog.SubItems[0].Text + "\t" + eventLog.SubItems[1].Text.PadRight(eventColumnWidth) + "\t" + eventLog.SubItems[2].Text + "\r\n";
            }
            // Passing true keeps the text on the clipboard after the application exits.
            Clipboard.SetDataObject(text, true);
        }
    }
}
