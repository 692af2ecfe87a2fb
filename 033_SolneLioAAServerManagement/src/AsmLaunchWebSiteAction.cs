/*
 * Action component that opens its Url through Process.Start after the base ExecuteCore has run. In
 * the about dialog it is assigned to the web-site link label and given its address there.
 */
#region Namespaces

using System.ComponentModel;
using System.Diagnostics;
using Infragistics.Win.UltraWinListView;

#endregion

namespace SolneLio.AA.ServerManagement
{
    public class AsmLaunchWebSiteAction : AsmAction
    {

        #region Members

        private IContainer components;

        #endregion


        #region Constructors

        public AsmLaunchWebSiteAction() { InitializeComponent(); }

        /// <summary>
        /// Adding itself to the owner's container makes the owner dispose this action together with
        /// its other components.
        /// </summary>
        public AsmLaunchWebSiteAction(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        #endregion


        #region Public Properties

        public string Url { get; set; }

        #endregion


        #region AsmAction Overrides

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            // A null or empty Url skips the launch, so the action then does only what the base
            // ExecuteCore does.
            if (!string.IsNullOrEmpty(Url))
            {
                Process.Start(Url);
            }
        }

        #endregion


        #region Component Designer Generated Code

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
            components = new Container();
        }

        #endregion

    }

}
