using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    partial class AsmScheduleDialog
    {
        ///// <summary>
        ///// Required designer variable.
        ///// </summary>
        private System.ComponentModel.IContainer components;

        ///// <summary>
        ///// Clean up any resources being used.
        ///// </summary>
        ///// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        ///// <summary>
        ///// Required method for Designer support - do not modify
        ///// the contents of this method with the code editor.
        ///// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._RadioButtonWeekly = new System.Windows.Forms.RadioButton();
            this._RadioMonthly = new System.Windows.Forms.RadioButton();
            this._RadioButtonDaily = new System.Windows.Forms.RadioButton();
            this._RadioButtonOneTime = new System.Windows.Forms.RadioButton();
            this._PanelOneTime = new System.Windows.Forms.Panel();
            this._DateTimeOneTimeStartTime = new System.Windows.Forms.DateTimePicker();
            this._DateTimeOneTimeStartDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this._PanelDaily = new System.Windows.Forms.Panel();
            this._DateTimeDailyStartTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this._PanelWeekly = new System.Windows.Forms.Panel();
            this._CheckBoxSaturday = new System.Windows.Forms.CheckBox();
            this._CheckBoxFriday = new System.Windows.Forms.CheckBox();
            this._CheckBoxThursday = new System.Windows.Forms.CheckBox();
            this._CheckBoxWednesday = new System.Windows.Forms.CheckBox();
            this._CheckBoxTuesday = new System.Windows.Forms.CheckBox();
            this._CheckBoxMonday = new System.Windows.Forms.CheckBox();
            this._CheckBoxSunday = new System.Windows.Forms.CheckBox();
            this._DateTimeWeeklyStartTime = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this._PanelMonthly = new System.Windows.Forms.Panel();
            this._RadioButtonLastDay = new System.Windows.Forms.RadioButton();
            this._RadioButtionFirstDay = new System.Windows.Forms.RadioButton();
            this._DateTimeMonthlyStartTime = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this._ButtonOK = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonCancel = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._PanelOneTime.SuspendLayout();
            this._PanelDaily.SuspendLayout();
            this._PanelWeekly.SuspendLayout();
            this._PanelMonthly.SuspendLayout();
            this.SuspendLayout();
            // 
            // _RadioButtonWeekly
            // 
            this._RadioButtonWeekly.AutoSize = true;
            this._RadioButtonWeekly.Location = new System.Drawing.Point(9, 108);
            this._RadioButtonWeekly.Name = "_RadioButtonWeekly";
            this._RadioButtonWeekly.Size = new System.Drawing.Size(61, 17);
            this._RadioButtonWeekly.TabIndex = 7;
            this._RadioButtonWeekly.Text = "Weekly";
            this._RadioButtonWeekly.UseVisualStyleBackColor = true;
            this._RadioButtonWeekly.CheckedChanged += new System.EventHandler(this.OnRadioButtonOneTimeCheckedChanged);
            // 
            // _RadioMonthly
            // 
            this._RadioMonthly.AutoSize = true;
            this._RadioMonthly.Location = new System.Drawing.Point(9, 219);
            this._RadioMonthly.Name = "_RadioMonthly";
            this._RadioMonthly.Size = new System.Drawing.Size(62, 17);
            this._RadioMonthly.TabIndex = 6;
            this._RadioMonthly.Text = "Monthly";
            this._RadioMonthly.UseVisualStyleBackColor = true;
            this._RadioMonthly.CheckedChanged += new System.EventHandler(this.OnRadioButtonOneTimeCheckedChanged);
            // 
            // _RadioButtonDaily
            // 
            this._RadioButtonDaily.AutoSize = true;
            this._RadioButtonDaily.Location = new System.Drawing.Point(9, 58);
            this._RadioButtonDaily.Name = "_RadioButtonDaily";
            this._RadioButtonDaily.Size = new System.Drawing.Size(48, 17);
            this._RadioButtonDaily.TabIndex = 5;
            this._RadioButtonDaily.Text = "Daily";
            this._RadioButtonDaily.UseVisualStyleBackColor = true;
            this._RadioButtonDaily.CheckedChanged += new System.EventHandler(this.OnRadioButtonOneTimeCheckedChanged);
            // 
            // _RadioButtonOneTime
            // 
            this._RadioButtonOneTime.AutoSize = true;
            this._RadioButtonOneTime.Location = new System.Drawing.Point(9, 8);
            this._RadioButtonOneTime.Name = "_RadioButtonOneTime";
            this._RadioButtonOneTime.Size = new System.Drawing.Size(67, 17);
            this._RadioButtonOneTime.TabIndex = 4;
            this._RadioButtonOneTime.Text = "One time";
            this._RadioButtonOneTime.UseVisualStyleBackColor = true;
            this._RadioButtonOneTime.CheckedChanged += new System.EventHandler(this.OnRadioButtonOneTimeCheckedChanged);
            // 
            // _PanelOneTime
            // 
            this._PanelOneTime.Controls.Add(this._DateTimeOneTimeStartTime);
            this._PanelOneTime.Controls.Add(this._DateTimeOneTimeStartDate);
            this._PanelOneTime.Controls.Add(this.label4);
            this._PanelOneTime.Enabled = false;
            this._PanelOneTime.Location = new System.Drawing.Point(30, 32);
            this._PanelOneTime.Name = "_PanelOneTime";
            this._PanelOneTime.Size = new System.Drawing.Size(312, 23);
            this._PanelOneTime.TabIndex = 8;
            // 
            // _DateTimeOneTimeStartTime
            // 
            this._DateTimeOneTimeStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this._DateTimeOneTimeStartTime.Location = new System.Drawing.Point(151, 1);
            this._DateTimeOneTimeStartTime.Name = "_DateTimeOneTimeStartTime";
            this._DateTimeOneTimeStartTime.ShowUpDown = true;
            this._DateTimeOneTimeStartTime.Size = new System.Drawing.Size(99, 20);
            this._DateTimeOneTimeStartTime.TabIndex = 11;
            // 
            // _DateTimeOneTimeStartDate
            // 
            this._DateTimeOneTimeStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this._DateTimeOneTimeStartDate.Location = new System.Drawing.Point(42, 1);
            this._DateTimeOneTimeStartDate.Name = "_DateTimeOneTimeStartDate";
            this._DateTimeOneTimeStartDate.Size = new System.Drawing.Size(103, 20);
            this._DateTimeOneTimeStartDate.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Start:";
            // 
            // _PanelDaily
            // 
            this._PanelDaily.Controls.Add(this._DateTimeDailyStartTime);
            this._PanelDaily.Controls.Add(this.label1);
            this._PanelDaily.Enabled = false;
            this._PanelDaily.Location = new System.Drawing.Point(30, 81);
            this._PanelDaily.Name = "_PanelDaily";
            this._PanelDaily.Size = new System.Drawing.Size(312, 23);
            this._PanelDaily.TabIndex = 9;
            // 
            // _DateTimeDailyStartTime
            // 
            this._DateTimeDailyStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this._DateTimeDailyStartTime.Location = new System.Drawing.Point(42, 1);
            this._DateTimeDailyStartTime.Name = "_DateTimeDailyStartTime";
            this._DateTimeDailyStartTime.ShowUpDown = true;
            this._DateTimeDailyStartTime.Size = new System.Drawing.Size(99, 20);
            this._DateTimeDailyStartTime.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Start:";
            // 
            // _PanelWeekly
            // 
            this._PanelWeekly.Controls.Add(this._CheckBoxSaturday);
            this._PanelWeekly.Controls.Add(this._CheckBoxFriday);
            this._PanelWeekly.Controls.Add(this._CheckBoxThursday);
            this._PanelWeekly.Controls.Add(this._CheckBoxWednesday);
            this._PanelWeekly.Controls.Add(this._CheckBoxTuesday);
            this._PanelWeekly.Controls.Add(this._CheckBoxMonday);
            this._PanelWeekly.Controls.Add(this._CheckBoxSunday);
            this._PanelWeekly.Controls.Add(this._DateTimeWeeklyStartTime);
            this._PanelWeekly.Controls.Add(this.label2);
            this._PanelWeekly.Enabled = false;
            this._PanelWeekly.Location = new System.Drawing.Point(30, 131);
            this._PanelWeekly.Name = "_PanelWeekly";
            this._PanelWeekly.Size = new System.Drawing.Size(312, 85);
            this._PanelWeekly.TabIndex = 10;
            // 
            // _CheckBoxSaturday
            // 
            this._CheckBoxSaturday.AutoSize = true;
            this._CheckBoxSaturday.Location = new System.Drawing.Point(227, 34);
            this._CheckBoxSaturday.Name = "_CheckBoxSaturday";
            this._CheckBoxSaturday.Size = new System.Drawing.Size(68, 17);
            this._CheckBoxSaturday.TabIndex = 19;
            this._CheckBoxSaturday.Text = "Saturday";
            this._CheckBoxSaturday.UseVisualStyleBackColor = true;
            // 
            // _CheckBoxFriday
            // 
            this._CheckBoxFriday.AutoSize = true;
            this._CheckBoxFriday.Location = new System.Drawing.Point(151, 57);
            this._CheckBoxFriday.Name = "_CheckBoxFriday";
            this._CheckBoxFriday.Size = new System.Drawing.Size(54, 17);
            this._CheckBoxFriday.TabIndex = 18;
            this._CheckBoxFriday.Text = "Friday";
            this._CheckBoxFriday.UseVisualStyleBackColor = true;
            // 
            // _CheckBoxThursday
            // 
            this._CheckBoxThursday.AutoSize = true;
            this._CheckBoxThursday.Location = new System.Drawing.Point(151, 34);
            this._CheckBoxThursday.Name = "_CheckBoxThursday";
            this._CheckBoxThursday.Size = new System.Drawing.Size(70, 17);
            this._CheckBoxThursday.TabIndex = 17;
            this._CheckBoxThursday.Text = "Thursday";
            this._CheckBoxThursday.UseVisualStyleBackColor = true;
            // 
            // _CheckBoxWednesday
            // 
            this._CheckBoxWednesday.AutoSize = true;
            this._CheckBoxWednesday.Location = new System.Drawing.Point(69, 57);
            this._CheckBoxWednesday.Name = "_CheckBoxWednesday";
            this._CheckBoxWednesday.Size = new System.Drawing.Size(83, 17);
            this._CheckBoxWednesday.TabIndex = 16;
            this._CheckBoxWednesday.Text = "Wednesday";
            this._CheckBoxWednesday.UseVisualStyleBackColor = true;
            // 
            // _CheckBoxTuesday
            // 
            this._CheckBoxTuesday.AutoSize = true;
            this._CheckBoxTuesday.Location = new System.Drawing.Point(69, 34);
            this._CheckBoxTuesday.Name = "_CheckBoxTuesday";
            this._CheckBoxTuesday.Size = new System.Drawing.Size(67, 17);
            this._CheckBoxTuesday.TabIndex = 15;
            this._CheckBoxTuesday.Text = "Tuesday";
            this._CheckBoxTuesday.UseVisualStyleBackColor = true;
            // 
            // _CheckBoxMonday
            // 
            this._CheckBoxMonday.AutoSize = true;
            this._CheckBoxMonday.Location = new System.Drawing.Point(7, 58);
            this._CheckBoxMonday.Name = "_CheckBoxMonday";
            this._CheckBoxMonday.Size = new System.Drawing.Size(64, 17);
            this._CheckBoxMonday.TabIndex = 14;
            this._CheckBoxMonday.Text = "Monday";
            this._CheckBoxMonday.UseVisualStyleBackColor = true;
            // 
            // _CheckBoxSunday
            // 
            this._CheckBoxSunday.AutoSize = true;
            this._CheckBoxSunday.Location = new System.Drawing.Point(7, 34);
            this._CheckBoxSunday.Name = "_CheckBoxSunday";
            this._CheckBoxSunday.Size = new System.Drawing.Size(62, 17);
            this._CheckBoxSunday.TabIndex = 13;
            this._CheckBoxSunday.Text = "Sunday";
            this._CheckBoxSunday.UseVisualStyleBackColor = true;
            // 
            // _DateTimeWeeklyStartTime
            // 
            this._DateTimeWeeklyStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this._DateTimeWeeklyStartTime.Location = new System.Drawing.Point(42, 3);
            this._DateTimeWeeklyStartTime.Name = "_DateTimeWeeklyStartTime";
            this._DateTimeWeeklyStartTime.ShowUpDown = true;
            this._DateTimeWeeklyStartTime.Size = new System.Drawing.Size(99, 20);
            this._DateTimeWeeklyStartTime.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Start:";
            // 
            // _PanelMonthly
            // 
            this._PanelMonthly.Controls.Add(this._RadioButtonLastDay);
            this._PanelMonthly.Controls.Add(this._RadioButtionFirstDay);
            this._PanelMonthly.Controls.Add(this._DateTimeMonthlyStartTime);
            this._PanelMonthly.Controls.Add(this.label3);
            this._PanelMonthly.Enabled = false;
            this._PanelMonthly.Location = new System.Drawing.Point(30, 241);
            this._PanelMonthly.Name = "_PanelMonthly";
            this._PanelMonthly.Size = new System.Drawing.Size(312, 53);
            this._PanelMonthly.TabIndex = 11;
            // 
            // _RadioButtonLastDay
            // 
            this._RadioButtonLastDay.AutoSize = true;
            this._RadioButtonLastDay.Location = new System.Drawing.Point(168, 29);
            this._RadioButtonLastDay.Name = "_RadioButtonLastDay";
            this._RadioButtonLastDay.Size = new System.Drawing.Size(127, 17);
            this._RadioButtonLastDay.TabIndex = 16;
            this._RadioButtonLastDay.TabStop = true;
            this._RadioButtonLastDay.Text = "Last day of the month";
            this._RadioButtonLastDay.UseVisualStyleBackColor = true;
            // 
            // _RadioButtionFirstDay
            // 
            this._RadioButtionFirstDay.AutoSize = true;
            this._RadioButtionFirstDay.Checked = true;
            this._RadioButtionFirstDay.Location = new System.Drawing.Point(41, 29);
            this._RadioButtionFirstDay.Name = "_RadioButtionFirstDay";
            this._RadioButtionFirstDay.Size = new System.Drawing.Size(126, 17);
            this._RadioButtionFirstDay.TabIndex = 15;
            this._RadioButtionFirstDay.TabStop = true;
            this._RadioButtionFirstDay.Text = "First day of the month";
            this._RadioButtionFirstDay.UseVisualStyleBackColor = true;
            // 
            // _DateTimeMonthlyStartTime
            // 
            this._DateTimeMonthlyStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this._DateTimeMonthlyStartTime.Location = new System.Drawing.Point(41, 2);
            this._DateTimeMonthlyStartTime.Name = "_DateTimeMonthlyStartTime";
            this._DateTimeMonthlyStartTime.ShowUpDown = true;
            this._DateTimeMonthlyStartTime.Size = new System.Drawing.Size(99, 20);
            this._DateTimeMonthlyStartTime.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Start:";
            // 
            // _ButtonOK
            // 
            this._ButtonOK.Action = null;
            this._ButtonOK.Location = new System.Drawing.Point(186, 317);
            this._ButtonOK.Name = "_ButtonOK";
            this._ButtonOK.RunActionAsync = false;
            this._ButtonOK.Size = new System.Drawing.Size(75, 23);
            this._ButtonOK.TabIndex = 1;
            this._ButtonOK.Text = "OK";
            this._ButtonOK.UseVisualStyleBackColor = true;
            this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.Action = null;
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(267, 317);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.RunActionAsync = false;
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 0;
            this._ButtonCancel.Text = "Cancel";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // AsmScheduleDialog
            // 
            this.AcceptButton = this._ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(349, 346);
            this.Controls.Add(this._PanelMonthly);
            this.Controls.Add(this._PanelWeekly);
            this.Controls.Add(this._PanelDaily);
            this.Controls.Add(this._PanelOneTime);
            this.Controls.Add(this._RadioButtonWeekly);
            this.Controls.Add(this._RadioMonthly);
            this.Controls.Add(this._RadioButtonDaily);
            this.Controls.Add(this._RadioButtonOneTime);
            this.Controls.Add(this._ButtonOK);
            this.Controls.Add(this._ButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmScheduleDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Schedule";
            this._PanelOneTime.ResumeLayout(false);
            this._PanelOneTime.PerformLayout();
            this._PanelDaily.ResumeLayout(false);
            this._PanelDaily.PerformLayout();
            this._PanelWeekly.ResumeLayout(false);
            this._PanelWeekly.PerformLayout();
            this._PanelMonthly.ResumeLayout(false);
            this._PanelMonthly.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AsmButton _ButtonCancel;
        private AsmButton _ButtonOK;
        private System.Windows.Forms.RadioButton _RadioButtonWeekly;
        private System.Windows.Forms.RadioButton _RadioMonthly;
        private System.Windows.Forms.RadioButton _RadioButtonDaily;
        private System.Windows.Forms.RadioButton _RadioButtonOneTime;
        private System.Windows.Forms.Panel _PanelOneTime;
        private System.Windows.Forms.Panel _PanelDaily;
        private System.Windows.Forms.Panel _PanelWeekly;
        private System.Windows.Forms.Panel _PanelMonthly;
        private System.Windows.Forms.DateTimePicker _DateTimeOneTimeStartTime;
        private System.Windows.Forms.DateTimePicker _DateTimeOneTimeStartDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker _DateTimeDailyStartTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox _CheckBoxSaturday;
        private System.Windows.Forms.CheckBox _CheckBoxFriday;
        private System.Windows.Forms.CheckBox _CheckBoxThursday;
        private System.Windows.Forms.CheckBox _CheckBoxWednesday;
        private System.Windows.Forms.CheckBox _CheckBoxTuesday;
        private System.Windows.Forms.CheckBox _CheckBoxMonday;
        private System.Windows.Forms.CheckBox _CheckBoxSunday;
        private System.Windows.Forms.DateTimePicker _DateTimeWeeklyStartTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker _DateTimeMonthlyStartTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton _RadioButtonLastDay;
        private System.Windows.Forms.RadioButton _RadioButtionFirstDay;
    }
}
