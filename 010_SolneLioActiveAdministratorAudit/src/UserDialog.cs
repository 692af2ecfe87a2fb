/*
 * Hosts an IUserDialogContents view inside a dialog with up to three buttons and relays their
 * clicks back out. The constructor gives the contents this dialog as Owner, places its view in
 * panContents, sizes the form around that view, and lays out the buttons according to the
 * contents' Buttons value. Each button's Click handler raises the matching Button1Clicked,
 * Button2Clicked or Button3Clicked event, and the SetButtonNEnabled methods let callers enable or
 * disable each button.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public partial class UserDialog
         : SolneLio.Active_Administrator.Common.UI.Dialogs.AAFormBase 
    {
        #region fields
        private IUserDialogContents _contents;
        #endregion

        #region construction 
        public UserDialog(IUserDialogContents contents)
        {
            // InitializeComponent runs before the null check, so panContents and the three buttons
            // already exist when the contents are wired in below.
            InitializeComponent();  

            if (contents == null)
            {
                throw new System.ArgumentNullException("contents");
            }
            
            _contents = contents;
            _contents.Owner = this;
            this.Text = _contents.Title;

            // Adjust the contents display    
            // somewhere the layout of this childform is getting messed up when use auto position, so set it by hand.
            
            panContents.Controls.Clear();
            panContents.Controls.Add(_contents.View);
            // The size is set by hand from the view's own size: a 400 by 300 view gives a 464 by
            // 413 form, adding 64 and 113 pixels for the margins and the button row.
            this.Width = _contents.View.Width + 40 + 24;
            this.Height = _contents.View.Height + 89 + 24;
            // Docking is applied after the size is read, so the view's original dimensions drive
            // the form size and the view then follows panContents on resize.
            _contents.View.Dock = DockStyle.Fill;

            // Adjust the buttons
            ultraButton1.Visible = false;
            // All buttons start hidden, so a Buttons value not matched by the switch leaves the
            // dialog with no visible buttons.
            ultraButton2.Visible = false;
            ultraButton3.Visible = false;

            switch (_contents.Buttons)
            {
                // ultraButton1 sits furthest right, so the order reads OK, Cancel, Apply. Apply
                // gets no DialogResult, so clicking it keeps the dialog open and only raises
                // Button1Clicked.
                case UserDialogButtons.OKCancelApply:
                    ultraButton1.Text = Resources.ApplyButtonText;
                    ultraButton1.Visible = true;
                    ultraButton2.Text = Resources.CancelButtonText;
                    ultraButton2.DialogResult = DialogResult.Cancel;
                    ultraButton2.Visible = true;
                    this.CancelButton = ultraButton2;
                    ultraButton3.Text = Resources.OkButtonText;
                    ultraButton3.DialogResult = DialogResult.OK;
                    ultraButton3.Visible = true;
                    this.AcceptButton = ultraButton3;
                    break;

                // Only the two rightmost buttons are used here. AcceptButton and CancelButton are
                // left unassigned in this case.
                case UserDialogButtons.OKCancel:
                    ultraButton1.Text = Resources.CancelButtonText;
                    ultraButton1.DialogResult = DialogResult.Cancel;
                    ultraButton1.Visible = true;
                    ultraButton2.Text = Resources.OkButtonText;
                    ultraButton2.DialogResult = DialogResult.OK;
                    ultraButton2.Visible = true;
                    break;
            }
        }
        #endregion

        #region events

        public event System.Action<IButtonControl> Button1Clicked;
        public event System.Action<IButtonControl> Button2Clicked;
        public event System.Action<IButtonControl> Button3Clicked;
         
               
        #endregion

        #region event hosts
        private void ultraButton1_Click(Object sender, EventArgs e)
        {
            // The handler is copied to a local first, so the null check and the call see the same
            // delegate even if a subscriber detaches in between.
            var onClick = Button1Clicked;
                if (onClick != null)
                {
                    onClick.Invoke(sender as IButtonControl);
                }
        }
        private void ultraButton2_Click(Object sender, EventArgs e)
        {
            var onClick = Button2Clicked;
            if (onClick != null)
            {
                onClick.Invoke(sender as IButtonControl);
            }     
        }

        private void ultraButton3_Click(Object sender, EventArgs e)
        {
            var onClick = Button3Clicked;
            if (onClick != null)
            {
                onClick.Invoke(sender as IButtonControl);
            }  
        }
        #endregion

        #region Button Control
        /// <summary>
        /// This changes only Enabled. A button hidden by the constructor stays hidden.
        /// </summary>
        public void SetButton1Enabled(bool enabled)
        {
            ultraButton1.Enabled = enabled;
        }

        public void SetButton2Enabled(bool enabled)
        {
            ultraButton2.Enabled = enabled;
        }

        public void SetButton3Enabled(bool enabled)
        {
            ultraButton3.Enabled = enabled;
        }

        #endregion

    }
}
