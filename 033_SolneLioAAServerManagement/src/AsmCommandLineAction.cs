namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Base for actions started from the command line. Subclasses override ExecuteCommandLine, so
    /// base.ExecuteCore always runs before the command-line work.
    /// </summary>
    public class AsmCommandLineAction : AsmAction
    {

        private System.ComponentModel.IContainer components;

        public AsmCommandLineAction()
        {
            InitializeComponent();
        }

        public AsmCommandLineAction(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();
            ExecuteCommandLine();
        }

        /// <summary>
        /// Empty by default, so this class on its own does nothing beyond base.ExecuteCore.
        /// </summary>
        protected virtual void ExecuteCommandLine() { }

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
