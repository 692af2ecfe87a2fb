// Stand-in for Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel: a label whose value is shown as a link.
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
    public class UltraFormattedLinkLabel : LinkLabel
    {
        private Appearance _appearance = new Appearance();

        public UltraFormattedLinkLabel()
        {
            base.LinkClicked += (s, e) =>
            {
                if (LinkClicked != null)
                {
                    LinkClicked(this, new LinkClickedEventArgs());
                }
            };
        }

        public new event LinkClickedEventHandler LinkClicked;

        /// <summary>
        /// The text shown, all of it a link.
        /// </summary>
        public object Value
        {
            get { return Text; }
            set { Text = value == null ? string.Empty : value.ToString(); }
        }

        public TreatValueAs TreatValueAs { get; set; }

        public UnderlineLink UnderlineLinks { get; set; }

        public bool UseAppStyling { get; set; }

        public Appearance Appearance
        {
            get { return _appearance; }
            set { _appearance = value; }
        }

        public Appearance LinkAppearance { get; set; }

        public Appearance ActiveLinkAppearance { get; set; }

        public Appearance VisitedLinkAppearance { get; set; }
    

        public new UIElementBorderStyle BorderStyle { get; set; }
}
}
