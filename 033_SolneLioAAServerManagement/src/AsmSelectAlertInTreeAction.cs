/*
 * Action component that carries an AlertId property. Its ExecuteCore only marks the action as
 * successful; it neither calls the base ExecuteCore nor reads AlertId. Like the other actions, it
 * can register with an owning container, which then disposes it along with the container's other
 * components.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    public class AsmSelectAlertInTreeAction : AsmAction
    {
        #region Members

        private IContainer components;

        #endregion

        #region Constructors

        public AsmSelectAlertInTreeAction() { InitializeComponent(); }
        /// <summary>
        /// Registering with the owner's container ties this action's disposal to the owner's.
        /// </summary>
        public AsmSelectAlertInTreeAction(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        #endregion

        #region Public properties

        public Guid AlertId { get; set; }

        #endregion

        #region Overrides

        protected override void ExecuteCore()
        {
            // No work is done here; Successful is set to true directly, and the base ExecuteCore
            // is not run.
            Successful = true;
        }

        #endregion


        #region Code Region: Component Designer Generated Code

        #region Non-Public Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The private container starts empty; Dispose releases it when disposing is true.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion

        #endregion Code Region: Component Designer Generated Code

    }
}
