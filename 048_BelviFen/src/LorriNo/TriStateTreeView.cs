using System;
using System.Windows.Forms;

namespace BelviFen.LorriNo
{
    public enum TriCheckedState
    {
        Uncheck = 0,
        Checked = 1,
        Indeterminate = 2,
        Unchecked = Uncheck
    }

    /// <summary>
    /// A TreeView whose check boxes follow the tree: checking a node checks its subtree, and a
    /// parent is checked when all its children are. CheckedNodesChanged is raised once per check
    /// made by the user, and without check boxes once per selection.
    /// </summary>
    public class TriStateTreeView : TreeView
    {
        private bool updating;

        public event EventHandler CheckedNodesChanged;

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (updating || e.Action == TreeViewAction.Unknown)
            {
                return;
            }
            updating = true;
            try
            {
                SetChildren(e.Node, e.Node.Checked);
                for (TreeNode parent = e.Node.Parent; parent != null; parent = parent.Parent)
                {
                    bool all = true;
                    foreach (TreeNode child in parent.Nodes)
                    {
                        all &= child.Checked;
                    }
                    parent.Checked = all;
                }
            }
            finally
            {
                updating = false;
            }
            if (CheckedNodesChanged != null)
            {
                CheckedNodesChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Without check boxes the selected node is the checked set (TreeListModule.CheckedEmps),
        /// so a new selection changes it.
        /// </summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!CheckBoxes && CheckedNodesChanged != null)
            {
                CheckedNodesChanged(this, EventArgs.Empty);
            }
        }

        private static void SetChildren(TreeNode node, bool check)
        {
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = check;
                SetChildren(child, check);
            }
        }
    }

    public static class TriStateTreeNodeExtend
    {
        /// <summary>
        /// Sets the node's box without touching its neighbours; Indeterminate shows unchecked.
        /// </summary>
        public static void SetCheckedState(this TreeNode node, TriCheckedState state)
        {
            node.Checked = state == TriCheckedState.Checked;
        }
    }
}
