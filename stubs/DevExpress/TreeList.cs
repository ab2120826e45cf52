// Stand-in for DevExpress.XtraTreeList: a tree of nodes with check boxes and state images, built on
// System.Windows.Forms.TreeView (the first column's value is the node text).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// Wraps each TreeListNode around a WinForms TreeNode whose Tag points back to it, so the node
    /// collections and events translate between the two through that tag. TreeList hosts a docked
    /// TreeView and forwards its check, select and before-expand events as AfterCheckNode,
    /// FocusedNodeChanged and GetStateImage. It keeps its own Selection list and focused node
    /// beside the view's selection. Checks set through code raise no AfterCheckNode, because the
    /// SettingCheck flag is up during the assignment.
    /// </summary>
    public class TreeListColumn : Component
    {
        public TreeListColumn() { VisibleIndex = -1; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { base.AddRange(columns); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: its values (the first is shown), its tag, check state and children.</summary>
    public class TreeListNode
    {
        internal readonly TreeNode Node;
        private readonly TreeListNodes nodes;

        internal TreeListNode(TreeList owner, object[] values, object tag)
        {
            Values = values ?? new object[0];
            // Only the first value becomes visible text; the other values are kept but not drawn,
            // whereas DevExpress shows one value per column.
            Node = new TreeNode(Values.Length > 0 ? Convert.ToString(Values[0]) : "") { Tag = this };
            Tag = tag;
            TreeList = owner;
            nodes = new TreeListNodes(owner, Node.Nodes);
            StateImageIndex = -1;
        }

        public TreeList TreeList { get; private set; }
        public object[] Values { get; private set; }
        public object Tag { get; set; }
        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListNode ParentNode { get { return Node.Parent == null ? null : (TreeListNode)Node.Parent.Tag; } }
        public int Level { get { return Node.Level; } }
        public bool HasChildren { get { return Node.Nodes.Count > 0; } }
        public bool Expanded { get { return Node.IsExpanded; } set { if (value) Node.Expand(); else Node.Collapse(); } }
        public bool Selected { get { return TreeList != null && TreeList.Selection.Contains(this); } set { if (TreeList != null) TreeList.Select(this, value); } }

        public bool Checked
        {
            get { return Node.Checked; }
            set { if (TreeList != null) TreeList.SettingCheck = true; Node.Checked = value; if (TreeList != null) TreeList.SettingCheck = false; }
        }

        public int StateImageIndex
        {
            get { return stateImageIndex; }
            set { stateImageIndex = value; Node.ImageIndex = Node.SelectedImageIndex = value; }
        }
        private int stateImageIndex;

        public void ExpandAll() { Node.ExpandAll(); }
        public object GetValue(int columnIndex) { return columnIndex >= 0 && columnIndex < Values.Length ? Values[columnIndex] : null; }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeList owner;
        private readonly TreeNodeCollection nodes;

        internal TreeListNodes(TreeList owner, TreeNodeCollection nodes) { this.owner = owner; this.nodes = nodes; }

        public int Count { get { return nodes.Count; } }
        public TreeListNode this[int index] { get { return (TreeListNode)nodes[index].Tag; } }
        public void Remove(TreeListNode node) { if (node != null) { owner.Selection.Remove(node); node.Node.Remove(); } }
        public void Clear() { nodes.Clear(); owner.Selection.Clear(); }
        internal void Add(TreeListNode node) { nodes.Add(node.Node); }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            var list = new List<TreeListNode>();
            foreach (TreeNode n in nodes) list.Add((TreeListNode)n.Tag);
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum ScrollVisibility { Auto, Never, Always }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    /// <summary>Asks for the state image of a node as it is shown.</summary>
    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) : base(node) { }
    }

    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);


    public class TreeListMultiSelection : List<TreeListNode>
    {
    }

    public class TreeListOptionsView
    {
        public TreeListOptionsView() { ShowColumns = true; ShowIndicator = true; ShowHorzLines = true; ShowVertLines = true; }
        public bool ShowCheckBoxes { get; set; }
        public bool ShowColumns { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowVertLines { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class TreeListOptionsPrint
    {
        public bool UsePrintStyles { get; set; }
    }

    public class TreeList : UserControl, ISupportInitialize
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
        private readonly TreeListNodes nodes;
        private TreeListNode focused;
        private object stateImageList;
        internal bool SettingCheck;

        public TreeList()
        {
            nodes = new TreeListNodes(this, tree.Nodes);
            Selection = new TreeListMultiSelection();
            Columns = new TreeListColumnCollection();
            OptionsView = new TreeListOptionsView();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsPrint = new TreeListOptionsPrint();
            Controls.Add(tree);
            tree.AfterCheck += (s, e) => { if (AfterCheckNode != null && !SettingCheck) AfterCheckNode(this, new NodeEventArgs((TreeListNode)e.Node.Tag)); };
            tree.AfterSelect += (s, e) => SetFocusedNode((TreeListNode)e.Node.Tag);
            tree.BeforeExpand += (s, e) => { foreach (TreeNode n in e.Node.Nodes) UpdateStateImage((TreeListNode)n.Tag); };
            // Check boxes follow OptionsView.ShowCheckBoxes only when the handle is created, so
            // later changes to that option are not shown, unlike in DevExpress.
            HandleCreated += delegate { tree.CheckBoxes = OptionsView.ShowCheckBoxes; foreach (var n in AllNodes(nodes)) UpdateStateImage(n); };
        }

        public TreeListNodes Nodes { get { return nodes; } }
        public void DeleteNode(TreeListNode node) { nodes.Remove(node); }
        public TreeListMultiSelection Selection { get; private set; }
        /// <summary>
        /// Columns, BorderStyle, HorzScrollVisibility and every option except ShowCheckBoxes and
        /// MultiSelect are only stored in this stub and do not change the tree as they do in
        /// DevExpress.
        /// </summary>
        public TreeListColumnCollection Columns { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsPrint OptionsPrint { get; private set; }
        public new BorderStyles BorderStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }

        public object StateImageList
        {
            get { return stateImageList; }
            set
            {
                stateImageList = value;
                var c = value as ImageCollection;
                tree.ImageList = c != null ? ToImageList(c) : value as ImageList;
            }
        }

        public event NodeEventHandler AfterCheckNode;
        public event GetStateImageEventHandler GetStateImage;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListNode FocusedNode { get { return focused; } set { SetFocusedNode(value); } }

        /// <summary>Adds a node under the parent (null: at the top) with the values and tag.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var node = new TreeListNode(this, nodeData as object[] ?? new[] { nodeData }, tag);
            (parentNode == null ? nodes : parentNode.Nodes).Add(node);
            if (IsHandleCreated) UpdateStateImage(node);
            return node;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) { return AppendNode(nodeData, parentNode, null); }

        public void SetFocusedNode(TreeListNode node)
        {
            if (node == focused) return;
            var old = focused;
            focused = node;
            if (node != null && tree.SelectedNode != node.Node) tree.SelectedNode = node.Node;
            if (node != null && !Selection.Contains(node)) { if (!OptionsSelection.MultiSelect) Selection.Clear(); Selection.Add(node); }
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, node));
        }

        internal void Select(TreeListNode node, bool selected)
        {
            if (!selected) Selection.Remove(node);
            else if (!Selection.Contains(node)) Selection.Add(node);
        }

        public void ExpandAll() { tree.ExpandAll(); }
        public void CheckAll() { foreach (var n in AllNodes(nodes)) n.Checked = true; }
        public void UncheckAll() { foreach (var n in AllNodes(nodes)) n.Checked = false; }

        private static IEnumerable<TreeListNode> AllNodes(TreeListNodes list)
        {
            foreach (var n in list)
            {
                yield return n;
                foreach (var c in AllNodes(n.Nodes)) yield return c;
            }
        }

        /// <summary>
        /// The event args here carry no image index for a handler to fill in. The event is raised
        /// only when the handle is created, when a node is appended after that, and before a node's
        /// children expand, not each time a node is drawn as in DevExpress.
        /// </summary>
        private void UpdateStateImage(TreeListNode node)
        {
            if (GetStateImage != null) GetStateImage(this, new GetStateImageEventArgs(node));
        }

        private static ImageList ToImageList(ImageCollection c)
        {
            var list = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = c.ImageSize };
            foreach (Image i in c.Images) list.Images.Add(i);
            return list;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
