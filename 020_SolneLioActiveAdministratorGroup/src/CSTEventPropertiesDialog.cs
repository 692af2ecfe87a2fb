/*
 * A dialog that shows the details of one Group Policy event taken from a grid row's Tag, filling
 * its labels and message box when the form loads. The Up and Down buttons only ask the shared
 * GroupPolicyManager to move the current event selection. The dialog changes what it shows only
 * when the manager raises cstEventPropertiesChanged_Event, which OnEventPropertiesChanged passes
 * to ShowEventDetails. The dialog subscribes to that event at construction and unsubscribes on
 * dispose, so the singleton does not keep calling a closed form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI.Dialogs;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class CSTEventPropertiesDialog : AAFormBase
    {

        /// <summary>
        /// Null when the row's Tag is not a CWOUEvent. The labels then keep their blank " " text on
        /// load.
        /// </summary>
        private CWGPEventComputerNode.CWOUEvent _event;
        private GroupPolicyManager _groupPolicyManager;
        private GroupPolicyManager.cstEventPropertiesChanged_EventHandler _eventPropertiesChangedDelegate;
        private int _selectedRowIndex;

        private IContainer components;
        private Button buttonOK;
        private TextBox textBoxEventDetails;
        public UltraLabel ultraLabelEventComputer;
        private UltraLabel ultraLabelEventComputerLabel;
        public UltraLabel ultraLabelEventUser;
        private UltraLabel ultraLabelEventUserLabel;
        public UltraLabel ultraLabelEventType;
        public UltraLabel ultraLabelEventTime;
        public UltraLabel ultraLabelEventDate;
        private UltraLabel ultraLabelEventTypeLabel;
        private UltraLabel ultraLabelEventTimeLabel;
        private UltraLabel ultraLabelEventDateLabel;
        public UltraLabel ultraLabelEventID;
        public UltraLabel ultraLabelCategory;
        public UltraLabel ultraLabelSource;
        private UltraLabel ultraLabelEventIDLabel;
        private UltraLabel ultraLabelCategoryLabel;
        private UltraLabel ultraLabelSourceLabel;
        private Button buttonUp;
        private Button buttonDown;

        public CSTEventPropertiesDialog(UltraGridRow row)
        {
            InitializeComponent();

            // With no row the dialog opens empty: _groupPolicyManager stays null, so the Up and
            // Down buttons are disabled.
            if (row == null)
            {
                buttonUp.Enabled = false;
                buttonDown.Enabled = false;
                return;
            }

            _groupPolicyManager = GroupPolicyManager.Instance;
            // The "as" cast gives null rather than throwing when the Tag has another type.
            _event = row.Tag as CWGPEventComputerNode.CWOUEvent;
            _selectedRowIndex = row.Index;

            RegisterEventHandlers();
        }

        private void RegisterEventHandlers()
        {
            // The delegate is kept in a field so that Dispose can remove this same instance.
            _eventPropertiesChangedDelegate = new GroupPolicyManager.cstEventPropertiesChanged_EventHandler(this.OnEventPropertiesChanged);
            // The handler is added to the shared GroupPolicyManager instance and is removed
            // when the dialog is disposed.
            _groupPolicyManager.cstEventPropertiesChanged_Event += _eventPropertiesChangedDelegate;
        }


        /// <summary>
        /// The details are filled here rather than in the constructor, after the form's controls
        /// exist.
        /// </summary>
        private void BrowseDomainsDialog_Load(object sender, EventArgs e)
        {            
            ShowEventDetails(_event);
        }

        private void ShowEventDetails(CWGPEventComputerNode.CWOUEvent gpoEvent)
        {
            // A null event leaves whatever is already shown. On a later change event, that means
            // the previous event's values stay visible.
            if (gpoEvent == null)
                return;

            ultraLabelEventComputer.Text = gpoEvent._computer;
            ultraLabelEventUser.Text = gpoEvent._user;
            ultraLabelEventType.Text = gpoEvent._typeDescription;
            ultraLabelSource.Text = gpoEvent._source;
            // Category is always shown as "None", whatever the event holds.
            ultraLabelCategory.Text = "None";
            ultraLabelEventID.Text = gpoEvent._event.ToString();
            textBoxEventDetails.Text = gpoEvent._eventMessage;
            
            // The value goes through its string form and DateTime.Parse under the current culture.
            // If that text is not parseable, Parse throws FormatException. The same parsed value
            // then feeds both the short date label and the short time label.
            DateTime dt = DateTime.Parse(gpoEvent._dateTime.ToString());
            ultraLabelEventDate.Text = dt.ToShortDateString();
            ultraLabelEventTime.Text = dt.ToShortTimeString();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            // true moves up and false moves down. Nothing is redrawn here: the display updates
            // only if the manager raises its change event.
            _groupPolicyManager.ChangeCurrentCSTEventSelection(true);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            _groupPolicyManager.ChangeCurrentCSTEventSelection(false);
        }

        private void OnEventPropertiesChanged(object sender, CSTEventProperties_EventArgs args)
        {
            ShowEventDetails(args.GPOEvent);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            // These null checks cover the dialog built with no row, which never subscribed.
            // Without the removal, the singleton manager would hold this form and keep updating
            // its disposed labels.
            if (disposing && _groupPolicyManager != null && _eventPropertiesChangedDelegate != null)
                _groupPolicyManager.cstEventPropertiesChanged_Event -= _eventPropertiesChangedDelegate;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Value labels start as a 4x15 box holding " " and rely on AutoSize to grow with the text.
        /// The right anchor lets them stretch with the form.
        /// </summary>
        private static void SetUpValueLabel(UltraLabel label, Infragistics.Win.Appearance appearance, string name, Point location, int tabIndex)
        {
            label.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            appearance.BackColor = Color.Transparent;
            label.Appearance = appearance;
            label.AutoSize = true;
            label.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label.Location = location;
            label.Name = name;
            label.Size = new Size(4, 15);
            label.TabIndex = tabIndex;
            label.Text = " ";
            label.UseAppStyling = false;
        }

        /// <summary>
        /// Caption labels are bold and right-aligned. alignTop is passed only for the Date and
        /// Source captions at the top row.
        /// </summary>
        private static void SetUpCaptionLabel(UltraLabel label, Infragistics.Win.Appearance appearance, string name, string text, Point location, Size size, int tabIndex, bool alignTop)
        {
            appearance.BackColor = Color.Transparent;
            appearance.FontData.BoldAsString = "True";
            appearance.TextHAlignAsString = "Right";
            if (alignTop)
                appearance.TextVAlignAsString = "Top";
            label.Appearance = appearance;
            label.AutoSize = true;
            label.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
            label.UseAppStyling = false;
        }

        /// <summary>
        /// Each label gets its own Appearance object because both setup helpers change the
        /// appearance they are given. Sharing one object would give every label the last settings
        /// applied.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearanceEventComputer = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEventComputerLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEventUser = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEventUserLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEventType = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEventTime = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEventDate = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEventTypeLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEventTimeLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEventDateLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEventID = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCategory = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceSource = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEventIDLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCategoryLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceSourceLabel = new Infragistics.Win.Appearance();

            this.buttonOK = new Button();
            this.textBoxEventDetails = new TextBox();
            this.ultraLabelEventComputer = new UltraLabel();
            this.ultraLabelEventComputerLabel = new UltraLabel();
            this.ultraLabelEventUser = new UltraLabel();
            this.ultraLabelEventUserLabel = new UltraLabel();
            this.ultraLabelEventType = new UltraLabel();
            this.ultraLabelEventTime = new UltraLabel();
            this.ultraLabelEventDate = new UltraLabel();
            this.ultraLabelEventTypeLabel = new UltraLabel();
            this.ultraLabelEventTimeLabel = new UltraLabel();
            this.ultraLabelEventDateLabel = new UltraLabel();
            this.ultraLabelEventID = new UltraLabel();
            this.ultraLabelCategory = new UltraLabel();
            this.ultraLabelSource = new UltraLabel();
            this.ultraLabelEventIDLabel = new UltraLabel();
            this.ultraLabelCategoryLabel = new UltraLabel();
            this.ultraLabelSourceLabel = new UltraLabel();
            this.buttonDown = new Button();
            this.buttonUp = new Button();
            this.SuspendLayout();

            // buttonOK
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(152, 437);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(145, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "Close";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);

            // textBoxEventDetails
            this.textBoxEventDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxEventDetails.Location = new Point(12, 141);
            this.textBoxEventDetails.Multiline = true;
            this.textBoxEventDetails.Name = "textBoxEventDetails";
            this.textBoxEventDetails.Size = new Size(425, 287);
            this.textBoxEventDetails.TabIndex = 3;

            // labels
            SetUpValueLabel(this.ultraLabelEventComputer, appearanceEventComputer, "ultraLabelEventComputer", new Point(85, 100), 61);
            SetUpCaptionLabel(this.ultraLabelEventComputerLabel, appearanceEventComputerLabel, "ultraLabelEventComputerLabel", "Computer:", new Point(14, 100), new Size(64, 15), 60, false);
            SetUpValueLabel(this.ultraLabelEventUser, appearanceEventUser, "ultraLabelEventUser", new Point(59, 79), 59);
            SetUpCaptionLabel(this.ultraLabelEventUserLabel, appearanceEventUserLabel, "ultraLabelEventUserLabel", "User:", new Point(14, 79), new Size(34, 15), 58, false);
            SetUpValueLabel(this.ultraLabelEventType, appearanceEventType, "ultraLabelEventType", new Point(59, 58), 57);
            SetUpValueLabel(this.ultraLabelEventTime, appearanceEventTime, "ultraLabelEventTime", new Point(59, 37), 56);
            SetUpValueLabel(this.ultraLabelEventDate, appearanceEventDate, "ultraLabelEventDate", new Point(59, 16), 55);
            SetUpCaptionLabel(this.ultraLabelEventTypeLabel, appearanceEventTypeLabel, "ultraLabelEventTypeLabel", "Type:", new Point(12, 58), new Size(36, 15), 54, false);
            SetUpCaptionLabel(this.ultraLabelEventTimeLabel, appearanceEventTimeLabel, "ultraLabelEventTimeLabel", "Time:", new Point(12, 37), new Size(36, 15), 53, false);
            SetUpCaptionLabel(this.ultraLabelEventDateLabel, appearanceEventDateLabel, "ultraLabelEventDateLabel", "Date:", new Point(13, 16), new Size(35, 15), 52, true);
            SetUpValueLabel(this.ultraLabelEventID, appearanceEventID, "ultraLabelEventID", new Point(257, 58), 67);
            SetUpValueLabel(this.ultraLabelCategory, appearanceCategory, "ultraLabelCategory", new Point(257, 37), 66);
            SetUpValueLabel(this.ultraLabelSource, appearanceSource, "ultraLabelSource", new Point(257, 16), 65);
            SetUpCaptionLabel(this.ultraLabelEventIDLabel, appearanceEventIDLabel, "ultraLabelEventIDLabel", "Event ID:", new Point(191, 58), new Size(58, 15), 64, false);
            SetUpCaptionLabel(this.ultraLabelCategoryLabel, appearanceCategoryLabel, "ultraLabelCategoryLabel", "Category:", new Point(190, 37), new Size(60, 15), 63, false);
            SetUpCaptionLabel(this.ultraLabelSourceLabel, appearanceSourceLabel, "ultraLabelSourceLabel", "Source:", new Point(201, 16), new Size(47, 15), 62, true);

            // buttonDown
            this.buttonDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonDown.Image = Resource1.arrow_down_blue;
            this.buttonDown.Location = new Point(379, 45);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new Size(54, 23);
            this.buttonDown.TabIndex = 69;
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new EventHandler(this.buttonDown_Click);

            // buttonUp
            this.buttonUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonUp.Image = Resource1.arrow_up_blue2;
            this.buttonUp.Location = new Point(379, 16);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new Size(54, 23);
            this.buttonUp.TabIndex = 68;
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new EventHandler(this.buttonUp_Click);

            // CSTEventPropertiesDialog
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(449, 472);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.ultraLabelEventID);
            this.Controls.Add(this.ultraLabelCategory);
            this.Controls.Add(this.ultraLabelSource);
            this.Controls.Add(this.ultraLabelEventIDLabel);
            this.Controls.Add(this.ultraLabelCategoryLabel);
            this.Controls.Add(this.ultraLabelSourceLabel);
            this.Controls.Add(this.ultraLabelEventComputer);
            this.Controls.Add(this.ultraLabelEventComputerLabel);
            this.Controls.Add(this.ultraLabelEventUser);
            this.Controls.Add(this.ultraLabelEventUserLabel);
            this.Controls.Add(this.ultraLabelEventType);
            this.Controls.Add(this.ultraLabelEventTime);
            this.Controls.Add(this.ultraLabelEventDate);
            this.Controls.Add(this.ultraLabelEventTypeLabel);
            this.Controls.Add(this.ultraLabelEventTimeLabel);
            this.Controls.Add(this.ultraLabelEventDateLabel);
            this.Controls.Add(this.textBoxEventDetails);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "CSTEventPropertiesDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = " ";
            this.Load += new EventHandler(this.BrowseDomainsDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
