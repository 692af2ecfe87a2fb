// Stand-in for Infragistics.Win.UltraWinEditors.UltraDateTimeEditor: a date and time picker; the
// mask decides whether it edits the date or the time.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraDateTimeEditor : DateTimePicker, System.ComponentModel.ISupportInitialize
    {
        private string _maskInput;

        /// <summary>
        /// "{date}" edits the date, "{time}" the time (with up-down buttons).
        /// </summary>
        public string MaskInput
        {
            get { return _maskInput; }
            set
            {
                _maskInput = value;
                if (value == "{time}")
                {
                    Format = DateTimePickerFormat.Time;
                    ShowUpDown = true;
                }
                else if (value == "{date}")
                {
                    Format = DateTimePickerFormat.Short;
                }
            }
        }

        public string FormatString
        {
            get { return CustomFormat; }
            set
            {
                CustomFormat = value;
                Format = DateTimePickerFormat.Custom;
            }
        }

        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }

        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
