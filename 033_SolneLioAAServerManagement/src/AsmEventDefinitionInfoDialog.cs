using System;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Shows the properties of one audit event definition, read only.
	/// </summary>
	public class AsmEventDefinitionInfoDialog : AsmDialog
	{
		private AsmEventDefinition _EventDefinition;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView _ListViewProperties;
		private System.Windows.Forms.ColumnHeader _ColumnProperty;
		private System.Windows.Forms.ColumnHeader _ColumnValue;
		private AsmButton _ButtonClose;

		public AsmEventDefinitionInfoDialog(AsmEventDefinition eventDefinition)
		{
			InitializeComponent();

			_EventDefinition = eventDefinition;
			Initialize();
		}

		protected override void InitializeCore()
		{
			Text = string.Format("Audit Definition - {0}", _EventDefinition.DefinitionName);

			AddProperty("Name", _EventDefinition.DefinitionName);
			AddProperty("Code", _EventDefinition.EventDefinitionCode);
			AddProperty("Type", _EventDefinition.DefinitionType);
			AddProperty("AD Version", _EventDefinition.ADVersion);
			AddProperty("Event Category", _EventDefinition.EventCategory);
			AddProperty("Event Type", _EventDefinition.EventType);
			AddProperty("Event Source", _EventDefinition.EventSource);
			AddProperty("Event ID", _EventDefinition.EventCode.ToString());
			AddProperty("Enabled", _EventDefinition.IsEnabled ? "Yes" : "No");
		}

		private void AddProperty(string name, string value)
		{
			_ListViewProperties.Items.Add(new ListViewItem(new string[] { name, value ?? string.Empty }));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._ListViewProperties = new System.Windows.Forms.ListView();
			this._ColumnProperty = new System.Windows.Forms.ColumnHeader();
			this._ColumnValue = new System.Windows.Forms.ColumnHeader();
			this._ButtonClose = new AsmButton();
			this.SuspendLayout();
			this._ColumnProperty.Text = "Property";
			this._ColumnProperty.Width = 120;
			this._ColumnValue.Text = "Value";
			this._ColumnValue.Width = 280;
			this._ListViewProperties.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this._ColumnProperty,
			this._ColumnValue});
			this._ListViewProperties.FullRowSelect = true;
			this._ListViewProperties.Location = new System.Drawing.Point(12, 12);
			this._ListViewProperties.Name = "_ListViewProperties";
			this._ListViewProperties.Size = new System.Drawing.Size(410, 200);
			this._ListViewProperties.TabIndex = 0;
			this._ListViewProperties.UseCompatibleStateImageBehavior = false;
			this._ListViewProperties.View = System.Windows.Forms.View.Details;
			this._ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._ButtonClose.Location = new System.Drawing.Point(347, 222);
			this._ButtonClose.Name = "_ButtonClose";
			this._ButtonClose.Size = new System.Drawing.Size(75, 23);
			this._ButtonClose.TabIndex = 1;
			this._ButtonClose.Text = "&Close";
			this.AcceptButton = this._ButtonClose;
			this.CancelButton = this._ButtonClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(434, 257);
			this.Controls.Add(this._ButtonClose);
			this.Controls.Add(this._ListViewProperties);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AsmEventDefinitionInfoDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Audit Definition";
			this.ResumeLayout(false);
		}
	}
}
