using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard.Controls
{
	/// <summary>
	/// Edits the notification service settings: how often it polls the alert log, and whether
	/// mails are queued and sent in batches.
	/// </summary>
	public class AmsConfigNotificationControl : UserControl
	{
		private Label _LabelPollRate;
		private NumericUpDown _NumericUpDownPollRate;
		private CheckBox _CheckBoxBatchMode;
		private Label _LabelSendQueue;
		private NumericUpDown _NumericUpDownSendQueue;
		private Label _LabelMaxQueue;
		private NumericUpDown _NumericUpDownMaxQueue;

		public AmsConfigNotificationControl()
		{
			InitializeComponent();
		}

		public void LoadCurrentSettings()
		{
			if (AsmServerConfiguration.IsLoaded)
			{
				_NumericUpDownPollRate.Value = Clamp(_NumericUpDownPollRate, AsmServerConfiguration.Current.NotificationServicePollRate);
				_CheckBoxBatchMode.Checked = AsmServerConfiguration.Current.NotificationServiceBatchMode;
				_NumericUpDownSendQueue.Value = Clamp(_NumericUpDownSendQueue, AsmServerConfiguration.Current.NotificationClearQueueInterval);
				_NumericUpDownMaxQueue.Value = Clamp(_NumericUpDownMaxQueue, AsmServerConfiguration.Current.NotificationServiceMaxQueue);
				OnCheckBoxBatchModeCheckedChanged(this, EventArgs.Empty);
			}
		}

		public bool Save()
		{
			AsmServerConfiguration.Current.NotificationServicePollRate = (int)_NumericUpDownPollRate.Value;
			AsmServerConfiguration.Current.NotificationServiceBatchMode = _CheckBoxBatchMode.Checked;
			AsmServerConfiguration.Current.NotificationClearQueueInterval = (int)_NumericUpDownSendQueue.Value;
			AsmServerConfiguration.Current.NotificationServiceMaxQueue = (int)_NumericUpDownMaxQueue.Value;
			return true;
		}

		/// <summary>
		/// The spinners' Value setter throws outside their range, so stored values are fitted.
		/// </summary>
		private static decimal Clamp(NumericUpDown control, int value)
		{
			return Math.Min(control.Maximum, Math.Max(control.Minimum, value));
		}

		private void OnCheckBoxBatchModeCheckedChanged(object sender, EventArgs e)
		{
			_NumericUpDownSendQueue.Enabled = _CheckBoxBatchMode.Checked;
			_NumericUpDownMaxQueue.Enabled = _CheckBoxBatchMode.Checked;
		}

		private static NumericUpDown CreateSpinner(string name, int y, int maximum, int tabIndex)
		{
			NumericUpDown spinner = new NumericUpDown();
			spinner.Location = new Point(373, y);
			spinner.Minimum = 1;
			spinner.Maximum = maximum;
			spinner.Name = name;
			spinner.Size = new Size(60, 20);
			spinner.TabIndex = tabIndex;
			return spinner;
		}

		private static Label CreateLabel(string name, int y, string text)
		{
			Label label = new Label();
			label.AutoSize = true;
			label.Location = new Point(6, y + 2);
			label.Name = name;
			label.Text = text;
			return label;
		}

		private void InitializeComponent()
		{
			_LabelPollRate = CreateLabel("_LabelPollRate", 9, "Check the alert log for new alerts every (seconds):");
			_NumericUpDownPollRate = CreateSpinner("_NumericUpDownPollRate", 9, 86400, 0);
			_CheckBoxBatchMode = new CheckBox();
			_CheckBoxBatchMode.AutoSize = true;
			_CheckBoxBatchMode.Location = new Point(6, 40);
			_CheckBoxBatchMode.Name = "_CheckBoxBatchMode";
			_CheckBoxBatchMode.TabIndex = 1;
			_CheckBoxBatchMode.Text = "Queue notifications and send them in batches";
			_CheckBoxBatchMode.CheckedChanged += new EventHandler(OnCheckBoxBatchModeCheckedChanged);
			_LabelSendQueue = CreateLabel("_LabelSendQueue", 66, "Send the queued notifications every (minutes):");
			_NumericUpDownSendQueue = CreateSpinner("_NumericUpDownSendQueue", 66, 10080, 2);
			_LabelMaxQueue = CreateLabel("_LabelMaxQueue", 94, "Send at once when the queue holds this many notifications:");
			_NumericUpDownMaxQueue = CreateSpinner("_NumericUpDownMaxQueue", 94, 10000, 3);
			SuspendLayout();
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(_LabelPollRate);
			Controls.Add(_NumericUpDownPollRate);
			Controls.Add(_CheckBoxBatchMode);
			Controls.Add(_LabelSendQueue);
			Controls.Add(_NumericUpDownSendQueue);
			Controls.Add(_LabelMaxQueue);
			Controls.Add(_NumericUpDownMaxQueue);
			Name = "AmsConfigNotificationControl";
			Size = new Size(498, 272);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
