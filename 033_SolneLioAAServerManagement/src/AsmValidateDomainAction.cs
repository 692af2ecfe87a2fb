using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.DirectoryServices.ActiveDirectory;
using SolneLio.ActiveAdministrator.Licensing;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Represents an action that validates a domain name and, optionally, its license.
    /// </summary>
    public class AsmValidateDomainAction : AsmAction
    {
        private bool _IsValid;
        private string _DomainName;
        /// <summary>
        /// Defaults to true, so the license check runs unless a caller turns it off before
        /// execution.
        /// </summary>
        private bool _ValidateLicense = true;
        private System.ComponentModel.IContainer components = null;



        #region ** constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmValidateDomainAction"/> class.
        /// </summary>
        public AsmValidateDomainAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmValidateDomainAction"/> class.
        /// </summary>
        /// <param name="domainName">Name of the domain.</param>
        public AsmValidateDomainAction(string domainName)
        {
            InitializeComponent();
            _DomainName = domainName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmValidateDomainAction"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        public AsmValidateDomainAction(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        #endregion

        #region ** properties

        /// <summary>
        /// Gets a value indicating whether the domain is valid.
        /// </summary>
        /// <value><c>true</c> is the domain valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            get { return _IsValid; }
        }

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
        /// Gets or sets a value indicating whether [validate license].
        /// </summary>
        /// <value><c>true</c> if [validate license]; otherwise, <c>false</c>.</value>
        public bool ValidateLicense
        {
            get { return _ValidateLicense; }
            set { _ValidateLicense = value; }
        }

        #endregion

        #region ** methods

        /// <summary>
        /// Executes the action.
        /// </summary>
        protected override void ExecuteCore()
        {
            base.ExecuteCore();
            try
            {
                // A null or empty name is treated as invalid without showing a message and without
                // contacting the directory.
                if (!String.IsNullOrEmpty(_DomainName))
                {
                    if (_ValidateLicense)
                    {
                        // The license check comes before the directory lookup, so an unlicensed
                        // domain is rejected even when it exists, and no lookup is made for it.
                        if (!AALicensing.IsDomainLicensed(_DomainName))
                        {
                            MessageBox.Show("This license of Active Administrator is not licensed for this domain.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _IsValid = false;
                            return;
                        }
                    }

                    DirectoryContext context = new DirectoryContext(DirectoryContextType.Domain, _DomainName);
                    // Used only for its exception: GetDomain throws
                    // ActiveDirectoryObjectNotFoundException when the domain cannot be reached,
                    // and the returned object is not used.
                    Domain oDomain = Domain.GetDomain(context);
                    // Set only when the license check (if enabled) passed and GetDomain did not
                    // throw.
                    _IsValid = true;
                }
                else
                {
                    this._IsValid = false;
                }
            }
            catch (ActiveDirectoryObjectNotFoundException)
            {
                string message = "Invalid domain. Please retype the name of the domain and try again.";
                MessageBox.Show(message, AsmShell.ApplicationTitle,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                _IsValid = false;
            }
            // Successful means the check ran to completion, not that the domain is valid; callers
            // must read IsValid for the result.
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
