/*
 * An action that, when executed, opens a modal info dialog for its event definition and repaints
 * the main window whenever that dialog moves. The definition comes from the constructor or the
 * EventDefinition property.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    public class AsmShowEventDefinitionDialogAction : AsmAction
    {
        private AsmEventDefinition _EventDefinition;
        private IContainer components;

        #region Construction
        public AsmShowEventDefinitionDialogAction(AsmEventDefinition eventDefinition)
        {
            this.InitializeComponent();

            this._EventDefinition = eventDefinition;
        }

        /// <summary>
        /// Adding the action to the container ties its disposal to the container's; this path
        /// leaves _EventDefinition null until the EventDefinition property is set.
        /// </summary>
        public AsmShowEventDefinitionDialogAction(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            //
            // Required for Windows.Forms Class Composition Designer support
            //
            this.InitializeComponent();
        }
        #endregion

        public AsmEventDefinition EventDefinition
        {
            get { return this._EventDefinition; }
            set { this._EventDefinition = value; }
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmEventDefinitionInfoDialog alertEditor = new AsmEventDefinitionInfoDialog(this._EventDefinition);
            alertEditor.LocationChanged += new EventHandler(this.OnDialogLocationChanged);
            // ShowDialog blocks until the dialog closes, so ExecuteCore returns only after the
            // user dismisses it.
            alertEditor.ShowDialog();
        }

        private void OnDialogLocationChanged(object sender, EventArgs e)
        {
            // Passing true also invalidates child controls, so every area the moving dialog
            // uncovered is repainted.
            AsmShell.MainWindow.Invalidate(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }
    }
}
