using System;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// The contents of the name prompt shown in a UserDialog: an image and a text box holding the
    /// report name. OK is allowed only while the name is not blank.
    /// </summary>
    public class ReportNameEditor : UserControl, IUserDialogContents
    {
        private PictureBox pbImage;
        private TextBox tbName;
        private UserDialog _owner;
        private string _title = Resources.EditReportNameDialogTitle;

        public ReportNameEditor()
        {
            pbImage = new PictureBox { Location = new Point(8, 8), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.CenterImage };
            tbName = new TextBox { Location = new Point(68, 22), Size = new Size(300, 20) };
            tbName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbName.TextChanged += new EventHandler(NameChanged);
            this.Controls.Add(pbImage);
            this.Controls.Add(tbName);
            this.Size = new Size(380, 70);
        }

        public string ReportName
        {
            get { return tbName.Text.Trim(); }
            set { tbName.Text = value; }
        }

        public Image Image
        {
            get { return pbImage.Image; }
            set { pbImage.Image = value; }
        }

        /// <summary>
        /// The dialog caption; the report name title unless another prompt sets its own.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private void NameChanged(object sender, EventArgs e)
        {
            if (_owner != null)
                _owner.SetButton2Enabled(((IUserDialogContents)this).IsValid());
        }

        #region IUserDialogContents Members

        string IUserDialogContents.Title
        {
            get { return _title; }
        }

        UserDialogButtons IUserDialogContents.Buttons
        {
            get { return UserDialogButtons.OKCancel; }
        }

        Control IUserDialogContents.View
        {
            get { return this; }
        }

        UserDialog IUserDialogContents.Owner
        {
            set
            {
                _owner = value;
                // In the OK/Cancel layout button 2 is OK.
                _owner.SetButton2Enabled(((IUserDialogContents)this).IsValid());
            }
        }

        bool IUserDialogContents.IsValid()
        {
            return ReportName.Length > 0;
        }

        #endregion
    }
}
