/*
 * Modal picker that lists a domain's discoverable domain controllers, filled through Active
 * Directory lookups in the constructor; OK or a double-click stores the first selected name and
 * closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices.ActiveDirectory;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    public partial class AsmSelectDomainControllerDialog : Form
    {
        public AsmSelectDomainControllerDialog(String domain)
        {
            this.InitializeComponent();

            this.DomainName = domain;
            this._LabelDomainName.Text = this.DomainName;

            this.Initialize();
        }

        /// <summary>
        /// Any lookup failure is shown in a message box and leaves the list empty or partly filled,
        /// and the dialog still opens.
        /// </summary>
        private void Initialize()
        {
            try
            {
                DirectoryContext context = new DirectoryContext(DirectoryContextType.Domain, DomainName);
                Domain domain = Domain.GetDomain(context);

                foreach (DomainController controller in domain.FindAllDiscoverableDomainControllers())
                {
                    // Image index 0 is the server icon, the only image named in the image list.
                    this._ListView.Items.Add(controller.Name, 0);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Public Members

        public String DomainName
        {
            get;
            set;
        }

        public String SelectedDomainController
        {
            get;
            set;
        }
        #endregion

        #region Events

        private void OnButtonOKClick(object sender, EventArgs e)
        {
            this.Save();
        }

        private void OnListViewMouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Save();
        }

        #endregion

        /// <summary>
        /// With nothing selected it returns without setting DialogResult, so the dialog stays open;
        /// setting DialogResult to OK closes the modal form.
        /// </summary>
        private void Save()
        {
            if (this._ListView.SelectedItems.Count == 0)
            {
                return;
            }
            SelectedDomainController = this._ListView.SelectedItems[0].Text;
            DialogResult = DialogResult.OK;
        }
    }
}
