/*
 * Tree nodes that carry per-node behavior for the alert tree. AsmTreeNode adds five settable
 * action slots, a label for after editing and an edit switch to TreeNode, and only stores them.
 * AsmAlertTreeNode adds the AsmAlert the node belongs to. In AsmAlertTreeView, every node of an
 * alert set gets that set's alert and an ActivateAction, which runs when the node is selected.
 */
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Class to hold alert information about a specific tree node.  This class
    /// can be changed into a more genericized tree node, so it can be re-used
    /// for other tree views that also need to hold object information
    /// about the node.
    /// </summary>
    public class AsmTreeNode : TreeNode
    {
        /// <summary>
        /// Every action slot starts null and this class never executes one; AsmAlertTreeView fills
        /// only ActivateAction.
        /// </summary>
        private AsmAction _EditAction = null;
        private AsmAction _SelectAction = null;
        private AsmAction _ActivateAction = null;
        private AsmAction _DeleteAction = null;
        private AsmAction _InsertAction = null;
        private string _AfterEditLabel = null;
        private bool _AllowEdit = true;

        /// <summary>
        /// Both indices pick images from the ImageList of the hosting TreeView; AsmAlertTreeView
        /// passes the same AsmIcon value twice, so the icon stays the same when the node is
        /// selected.
        /// </summary>
        public AsmTreeNode(string text, int imageIndex, int selectedImageIndex)
            : base(text, imageIndex, selectedImageIndex)
        {

        }

        public AsmTreeNode(string text)
            : base(text)
        {

        }

        public AsmTreeNode()
            : base()
        {

        }

        public AsmAction EditAction
        {
            get { return _EditAction; }
            set { _EditAction = value; }
        }

        public AsmAction SelectAction
        {
            get { return _SelectAction; }
            set { _SelectAction = value; }
        }

        public AsmAction ActivateAction
        {
            get { return _ActivateAction; }
            set { _ActivateAction = value; }
        }

        public AsmAction DeleteAction
        {
            get { return _DeleteAction; }
            set { _DeleteAction = value; }
        }

        public AsmAction InsertAction
        {
            get { return _InsertAction; }
            set { _InsertAction = value; }
        }

        public string AfterEditLabel
        {
            get { return _AfterEditLabel; }
            set { _AfterEditLabel = value; }
        }

        public bool AllowEdit
        {
            get { return _AllowEdit; }
            set { _AllowEdit = value; }
        }
    }

    public class AsmAlertTreeNode : AsmTreeNode
    {
        #region Instance data members
        /// <summary>
        /// Holds the whole alert, not a single filter or address: LoadTree gives the set node, its
        /// folders and every leaf the same instance, and SelectAlert matches on its AlertID.
        /// </summary>
        private AsmAlert _Condition;
        #endregion

        public AsmAlertTreeNode(AsmAlert condition, string text, int imageIndex, int selectedImageIndex)
            : base(text, imageIndex, selectedImageIndex)
        {
            _Condition = condition;
        }

        public AsmAlert Condition
        {
            get { return _Condition; }
            set { _Condition = value; }
        }
    }

}
