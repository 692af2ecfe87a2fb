using System;
using System.Windows.Forms;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    /// <summary>
    /// Shows the database server and the Active Administrator database; the third tab reads the
    /// configuration table (tblConfig) of the database named by the ActiveAdministratorConnectionString
    /// setting.
    /// </summary>
    public class AadDatabaseDataView : AadGridDataView
    {
        private PropertyGrid _PropertyGridDatabase;
        private PropertyGrid _PropertyGridConfiguration;

        public AadDatabaseDataView()
            : base("Active Administrator Database")
        {
            this._PropertyGridDatabase = new PropertyGrid();
            this._PropertyGridDatabase.Dock = DockStyle.Fill;
            this._TabPageDetails.Controls.Add(this._PropertyGridDatabase);

            TabPage tabPageConfiguration = new TabPage("Configuration Table");
            this._PropertyGridConfiguration = new PropertyGrid();
            this._PropertyGridConfiguration.Dock = DockStyle.Fill;
            Button buttonRead = new Button();
            buttonRead.Text = "Read Configuration Table";
            buttonRead.Dock = DockStyle.Top;
            buttonRead.Click += new EventHandler(OnButtonReadClick);
            tabPageConfiguration.Controls.Add(this._PropertyGridConfiguration);
            tabPageConfiguration.Controls.Add(buttonRead);
            this._TabControl.TabPages.Add(tabPageConfiguration);
        }

        protected override void OnDataChanged(EventArgs e)
        {
            base.OnDataChanged(e);
            AadDatabaseServerInfo server = (AadDatabaseServerInfo)this.Data;
            this._PropertyGrid.SelectedObject = server;
            this._PropertyGridDatabase.SelectedObject = server == null ? null : server.Database;
        }

        private void OnButtonReadClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this._PropertyGridConfiguration.SelectedObject = AadServerConfig.GetConfiguration(Properties.Settings.Default.ActiveAdministratorConnectionString);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Configuration Table", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
