/*
 * Builds a two-level tree of zones and their terminals, keeps check marks consistent between a
 * zone and its terminals, and reports selection changes. generateTreeList fetches zones through
 * ZoneBLL, adds one node per zone holding terminals and one child per terminal that matches the
 * platform flag, then selects the first terminal. The AfterCheck handler is detached while it or
 * the rebuild changes check marks, so those changes do not cascade again. CheckedTerminals walks
 * the whole tree on each read and collects checked nodes whose Tag is a Terminal.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelviFen.LorriNo
{
    public partial class TerminalTreeList : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void SelectedChangedEvent(TreeNode selectedNode);

        /// <summary>
        /// Raised from AfterSelect with the node left selected, which is a terminal node whenever
        /// the clicked zone has children.
        /// </summary>
        public event SelectedChangedEvent OnSelectedChanged;

        /// <summary>
        /// One list instance, cleared and refilled on every read of CheckedTerminals, so callers
        /// holding it see it change.
        /// </summary>
        private List<BelviFen.Entities.Terminals.Terminal> checkedTerminalList = new List<Entities.Terminals.Terminal>();

        public TerminalTreeList()
        {
            InitializeComponent();
        }

        public bool CheckBox
        {
            set
            {
                this.treeView1.CheckBoxes = value;
            }
        }

        /// <summary>
        /// Only Type 1 builds anything; other values leave the tree untouched.
        /// </summary>
        private void getChildNode(int Type, int parentNo, TreeNode pNode)
        {
            BelviFen.BLL.Terminal.TerminalBLL terminalBLL = new BelviFen.BLL.Terminal.TerminalBLL();

            List<Entities.Terminals.Terminal> terminalList = new List<Entities.Terminals.Terminal>();

            switch (Type)
            {
                case 1:
                    BelviFen.BLL.Terminal.ZoneBLL zoneBLL = new BelviFen.BLL.Terminal.ZoneBLL();
                    List<BelviFen.Entities.Terminals.Zone> zoneList = zoneBLL.GetZoneTerminalList();
                    foreach (BelviFen.Entities.Terminals.Zone zoneInfo in zoneList)
                    {
                        terminalList = new List<Entities.Terminals.Terminal>(zoneInfo.terminalList);
                        if (terminalList.Count > 0)
                        {
                            // The zone node is added before filtering, so a zone whose terminals
                            // are all filtered out still appears with no children.
                            TreeNode newTreeNode = AddTreeNode(pNode, zoneInfo.zoneName, zoneInfo.zoneName, false, zoneInfo, 0);
                            // A terminal with terminal_category exactly 10 matches neither branch
                            // and gets no node.
                            foreach (BelviFen.Entities.Terminals.Terminal terminalInfo in terminalList)
                            {
                                ///less than 10 is  machine      
                                if (terminalInfo.terminal_category < 10
                                    && !BelviFen.Global.Core.GlobaVaribles.IsAndroid)
                                    AddTreeNode(newTreeNode, terminalInfo.id.ToString(), terminalInfo.ToString(), false, terminalInfo, 1);
                                ///more than 10 android is need added
                                else if (terminalInfo.terminal_category > 10
                                    && BelviFen.Global.Core.GlobaVaribles.IsAndroid)
                                    AddTreeNode(newTreeNode, terminalInfo.id.ToString(), terminalInfo.ToString(), false, terminalInfo, 1);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Name becomes the node key and Tag carries the entity, which GetCheckedTerminals later
        /// uses to tell terminals from zones; a null parent makes a root node.
        /// </summary>
        public TreeNode AddTreeNode(TreeNode parentNode, string nodeName, string nodeText, bool isChecked, Object nodeValue, int imageIndex)
        {
            TreeNode node = new TreeNode(nodeText);
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.Name = nodeName;
            node.Tag = nodeValue;
            node.Checked = isChecked;
            if (parentNode == null)
                treeView1.Nodes.Add(node);
            else
                parentNode.Nodes.Add(node);

            return node;
        }

        public void generateTreeList()
        {
            // Detached during the rebuild so that adding nodes cannot start the check cascade.
            this.treeView1.AfterCheck -= new TreeViewEventHandler(treeView1_AfterCheck);
            this.treeView1.Nodes.Clear();
            getChildNode(1, 0, null);
            this.treeView1.AfterCheck += new TreeViewEventHandler(treeView1_AfterCheck);
            this.treeView1.ExpandAll();
            this.treeView1.Focus();
            //选择第一个结点
            if (this.treeView1.Nodes.Count > 0)
            {
                // Passing the first zone selects its first terminal, for example the first
                // terminal of the first zone.
                SelectedTerminalNode(treeView1.Nodes[0]);
            }
        }

        /// <summary>
        /// Redirects a selected zone to its first child; a terminal has no children and is selected
        /// as it is. Setting SelectedNode raises AfterSelect again, which lands here with a
        /// childless node.
        /// </summary>
        private void SelectedTerminalNode(TreeNode node)
        {
            if (node.Nodes.Count > 0)
                treeView1.SelectedNode = node.Nodes[0];
            else
                treeView1.SelectedNode = node;
        }

        public List<Entities.Terminals.Terminal> CheckedTerminals
        {
            get
            {
                // Rebuilt on each read, so the result reflects the current check marks.
                GetCheckedTerminals();
                return checkedTerminalList;
            }
        }

        private void GetCheckedTerminals()
        {
            checkedTerminalList.Clear();
            GetCheckedTerminals(treeView1.Nodes);
        }

        private void GetCheckedTerminals(TreeNodeCollection tnc)
        {
            foreach (TreeNode tn in tnc)
            {
                // Children are searched before the node itself, depth first.
                if (tn.Nodes.Count != 0)
                    GetCheckedTerminals(tn.Nodes);
                if (tn.Tag == null) continue;//前端无tag值是返回
                string json = tn.Tag.GetType().Name;
                // The case-insensitive type-name test skips zone nodes, whose Tag is a Zone.
                if (json.ToUpper().Equals("Terminal".ToUpper()))
                {
                    BelviFen.Entities.Terminals.Terminal terminal = tn.Tag as BelviFen.Entities.Terminals.Terminal;
                    if (tn.Checked)
                    {
                        checkedTerminalList.Add(terminal);
                    }
                }
            }
        }

        //判断兄弟树节点是否处于Checked状态
        private bool nextCheck(TreeNode n)
        {
            // Includes n itself, so the result is true only when n and all its siblings are
            // checked; n must have a parent.
            foreach (TreeNode node in n.Parent.Nodes)
            {
                if (!node.Checked)
                    return false;
            }
            return true;
        }

        //循环子树 并选中节点
        private void cycleChild(TreeNode tn, bool check)
        {
            if (tn.Nodes.Count != 0)
            {
                foreach (TreeNode node in tn.Nodes)
                {
                    node.Checked = check;
                    cycleChild(node, check);
                }
            }
        }

        //循环父树
        private void cycleParent(TreeNode tn, bool check)
        {
            // Only the direct parent is updated, and the check argument is not used; the parent's
            // state comes from nextCheck alone.
            if (tn.Parent != null)
            {
                if (nextCheck(tn))
                    tn.Parent.Checked = true;
                else
                    tn.Parent.Checked = false;
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SelectedTerminalNode(e.Node);
            if (OnSelectedChanged != null)
            {
                //通知treeview变化
                OnSelectedChanged(treeView1.SelectedNode);
            }
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Detached so that the Checked changes below do not re-enter this handler.
            this.treeView1.AfterCheck -= new TreeViewEventHandler(treeView1_AfterCheck);
            //当自身勾选时循环所有子树 并被选中 ,若兄弟树也全部勾选。则父树也全部勾选。
            if (e.Node.Checked)
            {
                // Checking a zone checks every terminal under it.
                cycleChild(e.Node, e.Node.Checked);
                if (e.Node.Parent != null)
                {
                    // For example, with three terminals in a zone, checking the third while the
                    // other two are checked makes nextCheck true, so the zone becomes checked.
                    if (nextCheck(e.Node))
                        cycleParent(e.Node, true);
                    else
                        cycleParent(e.Node, false);
                }
            }
            //当取消自身勾选时，循环所有子树及父树都为没有勾选
            else
            {
                if (!e.Node.Checked)
                {
                    // Unchecking clears every descendant, and cycleParent then finds this node
                    // unchecked, so the parent is unchecked too.
                    cycleChild(e.Node, false);
                    cycleParent(e.Node, false);
                }
            }
            this.treeView1.AfterCheck += new TreeViewEventHandler(treeView1_AfterCheck);
        }
    }
}
