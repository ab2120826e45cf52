/*
 * Shows zones and their terminals as a two-level tree, lets callers read which terminals are
 * checked, and raises an event when the selection changes. generateTreeList clears the tree and
 * rebuilds it from ZoneBLL's zone list, keeping the AfterCheck handler detached while it does so.
 * It then expands every node and selects the first zone's first terminal. AfterCheck pushes a
 * check state down to all children and sets the parent's state from its siblings. CheckedTerminals
 * walks the whole tree again on each read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BelviFen.Global.Core;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Terminals;

namespace BelviFen.LorriNo
{
    using Terminal = BelviFen.Entities.Terminals.Terminal; // the entity, not the older terminal library (namespace BelviFen.Terminal)
    public class TerminalTreeList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Handlers receive the tree's SelectedNode after AfterSelect may have moved the selection
        /// to a child node.
        /// </summary>
        public delegate void SelectedChangedEvent(TreeNode selectedNode);
        public event SelectedChangedEvent OnSelectedChanged;

        /// <summary>
        /// The same list is cleared and refilled on each read of CheckedTerminals, so a list a
        /// caller got earlier changes too.
        /// </summary>
        private List<Terminal> checkedTerminalList = new List<Terminal>();
        private TreeNode lastSelectedNode;

        private IContainer components;
        public TreeView treeView1;
        private ImageList imageList1;
        private PanelControl pnlLine;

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
        /// Reset to zero at each rebuild and increased for each zone that has terminals, before the
        /// category filter, so it need not match the number of terminal nodes shown.
        /// </summary>
        public int TerminalCount
        {
            get;
            private set;
        }

        /// <summary>
        /// Only Type 1 adds nodes; any other value leaves the tree empty apart from resetting
        /// TerminalCount.
        /// </summary>
        private void getChildNode(int Type, int parentNo, TreeNode pNode)
        {
            TerminalCount = 0;
            TerminalBLL tbll = new TerminalBLL();
            List<Terminal> tList = new List<Terminal>();
            switch (Type)
            {
                case 1:
                    ZoneBLL zonebll = new ZoneBLL();
                    //将所有的区域先加载上去
                    List<Zone> zoneList = zonebll.GetZoneTerminalList();

                    foreach (Zone zone in zoneList)
                    {
                        tList = new List<Terminal>(zone.terminalList);
                        if (tList.Count > 0)
                        {
                            TerminalCount += tList.CountEx();
                            // Zone nodes use image 0 and carry the Zone as Tag. A zone node is
                            // added even when none of its terminals pass the filter below.
                            TreeNode zoneNode = AddTreeNode(pNode, zone.zoneName, zone.zoneName, false, zone, 0);
                            foreach (Terminal tr in tList)
                            {
                                // Non-Android shows categories below 10 and Android shows
                                // categories above 10, so category 10 shows in neither. Category
                                // 3, for example, appears only when IsAndroid is false.
                                if (tr.terminal_category < 10 && !GlobaVaribles.IsAndroid)
                                {
                                    AddTreeNode(zoneNode, tr.id.ToString(), tr.ToString(), false, tr, 1);
                                }
                                else if (tr.terminal_category > 10 && GlobaVaribles.IsAndroid)
                                {
                                    AddTreeNode(zoneNode, tr.id.ToString(), tr.ToString(), false, tr, 1);
                                }
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// A null parent adds the node at root level. The image indices match imageList1: 0 is the
        /// group icon and 1 is the terminal icon.
        /// </summary>
        public TreeNode AddTreeNode(TreeNode parentNode, string nodeName, string nodeText, bool isChecked, object nodeValue, int imageIndex)
        {
            TreeNode treeNode = new TreeNode(nodeText);
            treeNode.ImageIndex = imageIndex;
            treeNode.SelectedImageIndex = imageIndex;
            treeNode.Name = nodeName;
            treeNode.Tag = nodeValue;
            treeNode.Checked = isChecked;
            if (parentNode == null)
            {
                treeView1.Nodes.Add(treeNode);

            }
            else
            {                
                parentNode.Nodes.Add(treeNode);
            }
            return treeNode;
        }
        public void generateTreeList()
        {
            // Keeps the check cascade out of the rebuild; it is attached again before selection.
            treeView1.AfterCheck -= new TreeViewEventHandler(this.treeView1_AfterCheck);
            treeView1.Nodes.Clear();
            getChildNode(1, 0, null);
            treeView1.AfterCheck += new TreeViewEventHandler(this.treeView1_AfterCheck);

            this.treeView1.ExpandAll();
            this.treeView1.Focus();
            // Root nodes are zones, so this selects the first terminal of the first zone, which
            // raises AfterSelect.
            if (this.treeView1.Nodes.Count > 0)
            {
                SelectedTerminalNode(this.treeView1.Nodes[0]);
            }
        }
        /// <summary>
        /// A node with children hands the selection to its first child; a leaf selects itself.
        /// </summary>
        private void SelectedTerminalNode(TreeNode node)
        {
            if (node.Nodes.Count > 0)
            {
                this.treeView1.SelectedNode = node.Nodes[0];
            }
            else
            {                
                this.treeView1.SelectedNode = node;
            }
        }
        public List<Terminal> CheckedTerminals
        {
            get
            {
                GetCheckedTerminals();
                return checkedTerminalList;
            }
        }
        private void GetCheckedTerminals()
        {
            checkedTerminalList.Clear();
            GetCheckedTerminals(this.treeView1.Nodes);
        }
        private void GetCheckedTerminals(TreeNodeCollection tnc)
        {
            foreach (TreeNode node in tnc)
            {
                // Children are visited first. Zone nodes carry a Zone Tag, so only terminal nodes
                // are collected.
                if (node.Nodes.Count != 0) GetCheckedTerminals(node.Nodes);
                if (node.Tag != null)
                {
                    string type = node.Tag.GetType().Name;

                    // Compares the runtime class name case-insensitively, so a subclass with
                    // another name would not match.
                    if (type.ToUpper().Equals("Terminal".ToUpper()))
                    {
                        Terminal terminal = node.Tag as Terminal;
                        if (node.Checked)
                        {
                            checkedTerminalList.Add(terminal);
                        }
                    }
                }
            }
        } 
        #region 新代码
        /// <summary>
        /// True when n and all its siblings are checked; n.Parent must be non-null.
        /// </summary>
        private bool nextCheck(TreeNode n)
        {
            foreach (TreeNode node in n.Parent.Nodes)
            {
                if (!node.Checked) return false;
            }
            return true;
        }
        /// <summary>
        /// Recursive; callers detach AfterCheck first, so setting child states does not re-enter
        /// the handler.
        /// </summary>
        private void cycleChild(TreeNode tn, bool check)
        {
            //对元素下的所有子元素进行全选或全不选操作 
            if (tn.Nodes.Count != 0)
            {
                foreach (TreeNode _tn in tn.Nodes)
                {
                    _tn.Checked = check;
                    cycleChild(_tn, check);
                }
            }
        }
        /// <summary>
        /// The parent's state comes from nextCheck alone, and only one level up is updated, which
        /// fits the zone/terminal depth.
        /// </summary>
        private void cycleParent(TreeNode tn, bool check)
        {
            if (tn.Parent != null)
            {
                if (nextCheck(tn))
                {
                    tn.Parent.Checked = true;
                }
                else
                {

                    tn.Parent.Checked = false;
                }
            }
        }
        #endregion
        /// <summary>
        /// Highlighting is painted by hand; the previous node's colors are restored before the new
        /// one is painted.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

            //先处理老选中
            if (lastSelectedNode != null)
            {
                lastSelectedNode.ForeColor = this.treeView1.ForeColor;
                lastSelectedNode.BackColor = Color.Empty;
            }


            lastSelectedNode = e.Node;
           
            //再处理新选中
            lastSelectedNode.ForeColor = SystemColors.HighlightText;
            lastSelectedNode.BackColor = SystemColors.Highlight;

            // Selecting a zone moves the selection to its first terminal, which raises AfterSelect
            // for that terminal, so subscribers are handed the terminal node.
            SelectedTerminalNode(e.Node);
            if (OnSelectedChanged != null)
            {
                OnSelectedChanged(this.treeView1.SelectedNode);
            }
            
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Detached so that setting the Checked state of children and parent here does not fire
            // this handler again.
            treeView1.AfterCheck -= new TreeViewEventHandler(this.treeView1_AfterCheck);
            if (e.Node.Checked)//选中
            {
                cycleChild(e.Node, true);
                // The zone becomes checked only once all its terminals are. With three terminals
                // and two already checked, checking the third checks the zone.
                if (e.Node.Parent != null)
                {
                    if (nextCheck(e.Node))//下一个节点是否都选中
                    {
                        cycleParent(e.Node, true);
                    }
                    else
                    {
                        cycleParent(e.Node, false);
                    }
                }

            }
            else if (!e.Node.Checked)
            {
                // Unchecking any node clears its children and its parent, so unchecking one
                // terminal unchecks its zone.
                cycleChild(e.Node, false);
                cycleParent(e.Node, false);
            }
            treeView1.AfterCheck += new TreeViewEventHandler(this.treeView1_AfterCheck);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree fills the control, and a one-pixel panel docked on the right acts as a
        /// separator line.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TerminalTreeList));
            this.treeView1 = new TreeView();
            this.imageList1 = new ImageList();
            this.pnlLine = new PanelControl();
            ((ISupportInitialize)(this.pnlLine)).BeginInit();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BackColor = Color.FromArgb(243, 245, 240);
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.ItemHeight = 20;
            this.treeView1.Location = new Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Scrollable = false;
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new Size(210, 285);
            this.treeView1.TabIndex = 2;
            this.treeView1.AfterCheck += new TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "TerminalGroup.png");
            this.imageList1.Images.SetKeyName(1, "Terminal.png");
            // 
            // pnlLine
            // 
            this.pnlLine.Appearance.BackColor = Color.LightGray;
            this.pnlLine.Appearance.Options.UseBackColor = true;
            this.pnlLine.BorderStyle = BorderStyles.NoBorder;
            this.pnlLine.Dock = DockStyle.Right;
            this.pnlLine.Location = new Point(210, 0);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new Size(1, 285);
            this.pnlLine.TabIndex = 3;
            // 
            // TerminalTreeList
            // 
            this.Appearance.BackColor = Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.pnlLine);
            this.DoubleBuffered = true;
            this.Name = "TerminalTreeList";
            this.Size = new Size(211, 285);
            ((ISupportInitialize)(this.pnlLine)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
