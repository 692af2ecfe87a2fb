/*
 * Handles a command-line request to remove a 4.x agent from a named computer. ExecuteCommandLine
 * expects exactly two arguments and takes the second as the computer name. It hands that name to
 * AsmRemove4xAgentAction and runs it within this call. Any other argument count shows a usage
 * message instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    public class AsmRemove4xDCAgentCommandLineAction : AsmCommandLineAction
    {

        private System.ComponentModel.IContainer components;

        public AsmRemove4xDCAgentCommandLineAction()
        {
            InitializeComponent();
        }

        public AsmRemove4xDCAgentCommandLineAction(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }
        #region AsmAction Members

        protected override void ExecuteCommandLine()
        {
            base.ExecuteCommandLine();

            // Two arguments match the help text's form of a switch followed by a computer name, so
            // one or three arguments both fall through to the usage box.
            if (CommandLineArguments.Count == 2)
            {
                //GET THE COMPUTER NAME
                String computerName = CommandLineArguments[1];
                // UNC-style prefixes are stripped, so \\DC01 becomes DC01, because TrimStart
                // removes every leading backslash, not just one.
                if (computerName.StartsWith("\\")) computerName = computerName.TrimStart('\\');

                AsmRemove4xAgentAction action = new AsmRemove4xAgentAction(computerName);
                action.Execute();
            }
            else
            {

                #region BUILD HELP TEXT FOR THEMSG
                string message = "Example: \n\n Asm /R4xA [ComputerName]";
                #endregion
                MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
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
