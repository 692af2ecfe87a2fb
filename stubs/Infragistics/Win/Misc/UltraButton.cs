// Stand-in for Infragistics.Win.Misc.UltraButton: a push button; its appearance sets its colours.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
        private Appearance _appearance = new Appearance();

        public Appearance Appearance
        {
            get { return _appearance; }
            set { _appearance = value; }
        }

        protected override void OnCreateControl()
        {
            if (_appearance.BackColor != Color.Empty)
            {
                BackColor = _appearance.BackColor;
            }
            base.OnCreateControl();
        }
            public bool AcceptsFocus { get; set; }
}
}
