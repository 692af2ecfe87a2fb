using Infragistics.Win.UltraWinListView;

namespace SolneLio.AA.ServerManagement {
    partial class AsmPurgeEventsDialog {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new UltraListViewSubItemColumn("METHOD");
            UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new UltraListViewSubItemColumn("SubItemColumn 1");
            UltraListViewSubItemColumn ultraListViewSubItemColumn3 = new UltraListViewSubItemColumn("User");
            this._labelDescription = new System.Windows.Forms.Label();
            this._DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this._ButtonOK = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonCancel = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._TabControl = new System.Windows.Forms.TabControl();
            this._TabPageGeneral = new System.Windows.Forms.TabPage();
            this._GroupBoxPurgeNow = new System.Windows.Forms.GroupBox();
            this._ButtonPurgeNowOptions = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonPurgeNow = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._TabPageSchedule = new System.Windows.Forms.TabPage();
            this._CheckBoxEnabledPurging = new System.Windows.Forms.CheckBox();
            this._GroupBoxSchedule = new System.Windows.Forms.GroupBox();
            this._GroupBoxSecheduleDetails = new System.Windows.Forms.GroupBox();
            this._LabelSecheduleDetails = new System.Windows.Forms.Label();
            this._GroupBoxLogPurgingOptions = new System.Windows.Forms.GroupBox();
            this._ButtonSchPurgeLogOptions = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonSetSchedule = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this._TextBoxPurgeDayCount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._TabPageHistory = new System.Windows.Forms.TabPage();
            this._ButtonExport = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonHistoryDetails = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._LabelHistoryLastCleared = new System.Windows.Forms.Label();
            this._ButtonRefreshHistory = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonClearHistory = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ListViewHistory = new Infragistics.Win.UltraWinListView.UltraListView();
            this._ButtonHelp = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._TabControl.SuspendLayout();
            this._TabPageGeneral.SuspendLayout();
            this._GroupBoxPurgeNow.SuspendLayout();
            this._TabPageSchedule.SuspendLayout();
            this._GroupBoxSchedule.SuspendLayout();
            this._GroupBoxSecheduleDetails.SuspendLayout();
            this._GroupBoxLogPurgingOptions.SuspendLayout();
            this._TabPageHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ListViewHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelDescription
            // 
            this._labelDescription.Location = new System.Drawing.Point(6, 16);
            this._labelDescription.Name = "_labelDescription";
            this._labelDescription.Size = new System.Drawing.Size(330, 43);
            this._labelDescription.TabIndex = 0;
            this._labelDescription.Text = "This option will purge all event data stored in your database that is older than " +
                "the date specified.";
            // 
            // _DateTimePicker
            // 
            this._DateTimePicker.Location = new System.Drawing.Point(6, 81);
            this._DateTimePicker.Name = "_DateTimePicker";
            this._DateTimePicker.Size = new System.Drawing.Size(200, 20);
            this._DateTimePicker.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Purge all events older than:";
            // 
            // _ButtonOK
            // 
            this._ButtonOK.Action = null;
            this._ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._ButtonOK.Location = new System.Drawing.Point(368, 441);
            this._ButtonOK.Name = "_ButtonOK";
            this._ButtonOK.RunActionAsync = false;
            this._ButtonOK.Size = new System.Drawing.Size(75, 23);
            this._ButtonOK.TabIndex = 3;
            this._ButtonOK.Text = "OK";
            this._ButtonOK.UseVisualStyleBackColor = true;
            this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.Action = null;
            this._ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(449, 441);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.RunActionAsync = false;
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 4;
            this._ButtonCancel.Text = "Cancel";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // _TabControl
            // 
            this._TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._TabControl.Controls.Add(this._TabPageGeneral);
            this._TabControl.Controls.Add(this._TabPageSchedule);
            this._TabControl.Controls.Add(this._TabPageHistory);
            this._TabControl.Location = new System.Drawing.Point(12, 12);
            this._TabControl.Name = "_TabControl";
            this._TabControl.SelectedIndex = 0;
            this._TabControl.Size = new System.Drawing.Size(512, 419);
            this._TabControl.TabIndex = 5;
            this._TabControl.SelectedIndexChanged += new System.EventHandler(this.OnTabControlSelectedIndexChanged);
            // 
            // _TabPageGeneral
            // 
            this._TabPageGeneral.Controls.Add(this._GroupBoxPurgeNow);
            this._TabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this._TabPageGeneral.Name = "_TabPageGeneral";
            this._TabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageGeneral.Size = new System.Drawing.Size(504, 393);
            this._TabPageGeneral.TabIndex = 0;
            this._TabPageGeneral.Text = "General";
            this._TabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // _GroupBoxPurgeNow
            // 
            this._GroupBoxPurgeNow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._GroupBoxPurgeNow.Controls.Add(this._ButtonPurgeNowOptions);
            this._GroupBoxPurgeNow.Controls.Add(this._ButtonPurgeNow);
            this._GroupBoxPurgeNow.Controls.Add(this._DateTimePicker);
            this._GroupBoxPurgeNow.Controls.Add(this._labelDescription);
            this._GroupBoxPurgeNow.Controls.Add(this.label1);
            this._GroupBoxPurgeNow.Location = new System.Drawing.Point(6, 6);
            this._GroupBoxPurgeNow.Name = "_GroupBoxPurgeNow";
            this._GroupBoxPurgeNow.Size = new System.Drawing.Size(492, 157);
            this._GroupBoxPurgeNow.TabIndex = 0;
            this._GroupBoxPurgeNow.TabStop = false;
            this._GroupBoxPurgeNow.Text = "Purge events now";
            // 
            // _ButtonPurgeNowOptions
            // 
            this._ButtonPurgeNowOptions.Action = null;
            this._ButtonPurgeNowOptions.Location = new System.Drawing.Point(6, 107);
            this._ButtonPurgeNowOptions.Name = "_ButtonPurgeNowOptions";
            this._ButtonPurgeNowOptions.RunActionAsync = false;
            this._ButtonPurgeNowOptions.Size = new System.Drawing.Size(75, 23);
            this._ButtonPurgeNowOptions.TabIndex = 6;
            this._ButtonPurgeNowOptions.Text = "Options...";
            this._ButtonPurgeNowOptions.UseVisualStyleBackColor = true;
            this._ButtonPurgeNowOptions.Click += new System.EventHandler(this.OnButtonPurgeNowOptionsClick);
            // 
            // _ButtonPurgeNow
            // 
            this._ButtonPurgeNow.Action = null;
            this._ButtonPurgeNow.Location = new System.Drawing.Point(87, 107);
            this._ButtonPurgeNow.Name = "_ButtonPurgeNow";
            this._ButtonPurgeNow.RunActionAsync = false;
            this._ButtonPurgeNow.Size = new System.Drawing.Size(75, 23);
            this._ButtonPurgeNow.TabIndex = 4;
            this._ButtonPurgeNow.Text = "Purge Now";
            this._ButtonPurgeNow.UseVisualStyleBackColor = true;
            this._ButtonPurgeNow.Click += new System.EventHandler(this.OnButtonPurgeNowClick);
            // 
            // _TabPageSchedule
            // 
            this._TabPageSchedule.Controls.Add(this._CheckBoxEnabledPurging);
            this._TabPageSchedule.Controls.Add(this._GroupBoxSchedule);
            this._TabPageSchedule.Location = new System.Drawing.Point(4, 22);
            this._TabPageSchedule.Name = "_TabPageSchedule";
            this._TabPageSchedule.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageSchedule.Size = new System.Drawing.Size(504, 393);
            this._TabPageSchedule.TabIndex = 1;
            this._TabPageSchedule.Text = "Schedule";
            this._TabPageSchedule.UseVisualStyleBackColor = true;
            // 
            // _CheckBoxEnabledPurging
            // 
            this._CheckBoxEnabledPurging.AutoSize = true;
            this._CheckBoxEnabledPurging.Location = new System.Drawing.Point(17, 12);
            this._CheckBoxEnabledPurging.Name = "_CheckBoxEnabledPurging";
            this._CheckBoxEnabledPurging.Size = new System.Drawing.Size(213, 17);
            this._CheckBoxEnabledPurging.TabIndex = 0;
            this._CheckBoxEnabledPurging.Text = "Enable scheduling for purging of events";
            this._CheckBoxEnabledPurging.UseVisualStyleBackColor = true;
            this._CheckBoxEnabledPurging.CheckedChanged += new System.EventHandler(this.OnCheckBoxEnabledPurgingCheckedChanged);
            // 
            // _GroupBoxSchedule
            // 
            this._GroupBoxSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._GroupBoxSchedule.Controls.Add(this._GroupBoxSecheduleDetails);
            this._GroupBoxSchedule.Controls.Add(this._GroupBoxLogPurgingOptions);
            this._GroupBoxSchedule.Location = new System.Drawing.Point(6, 13);
            this._GroupBoxSchedule.Name = "_GroupBoxSchedule";
            this._GroupBoxSchedule.Size = new System.Drawing.Size(492, 362);
            this._GroupBoxSchedule.TabIndex = 0;
            this._GroupBoxSchedule.TabStop = false;
            // 
            // _GroupBoxSecheduleDetails
            // 
            this._GroupBoxSecheduleDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._GroupBoxSecheduleDetails.Controls.Add(this._LabelSecheduleDetails);
            this._GroupBoxSecheduleDetails.Location = new System.Drawing.Point(13, 124);
            this._GroupBoxSecheduleDetails.Name = "_GroupBoxSecheduleDetails";
            this._GroupBoxSecheduleDetails.Size = new System.Drawing.Size(462, 213);
            this._GroupBoxSecheduleDetails.TabIndex = 1;
            this._GroupBoxSecheduleDetails.TabStop = false;
            this._GroupBoxSecheduleDetails.Text = "Schedule";
            // 
            // _LabelSecheduleDetails
            // 
            this._LabelSecheduleDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._LabelSecheduleDetails.Location = new System.Drawing.Point(3, 16);
            this._LabelSecheduleDetails.Name = "_LabelSecheduleDetails";
            this._LabelSecheduleDetails.Size = new System.Drawing.Size(456, 194);
            this._LabelSecheduleDetails.TabIndex = 0;
            // 
            // _GroupBoxLogPurgingOptions
            // 
            this._GroupBoxLogPurgingOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._GroupBoxLogPurgingOptions.Controls.Add(this._ButtonSchPurgeLogOptions);
            this._GroupBoxLogPurgingOptions.Controls.Add(this._ButtonSetSchedule);
            this._GroupBoxLogPurgingOptions.Controls.Add(this.label3);
            this._GroupBoxLogPurgingOptions.Controls.Add(this._TextBoxPurgeDayCount);
            this._GroupBoxLogPurgingOptions.Controls.Add(this.label2);
            this._GroupBoxLogPurgingOptions.Location = new System.Drawing.Point(13, 20);
            this._GroupBoxLogPurgingOptions.Name = "_GroupBoxLogPurgingOptions";
            this._GroupBoxLogPurgingOptions.Size = new System.Drawing.Size(462, 97);
            this._GroupBoxLogPurgingOptions.TabIndex = 0;
            this._GroupBoxLogPurgingOptions.TabStop = false;
            this._GroupBoxLogPurgingOptions.Text = "Event log purging options";
            // 
            // _ButtonSchPurgeLogOptions
            // 
            this._ButtonSchPurgeLogOptions.Action = null;
            this._ButtonSchPurgeLogOptions.Location = new System.Drawing.Point(110, 66);
            this._ButtonSchPurgeLogOptions.Name = "_ButtonSchPurgeLogOptions";
            this._ButtonSchPurgeLogOptions.RunActionAsync = false;
            this._ButtonSchPurgeLogOptions.Size = new System.Drawing.Size(90, 23);
            this._ButtonSchPurgeLogOptions.TabIndex = 7;
            this._ButtonSchPurgeLogOptions.Text = "Options...";
            this._ButtonSchPurgeLogOptions.UseVisualStyleBackColor = true;
            this._ButtonSchPurgeLogOptions.Click += new System.EventHandler(this.OnButtonSchPurgeLogOptionsClick);
            // 
            // _ButtonSetSchedule
            // 
            this._ButtonSetSchedule.Action = null;
            this._ButtonSetSchedule.Location = new System.Drawing.Point(14, 66);
            this._ButtonSetSchedule.Name = "_ButtonSetSchedule";
            this._ButtonSetSchedule.RunActionAsync = false;
            this._ButtonSetSchedule.Size = new System.Drawing.Size(90, 23);
            this._ButtonSetSchedule.TabIndex = 3;
            this._ButtonSetSchedule.Text = "Set Schedule...";
            this._ButtonSetSchedule.UseVisualStyleBackColor = true;
            this._ButtonSetSchedule.Click += new System.EventHandler(this.OnButtonSetScheduleClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(68, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Days";
            // 
            // _TextBoxPurgeDayCount
            // 
            this._TextBoxPurgeDayCount.Location = new System.Drawing.Point(14, 37);
            this._TextBoxPurgeDayCount.Name = "_TextBoxPurgeDayCount";
            this._TextBoxPurgeDayCount.Size = new System.Drawing.Size(48, 20);
            this._TextBoxPurgeDayCount.TabIndex = 1;
            this._TextBoxPurgeDayCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextBoxPurgeDayCountKeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(285, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Purge events older than the number of days specified here:";
            // 
            // _TabPageHistory
            // 
            this._TabPageHistory.Controls.Add(this._ButtonExport);
            this._TabPageHistory.Controls.Add(this._ButtonHistoryDetails);
            this._TabPageHistory.Controls.Add(this._LabelHistoryLastCleared);
            this._TabPageHistory.Controls.Add(this._ButtonRefreshHistory);
            this._TabPageHistory.Controls.Add(this._ButtonClearHistory);
            this._TabPageHistory.Controls.Add(this._ListViewHistory);
            this._TabPageHistory.Location = new System.Drawing.Point(4, 22);
            this._TabPageHistory.Name = "_TabPageHistory";
            this._TabPageHistory.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageHistory.Size = new System.Drawing.Size(504, 393);
            this._TabPageHistory.TabIndex = 2;
            this._TabPageHistory.Text = "History";
            this._TabPageHistory.UseVisualStyleBackColor = true;
            // 
            // _ButtonExport
            // 
            this._ButtonExport.Action = null;
            this._ButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._ButtonExport.Location = new System.Drawing.Point(174, 360);
            this._ButtonExport.Name = "_ButtonExport";
            this._ButtonExport.RunActionAsync = false;
            this._ButtonExport.Size = new System.Drawing.Size(75, 23);
            this._ButtonExport.TabIndex = 5;
            this._ButtonExport.Text = "Export...";
            this._ButtonExport.UseVisualStyleBackColor = true;
            this._ButtonExport.Click += new System.EventHandler(this.OnButtonExportClick);
            // 
            // _ButtonHistoryDetails
            // 
            this._ButtonHistoryDetails.Action = null;
            this._ButtonHistoryDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._ButtonHistoryDetails.Location = new System.Drawing.Point(257, 360);
            this._ButtonHistoryDetails.Name = "_ButtonHistoryDetails";
            this._ButtonHistoryDetails.RunActionAsync = false;
            this._ButtonHistoryDetails.Size = new System.Drawing.Size(75, 23);
            this._ButtonHistoryDetails.TabIndex = 4;
            this._ButtonHistoryDetails.Text = "Details...";
            this._ButtonHistoryDetails.UseVisualStyleBackColor = true;
            this._ButtonHistoryDetails.Click += new System.EventHandler(this.OnButtonHistoryDetailsClick);
            // 
            // _LabelHistoryLastCleared
            // 
            this._LabelHistoryLastCleared.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._LabelHistoryLastCleared.BackColor = System.Drawing.SystemColors.Info;
            this._LabelHistoryLastCleared.Location = new System.Drawing.Point(6, 328);
            this._LabelHistoryLastCleared.Name = "_LabelHistoryLastCleared";
            this._LabelHistoryLastCleared.Size = new System.Drawing.Size(492, 29);
            this._LabelHistoryLastCleared.TabIndex = 3;
            this._LabelHistoryLastCleared.Text = "Last Cleared:";
            // 
            // _ButtonRefreshHistory
            // 
            this._ButtonRefreshHistory.Action = null;
            this._ButtonRefreshHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._ButtonRefreshHistory.Location = new System.Drawing.Point(340, 360);
            this._ButtonRefreshHistory.Name = "_ButtonRefreshHistory";
            this._ButtonRefreshHistory.RunActionAsync = false;
            this._ButtonRefreshHistory.Size = new System.Drawing.Size(75, 23);
            this._ButtonRefreshHistory.TabIndex = 2;
            this._ButtonRefreshHistory.Text = "Refresh";
            this._ButtonRefreshHistory.UseVisualStyleBackColor = true;
            this._ButtonRefreshHistory.Click += new System.EventHandler(this.OnButtonRefreshHistoryClick);
            // 
            // _ButtonClearHistory
            // 
            this._ButtonClearHistory.Action = null;
            this._ButtonClearHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._ButtonClearHistory.Location = new System.Drawing.Point(423, 360);
            this._ButtonClearHistory.Name = "_ButtonClearHistory";
            this._ButtonClearHistory.RunActionAsync = false;
            this._ButtonClearHistory.Size = new System.Drawing.Size(75, 23);
            this._ButtonClearHistory.TabIndex = 1;
            this._ButtonClearHistory.Text = "Clear History";
            this._ButtonClearHistory.UseVisualStyleBackColor = true;
            this._ButtonClearHistory.Click += new System.EventHandler(this.OnButtonClearHistoryClick);
            // 
            // _ListViewHistory
            // 
            this._ListViewHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._ListViewHistory.Location = new System.Drawing.Point(6, 6);
            this._ListViewHistory.MainColumn.Key = "DATE";
            this._ListViewHistory.MainColumn.Text = "Date";
            this._ListViewHistory.MainColumn.VisiblePositionInDetailsView = 0;
            this._ListViewHistory.MainColumn.Width = 150;
            this._ListViewHistory.Name = "_ListViewHistory";
            this._ListViewHistory.Size = new System.Drawing.Size(492, 319);
            ultraListViewSubItemColumn1.Key = "METHOD";
            ultraListViewSubItemColumn1.Text = "Method";
            ultraListViewSubItemColumn1.VisiblePositionInDetailsView = 3;
            ultraListViewSubItemColumn1.Width = 75;
            ultraListViewSubItemColumn2.Key = "SubItemColumn 1";
            ultraListViewSubItemColumn2.Text = "Events Purged";
            ultraListViewSubItemColumn2.VisiblePositionInDetailsView = 2;
            ultraListViewSubItemColumn2.Width = 80;
            ultraListViewSubItemColumn3.Key = "User";
            ultraListViewSubItemColumn3.Text = "User";
            ultraListViewSubItemColumn3.VisiblePositionInDetailsView = 1;
            ultraListViewSubItemColumn3.Width = 150;
            this._ListViewHistory.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2,
            ultraListViewSubItemColumn3});
            this._ListViewHistory.TabIndex = 0;
            this._ListViewHistory.Text = "ultraListView1";
            this._ListViewHistory.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._ListViewHistory.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.OnListViewHistoryItemDoubleClick);
            // 
            // _ButtonHelp
            // 
            this._ButtonHelp.Action = null;
            this._ButtonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ButtonHelp.Location = new System.Drawing.Point(16, 441);
            this._ButtonHelp.Name = "_ButtonHelp";
            this._ButtonHelp.RunActionAsync = false;
            this._ButtonHelp.Size = new System.Drawing.Size(75, 23);
            this._ButtonHelp.TabIndex = 6;
            this._ButtonHelp.Text = "&Help...";
            this._ButtonHelp.UseVisualStyleBackColor = true;
            this._ButtonHelp.Click += new System.EventHandler(this.OnButtonHelpClick);
            // 
            // AsmPurgeEventsDialog
            // 
            this.AcceptButton = this._ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(536, 472);
            this.Controls.Add(this._ButtonHelp);
            this.Controls.Add(this._TabControl);
            this.Controls.Add(this._ButtonOK);
            this.Controls.Add(this._ButtonCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(552, 508);
            this.Name = "AsmPurgeEventsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purge Events";
            this._TabControl.ResumeLayout(false);
            this._TabPageGeneral.ResumeLayout(false);
            this._GroupBoxPurgeNow.ResumeLayout(false);
            this._GroupBoxPurgeNow.PerformLayout();
            this._TabPageSchedule.ResumeLayout(false);
            this._TabPageSchedule.PerformLayout();
            this._GroupBoxSchedule.ResumeLayout(false);
            this._GroupBoxSecheduleDetails.ResumeLayout(false);
            this._GroupBoxLogPurgingOptions.ResumeLayout(false);
            this._GroupBoxLogPurgingOptions.PerformLayout();
            this._TabPageHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._ListViewHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label _labelDescription;
        private System.Windows.Forms.DateTimePicker _DateTimePicker;
        private System.Windows.Forms.Label label1;
        private AsmButton _ButtonOK;
        private AsmButton _ButtonCancel;
        private System.Windows.Forms.TabControl _TabControl;
        private System.Windows.Forms.TabPage _TabPageGeneral;
        private System.Windows.Forms.GroupBox _GroupBoxPurgeNow;
        private AsmButton _ButtonPurgeNow;
        private System.Windows.Forms.TabPage _TabPageSchedule;
        private System.Windows.Forms.GroupBox _GroupBoxSchedule;
        private System.Windows.Forms.CheckBox _CheckBoxEnabledPurging;
        private System.Windows.Forms.GroupBox _GroupBoxLogPurgingOptions;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _TextBoxPurgeDayCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox _GroupBoxSecheduleDetails;
        private AsmButton _ButtonSetSchedule;
        private System.Windows.Forms.Label _LabelSecheduleDetails;
        private System.Windows.Forms.TabPage _TabPageHistory;
        private AsmButton _ButtonClearHistory;
        private Infragistics.Win.UltraWinListView.UltraListView _ListViewHistory;
        private AsmButton _ButtonRefreshHistory;
        private AsmButton _ButtonPurgeNowOptions;
        private AsmButton _ButtonSchPurgeLogOptions;
        private System.Windows.Forms.Label _LabelHistoryLastCleared;
        private AsmButton _ButtonHistoryDetails;
        private AsmButton _ButtonExport;
        private AsmButton _ButtonHelp;
    }
}
