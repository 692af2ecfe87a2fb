using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;

using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Utilities;



namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Represents an action that retrieves the domain controllers of a domain.
    /// </summary>
    public class AsmGetDomainControllersAction : AsmAction
    {
        /// <summary>
        /// Stays null after the parameterless and container constructors; ExecuteCore passes it on
        /// as is, so set DomainName before executing.
        /// </summary>
        private string _DomainName;
        /// <summary>
        /// Starts as an empty list so DomainControllers is never null before ExecuteCore runs;
        /// ExecuteCore replaces the instance instead of filling it.
        /// </summary>
        private List<AsmComputer> _DomainControllers = new List<AsmComputer>();

        private System.ComponentModel.IContainer components = null;


        #region ** constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmGetDomainControllersAction"/> class.
        /// </summary>
        public AsmGetDomainControllersAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmGetDomainControllersAction"/> class.
        /// </summary>
        /// <param name="domainName">Name of the domain.</param>
        public AsmGetDomainControllersAction(string domainName)
        {
            _DomainName = domainName;
            InitializeComponent();

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmGetDomainControllersAction"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        public AsmGetDomainControllersAction(IContainer container)
        {
            // Registers this component with the container so the container disposes it; the domain
            // name must then be set through DomainName.
            container.Add(this);
            InitializeComponent();
        }

        #endregion

        #region ** properties

        /// <summary>
        /// Gets or sets the name of the domain.
        /// </summary>
        /// <value>The name of the domain.</value>
        public string DomainName
        {
            get { return _DomainName; }
            set { _DomainName = value; }
        }

        /// <summary>
        /// Gets the domain controllers.
        /// </summary>
        /// <value>The domain controllers.</value>
        public List<AsmComputer> DomainControllers
        {
            get { return _DomainControllers; }
        }

        #endregion

        #region ** methods

        /// <summary>
        /// Executes the action.
        /// </summary>
        protected override void ExecuteCore()
        {
            base.ExecuteCore();
            // Replaces the list reference, so a reference obtained from DomainControllers before
            // execution keeps pointing at the old, empty list.
            _DomainControllers = AsmDomain.GetDomainControllers(_DomainName);
            // Reached only if GetDomainControllers returns normally; an exception leaves
            // Successful unchanged.
            Successful = true;
        }

        #endregion

        /// <summary>
        /// Releases the unmanaged resources used by the AsmAction and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">Indicates whether to release managed resources.</param>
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
            components = new System.ComponentModel.Container();
        }


    }
}
