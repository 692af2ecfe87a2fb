/*
 * Launches an external program given by ShellPath with Arguments, set either through the
 * two-argument constructor or through the properties before Execute. ExecuteCore starts the
 * process through ProcessStartInfo. Only when WaitForExit is true does it block until the process
 * ends; otherwise it returns at once while the process keeps running.
 */
using System.Diagnostics;

namespace SolneLio.AA.ServerManagement
{
    public class AsmShellAction : AsmAction
    {
        private string _Arguments;
        private string _ShellPath;

        private bool _WaitForExit;

        private System.ComponentModel.IContainer components;

        public AsmShellAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shell path and arguments are stored after InitializeComponent, and either may still be
        /// changed through the properties before execution.
        /// </summary>
        public AsmShellAction(string shellPath, string arguments)
        {
            InitializeComponent();

            _ShellPath = shellPath;
            _Arguments = arguments;
        }

        public AsmShellAction(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
        }

        public string Arguments
        {
            get { return _Arguments; }
            set { _Arguments = value; }
        }

        public string ShellPath
        {
            get { return _ShellPath; }
            set { _ShellPath = value; }
        }

        /// <summary>
        /// Defaults to false, so unless it is set the action does not wait for the started process.
        /// </summary>
        public bool WaitForExit
        {
            get { return _WaitForExit; }
            set { _WaitForExit = value; }
        }

        #region AsmAction Members

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            Process p = new Process();

            p.StartInfo = new ProcessStartInfo(_ShellPath, _Arguments);
            p.Start();

            if (_WaitForExit)
                p.WaitForExit();

            // When waiting is off, Successful only means the process was started, not that it
            // finished or succeeded.
            Successful = true;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
