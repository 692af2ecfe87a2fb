/*
 * Wraps a tree control and one of its nodes as an action. Execute reports any exception from its
 * guarded block in an exception message box owned by the open form named "Framework", and writes
 * the same wrapped exception, which carries the node's text, to the event log.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Microsoft.SqlServer.MessageBox;

namespace SolneLio.Active_Administrator.Common.UI
{
    public class CommonUI_AutoExpandTreeNodeAction : ActionBase
    {
        private UltraTree _treeView;
        private UltraTreeNode _node;

        public CommonUI_AutoExpandTreeNodeAction(UltraTree treeView, UltraTreeNode node)
        {
            _treeView = treeView;
            _node = node;
        }

        public override void Execute()
        {
            try
            {
            }
            catch (Exception)
            {
                // The message is built from _node.Text, so the node given to the constructor must
                // be non-null when this handler runs.
                Exception myEx =
                    new Exception("An error occurred while attempting to expand the following node: " + _node.Text);
                ExceptionMessageBox Box = new ExceptionMessageBox(myEx);
                Box.Show(Application.OpenForms["Framework"]);
                EventLogger.WriteToEventLog(myEx);
            }
        }
    }
}
