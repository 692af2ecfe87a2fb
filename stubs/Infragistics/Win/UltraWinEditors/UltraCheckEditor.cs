// Stand-in for Infragistics.Win.UltraWinEditors.UltraCheckEditor: a check box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : CheckBox
    {
        /// <summary>
        /// Raised before a click changes the state; cancelling it keeps the state.
        /// </summary>
        public event CancelEventHandler BeforeCheckStateChanged;

        protected override void OnClick(EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            if (BeforeCheckStateChanged != null)
                BeforeCheckStateChanged(this, args);
            if (!args.Cancel)
                base.OnClick(e);
        }

        public bool UseAppStyling { get; set; }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    

        private Appearance _appearance = new Appearance();

        public new Appearance Appearance
        {
            get { return _appearance; }
            set { _appearance = value; }
        }
}
}
