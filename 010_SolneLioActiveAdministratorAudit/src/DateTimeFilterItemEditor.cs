/*
 * A WinForms user control for editing an AaDateTimeFilterItem in one of two modes: a span counted
 * back from now, or an absolute start/end range. Assigning FilterItem, through the constructor or
 * RefreshView, resets the controls to defaults and then loads the item's values. The host reads
 * IsValid, which runs GetIsValid: it checks the inputs of whichever radio button is checked,
 * stores any error text in _invalidMessage, and on success writes the mode and values back into
 * the item. The radio buttons' CheckedChanged handler enables only the group box that belongs to
 * the checked mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.Common.AuditReporting;
using Infragistics.Win.UltraWinEditors;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// Provides user interaction during criteria entry for a date/time filter component.
    /// </summary>
    public class DateTimeFilterItemEditor : UserControl, IFilterComponentEditor
    {
        /// <summary>
        /// The item being edited. UpdateView reads from it, and GetIsValid writes the validated
        /// mode and values back into it.
        /// </summary>
        private AaDateTimeFilterItem _filterItem;

        /// <summary>
        /// Error text from the last GetIsValid run. It is empty when that run passed, and
        /// InvalidMessage returns it unchanged.
        /// </summary>
        private String _invalidMessage = String.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="DateTimeFilterItemEditor"/> class.
        /// </summary>
        public DateTimeFilterItemEditor()
            : this(null)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DateTimeFilterItemEditor"/> class using the specified filter component.
        /// </summary>
        /// <param name="filterItem">
        /// The date/time filter component being edited.
        /// </param>
        public DateTimeFilterItemEditor(AaDateTimeFilterItem filterItem)
        {
            // Must run before FilterItem is set, because UpdateView writes straight into the
            // controls created here.
            this.InitializeComponent();
            this.FilterItem = filterItem;
        }

        private bool GetIsValid()
        {
            int daysToSubtract;
            DateTime startDateTimeToCompare;
            _invalidMessage = String.Empty;

            // The 1900-01-01 lower bound matches dteStartDate.MinDate and the span check below.
            string dateRangeErrorMessage = String.Format(Resources.InvalidDateTimeRangeMessage, new DateTime(1900, 1, 1));

            if (this.rbDateTimeSpan.Checked)
            {
                if(int.TryParse(this.teSpanValue.Text.Trim(), out daysToSubtract))
                {
                    try
                    {
                        // The text is read as a count of days, for example "7" gives now minus
                        // seven days. Values far enough back make AddDays throw, and results
                        // before 1900 throw here; both land in the catch and get the size message.
                        startDateTimeToCompare = DateTime.Now.AddDays(daysToSubtract * -1);
                        if (startDateTimeToCompare < new DateTime(1900, 1, 1))
                        {
                            throw new Exception();
                        }
                    }
                    catch (Exception)
                    {
                        this._invalidMessage = Resources.InvalidDateTimeSizeMessage;
                        return false;
                    }
                    
                    // The mode and interval are written before the lower-limit check below, so an
                    // input of "0" or "-5" is stored and then rejected.
                    this._filterItem.DateTimeType = DateTimeFilterType.LastAge;
                    this._filterItem.TimeInterval = daysToSubtract; 
                }
                else
                {
                    this._invalidMessage = Resources.InvalidDateTimeSpanMessage;
                    return false;
                }

                if (daysToSubtract < 1)
                {
                    // Clears the out-of-range count written above, so a rejected value is not left
                    // in the item.
                    this._filterItem.TimeInterval = 0;
                    this._invalidMessage = Resources.InvalidDateTimeSpanMessage;
                    return false;
                }                 
            }
            else if (this.rbDateTimeRange.Checked)
            {
                //check if all fields are filled
                if((this.dteStartDate.Value == null) |
                  (this.dteStartTime.Value == null) |
                    (this.dteEndDate.Value == null) |
                     (this.dteEndTime.Value == null))
                {
                    // All four editors are tested with a non-short-circuit OR, so this fails if
                    // any one of them is empty.
                    _invalidMessage = Resources.MissingDateTimeValueMessage;
                    return false;
                }

                // The mode is set before the order check, so a rejected range leaves the item in
                // Range mode with its previous start and end.
                this._filterItem.DateTimeType = DateTimeFilterType.Range;

                DateTime selectedStartDate = (DateTime)(this.dteStartDate.Value);
                DateTime selectedStartTime = (DateTime)(this.dteStartTime.Value);
                DateTime selectedEndDate = (DateTime)(this.dteEndDate.Value);
                DateTime selectedEndTime = (DateTime)(this.dteEndTime.Value);

                // Joins the date part of one editor with the time part of the other, dropping
                // milliseconds. For example, a start date of 3 Feb with a time of 14:30:15 gives 3
                // Feb 14:30:15.
                DateTime startDateTime = new DateTime(selectedStartDate.Year,
                                                      selectedStartDate.Month,
                                                      selectedStartDate.Day,
                                                        selectedStartTime.Hour,
                                                        selectedStartTime.Minute,
                                                       selectedStartTime.Second);

                DateTime endDateTime = new DateTime(selectedEndDate.Year,
                                                    selectedEndDate.Month,
                                                    selectedEndDate.Day,
                                                    selectedEndTime.Hour,
                                                    selectedEndTime.Minute,
                                                    selectedEndTime.Second);

                // The start must be strictly earlier than the end, so identical start and end
                // values are rejected.
                if (startDateTime.CompareTo(endDateTime) >= 0)
                {
                   
                    _invalidMessage = dateRangeErrorMessage;
                    return false;
                }


                this._filterItem.StartTime = startDateTime;
                this._filterItem.EndTime = endDateTime;

                return true;
            }

            // Reached after span success, or when neither radio button is checked. The message was
            // cleared at the start and every failure returned early, so this yields true.
            if (this._invalidMessage.Equals(String.Empty))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Shared by both radio buttons' CheckedChanged events.
        /// </summary>
        private void ChangeFilterType(object sender, EventArgs e)
        {
            //whenever an radio button's State had been changed, 
            //toggle the enabled state of the associated group boxes
            this.gbDateTimeSpan.Enabled = this.rbDateTimeSpan.Checked;
            this.gbDateTimeRange.Enabled = this.rbDateTimeRange.Checked;
        }

        #region IFilterComponentEditor Members

        /// <summary>
        /// Reading this has side effects: it clears the message and, on success, updates the filter
        /// item. Read it before reading InvalidMessage.
        /// </summary>
        bool IFilterComponentEditor.IsValid
        {
            get { return GetIsValid(); }
        }

        string IFilterComponentEditor.InvalidMessage
        {
            get { return this._invalidMessage; }
        }

        void IFilterComponentEditor.RefreshView(FilterComponent filterComponent)
        {
            // The cast throws InvalidCastException for any other component type.
            this.FilterItem = (AaDateTimeFilterItem)filterComponent;
        }

        Control IFilterComponentEditor.ViewControl
        {
            get { return this; }
        }

        #endregion
        public AaDateTimeFilterItem FilterItem
        {
            get { return this._filterItem; }

            // Every assignment refreshes the controls. A null value leaves them at the defaults
            // that UpdateView sets.
            set
            {
                this._filterItem = value;
                this.UpdateView();
            }
        }

        /// <summary>
        /// Updates the user interface elements to reflect the current state of the filter item object.
        /// </summary>
        private void UpdateView()
        {
            // Set to default values
            this.teSpanValue.Text = Convert.ToString(1);
            // Index 3 is "Days" in the unit list built in InitializeComponent, the unit GetIsValid
            // assumes.
            this.ceSpanType.SelectedIndex = 3;
            // Checking this raises CheckedChanged, so the group boxes' enabled state follows the
            // default mode.
            this.rbDateTimeSpan.Checked = true;

            // Fill in actual values from current filter component
            if (_filterItem == null )
                return;

            this.teSpanValue.Text = Convert.ToString(_filterItem.TimeInterval);
            this.ceSpanType.SelectedIndex = 3;
            // Locks the unit to days, because GetIsValid always treats the span as days.
            this.ceSpanType.Enabled = false;

            // The same stored value feeds both the date editor and the time editor; GetIsValid
            // later takes the date part from one and the time part from the other.
            this.dteStartDate.Value = _filterItem.StartTime;
            this.dteStartTime.Value = _filterItem.StartTime;
            this.dteEndDate.Value = _filterItem.EndTime;
            this.dteEndTime.Value = _filterItem.EndTime;
            // If DateTimeType is neither LastAge nor Range, both buttons end up unchecked and
            // GetIsValid returns true without writing anything.
            this.rbDateTimeSpan.Checked = _filterItem.DateTimeType == DateTimeFilterType.LastAge;
            this.rbDateTimeRange.Checked = _filterItem.DateTimeType == DateTimeFilterType.Range; 
        }

        #region Windows Form Designer-Generated
        private System.Windows.Forms.RadioButton rbDateTimeSpan;
        private System.Windows.Forms.RadioButton rbDateTimeRange;

        private Infragistics.Win.Misc.UltraGroupBox gbDateTimeSpan;
        private Infragistics.Win.Misc.UltraGroupBox gbDateTimeRange;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ceSpanType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor teSpanValue;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteEndTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteStartTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteEndDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteStartDate;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer container when disposing explicitly, then lets the base class
        /// release the control.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        //  Function Name        : InitializeComponent
        //  Function Description : This is the default function called and there is no need of
        //                         changing the code inside this function
        //  INPUT                : None
        //  OUTPUT               : void
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.rbDateTimeSpan = new System.Windows.Forms.RadioButton();
            this.rbDateTimeRange = new System.Windows.Forms.RadioButton();
            this.gbDateTimeSpan = new Infragistics.Win.Misc.UltraGroupBox();
            this.ceSpanType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.teSpanValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gbDateTimeRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.dteEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dteStartDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dteEndTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dteStartTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gbDateTimeSpan)).BeginInit();
            this.gbDateTimeSpan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSpanType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSpanValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDateTimeRange)).BeginInit();
            this.gbDateTimeRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartTime)).BeginInit();
            this.SuspendLayout();
            // 
            // rbDateTimeSpan
            // 
            this.rbDateTimeSpan.Location = new System.Drawing.Point(0, 3);
            this.rbDateTimeSpan.Name = "rbDateTimeSpan";
            this.rbDateTimeSpan.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.rbDateTimeSpan.Size = new System.Drawing.Size(215, 28);
            this.rbDateTimeSpan.TabIndex = 0;
            this.rbDateTimeSpan.TabStop = true;
            this.rbDateTimeSpan.Text = "Date/Time Span:";
            this.rbDateTimeSpan.UseVisualStyleBackColor = true;
            this.rbDateTimeSpan.CheckedChanged += new System.EventHandler(this.ChangeFilterType);
            // 
            // rbDateTimeRange
            // 
            this.rbDateTimeRange.Location = new System.Drawing.Point(0, 99);
            this.rbDateTimeRange.Name = "rbDateTimeRange";
            this.rbDateTimeRange.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.rbDateTimeRange.Size = new System.Drawing.Size(215, 28);
            this.rbDateTimeRange.TabIndex = 1;
            this.rbDateTimeRange.TabStop = true;
            this.rbDateTimeRange.Text = "Date/Time Range:";
            this.rbDateTimeRange.UseVisualStyleBackColor = true;
            this.rbDateTimeRange.CheckedChanged += new System.EventHandler(this.ChangeFilterType);
            // 
            // gbDateTimeSpan
            // 
            this.gbDateTimeSpan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDateTimeSpan.Controls.Add(this.ceSpanType);
            this.gbDateTimeSpan.Controls.Add(this.teSpanValue);
            this.gbDateTimeSpan.Location = new System.Drawing.Point(3, 37);
            this.gbDateTimeSpan.Name = "gbDateTimeSpan";
            this.gbDateTimeSpan.Size = new System.Drawing.Size(530, 56);
            this.gbDateTimeSpan.TabIndex = 2;
            // 
            // ceSpanType
            // 
            this.ceSpanType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "Seconds";
            valueListItem2.DataValue = "Minutes";
            valueListItem3.DataValue = "Hours";
            valueListItem4.DataValue = "Days";
            valueListItem5.DataValue = "Months";
            valueListItem6.DataValue = "Years";
            this.ceSpanType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.ceSpanType.Location = new System.Drawing.Point(112, 12);
            this.ceSpanType.Name = "ceSpanType";
            this.ceSpanType.Size = new System.Drawing.Size(100, 21);
            this.ceSpanType.TabIndex = 1;
            // 
            // teSpanValue
            // 
            this.teSpanValue.Location = new System.Drawing.Point(6, 12);
            this.teSpanValue.Name = "teSpanValue";
            this.teSpanValue.Size = new System.Drawing.Size(100, 21);
            this.teSpanValue.TabIndex = 0;
            // 
            // gbDateTimeRange
            // 
            this.gbDateTimeRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDateTimeRange.Controls.Add(this.dteEndDate);
            this.gbDateTimeRange.Controls.Add(this.dteStartDate);
            this.gbDateTimeRange.Controls.Add(this.ultraLabel2);
            this.gbDateTimeRange.Controls.Add(this.ultraLabel1);
            this.gbDateTimeRange.Controls.Add(this.dteEndTime);
            this.gbDateTimeRange.Controls.Add(this.dteStartTime);
            this.gbDateTimeRange.Location = new System.Drawing.Point(3, 133);
            this.gbDateTimeRange.Name = "gbDateTimeRange";
            this.gbDateTimeRange.Size = new System.Drawing.Size(530, 247);
            this.gbDateTimeRange.TabIndex = 3;
            // 
            // dteEndDate
            // 
            this.dteEndDate.Location = new System.Drawing.Point(218, 44);
            this.dteEndDate.MaskInput = "{date}";
            this.dteEndDate.Name = "dteEndDate";
            this.dteEndDate.Size = new System.Drawing.Size(206, 21);
            this.dteEndDate.TabIndex = 4;
            // 
            // dteStartDate
            // 
            this.dteStartDate.Location = new System.Drawing.Point(6, 44);
            this.dteStartDate.MaskInput = "{date}";
            this.dteStartDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dteStartDate.Name = "dteStartDate";
            this.dteStartDate.Size = new System.Drawing.Size(206, 21);
            this.dteStartDate.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(218, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(83, 14);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "End Date/Time:";
            this.ultraLabel2.UseAppStyling = false;
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(87, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Start Date/Time:";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // dteEndTime
            // 
            this.dteEndTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dteEndTime.Location = new System.Drawing.Point(218, 71);
            this.dteEndTime.MaskInput = "{time}";
            this.dteEndTime.Name = "dteEndTime";
            this.dteEndTime.Size = new System.Drawing.Size(206, 21);
            this.dteEndTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteEndTime.TabIndex = 5;
            // 
            // dteStartTime
            // 
            this.dteStartTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dteStartTime.Location = new System.Drawing.Point(6, 71);
            this.dteStartTime.MaskInput = "{time}";
            this.dteStartTime.Name = "dteStartTime";
            this.dteStartTime.Size = new System.Drawing.Size(206, 21);
            this.dteStartTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteStartTime.TabIndex = 2;
            // 
            // DateTimeFilterItemEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbDateTimeRange);
            this.Controls.Add(this.gbDateTimeSpan);
            this.Controls.Add(this.rbDateTimeRange);
            this.Controls.Add(this.rbDateTimeSpan);
            this.Name = "DateTimeFilterItemEditor";
            this.Size = new System.Drawing.Size(536, 383);
            ((System.ComponentModel.ISupportInitialize)(this.gbDateTimeSpan)).EndInit();
            this.gbDateTimeSpan.ResumeLayout(false);
            this.gbDateTimeSpan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSpanType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSpanValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDateTimeRange)).EndInit();
            this.gbDateTimeRange.ResumeLayout(false);
            this.gbDateTimeRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartTime)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
