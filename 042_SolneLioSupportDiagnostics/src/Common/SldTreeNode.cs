/*
 * A WinForms tree node that also carries an arbitrary data object and a data-view Type, both unset
 * until a caller assigns them.
 */
using System;

using System.Windows.Forms;

using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Interfaces;

namespace SolneLio.Support.Diagnostics.Common
{
    public class SldTreeNode : TreeNode
    {
        public SldTreeNode(string text)
            :base (text)
        {
        }

        public object Data { get; set; }
        public Type DataViewType { get; set; }
    }
}
