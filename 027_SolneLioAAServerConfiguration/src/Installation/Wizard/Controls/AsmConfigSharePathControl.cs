using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard.Controls
{
	/// <summary>
	/// Edits the local folder that becomes the ActiveAdministrator share
	/// (ActiveAdministratorServerPath).
	/// </summary>
	public class AsmConfigSharePathControl : UserControl
	{
		private Label _LabelPath;
		private TextBox _TextBoxPath;
		private Button _ButtonBrowse;

		public AsmConfigSharePathControl()
		{
			InitializeComponent();
		}

		public void LoadConfigurationSettings()
		{
			if (AsmServerConfiguration.IsLoaded)
			{
				_TextBoxPath.Text = AsmServerConfiguration.Current.ActiveAdministratorServerPath;
			}
		}

		/// <summary>
		/// Accepts only a full local path (C:\...); nothing is stored otherwise.
		/// </summary>
		public bool Save()
		{
			string path = _TextBoxPath.Text.Trim();
			if (path.Length < 3 || !Path.IsPathRooted(path) || path.StartsWith("\\\\") || path[1] != ':')
			{
				MessageBox.Show("Please enter a full local path, for example C:\\ActiveAdministrator.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			AsmServerConfiguration.Current.ActiveAdministratorServerPath = path;
			return true;
		}

		private void OnButtonBrowseClick(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				dialog.SelectedPath = _TextBoxPath.Text;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					_TextBoxPath.Text = dialog.SelectedPath;
				}
			}
		}

		private void InitializeComponent()
		{
			_LabelPath = new Label();
			_TextBoxPath = new TextBox();
			_ButtonBrowse = new Button();
			SuspendLayout();
			// 
			// _LabelPath
			// 
			_LabelPath.AutoSize = true;
			_LabelPath.Location = new Point(6, 9);
			_LabelPath.Name = "_LabelPath";
			_LabelPath.Text = "Local folder to be shared as ActiveAdministrator:";
			// 
			// _TextBoxPath
			// 
			_TextBoxPath.Location = new Point(6, 28);
			_TextBoxPath.Name = "_TextBoxPath";
			_TextBoxPath.Size = new Size(387, 20);
			_TextBoxPath.TabIndex = 0;
			// 
			// _ButtonBrowse
			// 
			_ButtonBrowse.Location = new Point(399, 26);
			_ButtonBrowse.Name = "_ButtonBrowse";
			_ButtonBrowse.Size = new Size(90, 23);
			_ButtonBrowse.TabIndex = 1;
			_ButtonBrowse.Text = "Browse...";
			_ButtonBrowse.UseVisualStyleBackColor = true;
			_ButtonBrowse.Click += new EventHandler(OnButtonBrowseClick);
			// 
			// AsmConfigSharePathControl
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(_LabelPath);
			Controls.Add(_TextBoxPath);
			Controls.Add(_ButtonBrowse);
			Name = "AsmConfigSharePathControl";
			Size = new Size(498, 272);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
