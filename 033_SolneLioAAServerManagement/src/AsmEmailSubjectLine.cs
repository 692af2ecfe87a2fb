/*
 * Wraps a subject text box and a priority drop-down in a titled group box, and exposes them as
 * designer-visible properties in the Subject category. Priority converts between the drop-down
 * text and MailPriority. The Reset button restores DefaultSubject and Normal priority.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    public partial class AsmEmailSubjectLine : UserControl
    {
        private string _DefaultSubject;

        public AsmEmailSubjectLine()
        {
            InitializeComponent();
            // Index 0 is "Normal", so a new control reports Normal priority.
            _ComboBoxPriority.SelectedIndex = 0;
        }

        [Category("Subject")]
        public string SubjectText 
        {
            get { return _TextBoxServiceStoppedText.Text; }
            set { _TextBoxServiceStoppedText.Text = value; }
        }

        [Category("Subject")]
        public string DefaultSubject
        {
            get { return _DefaultSubject; }
            set { _DefaultSubject = value; }
        }

        [Category("Subject")]
        public string Title
        {
            get { return _GroupBoxServiceStopped.Text; }
            set { _GroupBoxServiceStopped.Text = value; }
        }

        [Category("Subject")]
        public System.Net.Mail.MailPriority Priority
        {
            get { if (string.IsNullOrEmpty(_ComboBoxPriority.Text)) return System.Net.Mail.MailPriority.Normal;
                // The items are spelled exactly like MailPriority names, so Enum.Parse maps the
                // shown text back to the enum.
                return (System.Net.Mail.MailPriority)Enum.Parse(typeof(System.Net.Mail.MailPriority), _ComboBoxPriority.Text);
            }
            set
            {
                // Indexes 0, 1 and 2 follow the item order Normal, Low, High. For example, High
                // selects index 2, whose text parses back to High. Any other value leaves the
                // selection unchanged.
                switch (value)
                {
                        case System.Net.Mail.MailPriority.Normal: _ComboBoxPriority.SelectedIndex = 0; break;
                        case System.Net.Mail.MailPriority.Low: _ComboBoxPriority.SelectedIndex = 1; break;
                        case System.Net.Mail.MailPriority.High: _ComboBoxPriority.SelectedIndex = 2; break;
                }
            }
        }

        private void OnButtonServiceStoppedResetClick(object sender, EventArgs e)
        {
            // This restores the same state as a new control with DefaultSubject loaded: the stored
            // default text and Normal priority.
            _TextBoxServiceStoppedText.Text = _DefaultSubject;
            _ComboBoxPriority.SelectedIndex = 0;
        }        
    }
}
