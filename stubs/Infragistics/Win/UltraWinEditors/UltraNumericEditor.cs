// Stand-in for Infragistics.Win.UltraWinEditors.UltraNumericEditor: a box for a whole number with
// spin buttons; Value, MinValue and MaxValue are ints.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraNumericEditor : NumericUpDown
    {
        public new object Value
        {
            get { return (int)base.Value; }
            set { base.Value = Convert.ToDecimal(value); }
        }

        public object MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = Convert.ToDecimal(value); }
        }

        public object MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = Convert.ToDecimal(value); }
        }

        public char PromptChar { get; set; }

        public MaskMode MaskDisplayMode { get; set; }

        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
    }
}
