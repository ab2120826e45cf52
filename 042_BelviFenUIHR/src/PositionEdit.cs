/*
 * Lets the user keep a tree of positions under each company. The tree on the left is built from
 * the full position list, and the panel on the right edits the position picked in it. Picking a
 * node loads its fields into the editors and fills the parent combo. Add clears the editors and
 * takes the next code from PositionBLL. Save copies the editors into selPosition, creates or
 * updates it, rebuilds the tree and picks the saved node again. Delete checks whether employees
 * use the position and whether it is a default one, asks for confirmation, then rebuilds.
 * selPosition, allPositionList and company are shared by all of these steps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using BelviFen.BLL.HR;
using BelviFen.BLL.System;
using BelviFen.UI.Base;
using BelviFen.Global.Core;
using BelviFen.UI.Interfaces;
using System.Drawing;
using BelviFen.Global.Utilities;


namespace BelviFen.UI.HR
{
    public partial class PositionEdit : ModuleBase, ICheckData {
        #region properties

        /// <summary>
        /// Error text shown beside the name editor when the name is blank; it is filled by
        /// LoadText.
        /// </summary>
        private string shouldInput;

        /// <summary>
        /// Data access objects created once per control and used by every load, save and delete
        /// below.
        /// </summary>
        PositionBLL PositionBll = new PositionBLL();
        CompanyBLL companyBLL = new CompanyBLL();
        EmployeeBLL empBll = new EmployeeBLL();

        /// <summary>
        /// Cached copy of every position. It is reloaded by generateTreeList, LoadAllParentList and
        /// LoadPosiList, and getChildNode reads only this cache. LoadPosiList removes entries from
        /// it, so the cache is not always the full list.
        /// </summary>
        List<Position> allPositionList = new List<Position>();
        private string HintNoPosition = string.Empty;
        private string HintDefaultPosition = string.Empty;
        private string PositionHadUsed = string.Empty;

        /// <summary>
        /// 当前选择的职务
        /// </summary>
        private Position selPosition;

        /// <summary>
        /// 最后选择的节点
        /// </summary>
        private TreeNode lastSelectedNode;

        #endregion //属性定义


        /// <summary>
        /// The layout and all event wiring come from the designer part of this class.
        /// </summary>
        public PositionEdit()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Loads the messages this control shows through crm. PositionEdit_Load calls it before any
        /// validation or delete can use these strings.
        /// </summary>
        public override void LoadText()
        {
            HintDefaultPosition = crm.GetString("HintDefaultPosition", "System Position can not be deleted");
            HintNoPosition = crm.GetString("HintNoPosition", "No Position");
            shouldInput = crm.GetString("MsgShouldInput", "");
            PositionHadUsed = crm.GetString("PositionHadUsed", "This position has been used.");
        }

        #region Event
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void PositionEdit_Load(object sender, EventArgs e)
        {
            //添加授权控制
            bool btnAddRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Position.ToString(), "Update");
            // The "Update" right enables both Add and Save, while only the "Delete" right controls
            // Delete. The rights are read once, when the control loads.
            bool btnDeleteRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Position.ToString(), "Delete");
            btnAdd.Enabled = btnAddRight;
            btnSave.Enabled = btnAddRight;
            btnDelete.Enabled = btnDeleteRight;

            LoadText();

            // The first company is the root item of the parent combo and becomes the owner of
            // every newly created position.
            company = companyBLL.GetFirstCompany();
            allPositionList = PositionBll.GetAllPosition();

            // Builds the whole tree of companies and positions; generateTreeList reloads the
            // position list itself.
            generateTreeList();
            this.treeView1.CheckBoxes = false;

            ExpandTreeView();
            // Setting SelectedNode below raises AfterSelect, which fills the editors for the
            // chosen position.
            this.treeView1.Focus();
            // The first child of the first company is selected at start, or the company itself
            // when it has no positions.
            if (this.treeView1.Nodes.Count > 0)
                this.treeView1.SelectedNode = this.treeView1.Nodes[0].Nodes.Count > 0 ? this.treeView1.Nodes[0].Nodes[0] : this.treeView1.Nodes[0];
        }
        /// <summary>
        /// Set in PositionEdit_Load. LoadAllParentList and LoadPosiList add it as the "no parent"
        /// item, and BindModel assigns it to new positions.
        /// </summary>
        Company company;


        /// <summary>
        ///  获取选择节点
        /// </summary>
        public TreeNode FocusedNode
        {
            // Null when no node is selected.
            get
            {
                return treeView1.SelectedNode;
            }
        }

        /// <summary>
        ///  获取选择节点
        /// </summary>
        public Position FocusedPositionNode
        {
            get
            {
                // Stays null when nothing is selected or when the selected node is a company node,
                // because only position nodes carry a Position tag.
                Position posi = null;
                TreeNode tn = FocusedNode;

                if ((tn != null) && (tn.Tag is Position))
                {
                    posi = (Position)tn.Tag;
                }
                return posi;
            }
        }

        /// <summary>
        ///  更新树节点
        /// </summary>
        public void UpdateTreeNode(string nodeText, object value)
        {
            // Overwrites the Name, Text and Tag of the selected node in place; does nothing when
            // no node is selected.
            if (this.treeView1.SelectedNode != null)
            {
                this.treeView1.SelectedNode.Name = nodeText;
                this.treeView1.SelectedNode.Text = nodeText;
                this.treeView1.SelectedNode.Tag = value;
            }

        }

        /// <summary>
        /// 刷新指定节点
        /// </summary>
        /// <param name="position">需要刷新的节点对象</param>
        public void UpdatePositionNode(Position position)
        {
            // With an empty tree the position becomes the only root node, drawn with image index
            // 0.
            if (this.treeView1.Nodes.Count == 0)
            {
                AddTreeNode(null, position.posi_name, position.posi_name, false, position, 0);
                return;
            }
            TreeNode node = this.treeView1.SelectedNode;
            // Only the selected node is refreshed, and only when it holds a Position with the same
            // id; other nodes keep their old tag and text.
            if (node.Tag != null && ((node.Tag as Position).id) == position.id)
            {
                node.Tag = position;
                node.Text = position.posi_name;
                node.Name = position.posi_name;
            }
        }

        /// <summary>
        /// 生成职位树
        /// </summary>
        /// <param name="nodesClear">是否先清空节点</param>
        private void generateTreeList(bool nodesClear = true)
        {
            // Fetches a fresh list so the rebuilt nodes carry new Position objects; handlers that
            // held the old objects must look nodes up again by id.
            List<Position> posiList = PositionBll.GetAllPosition();
            // BeginUpdate and EndUpdate stop the tree from repainting node by node while it is
            // rebuilt.
            this.treeView1.BeginUpdate();
            allPositionList = posiList;
            // When nodesClear is false, the new nodes are added after the existing ones rather
            // than replacing them.
            if (nodesClear)
            {
                this.treeView1.Nodes.Clear();
            }

            GetChildNode();

            ExpandTreeView();
            this.treeView1.EndUpdate();
        }

        /// <summary>
        /// 添加子节点
        /// </summary>
        /// <param name="Type">类型Type=1添加公司节点；Type=2添加职务节点；Type=3添加子职务节点；</param>
        /// <param name="parentNo">父节点编号</param>
        /// <param name="pNode">父节点对象</param>
        private void getChildNode(int Type, int parentNo, TreeNode pNode, bool showEmployee)
        {
            // The incoming flag is overwritten, so whatever the caller passes, false is what
            // reaches the recursive calls.
            showEmployee = false;
            switch (Type)
            {
                // Type 1 adds one root node per company, with image 0, and then loads that
                // company's top-level positions beneath it.
                case 1://加载公司节点

                    List<Company> companyList = new CompanyBLL().GetMainFields();
                    foreach (Company company in companyList)
                    {
                        TreeNode compNode = AddTreeNode(pNode,
                            company.cmp_name,
                            company.cmp_name,
                            false,
                            company,
                            0);

                        getChildNode(2, company.id, compNode, showEmployee);
                    }
                    break;

                case 2://加载职务节点
                    // Top-level positions are those of this company whose parent code is 0, equals
                    // their own code, or matches no code in the list. For example, with codes 1, 2
                    // and 3, where 2 has parent 1 and 3 has parent 9, the roots are 1 and 3, and 2
                    // appears under 1.
                    List<Position> posiList = allPositionList.FindAll(m => m.company.id == parentNo &&
                        (m.posi_parentcode == 0 || m.posi_parentcode == m.posi_code ||
                        allPositionList.Find(tm => m.posi_parentcode == tm.posi_code) == null));
                    foreach (Position position in posiList)
                    {
                        // Resets the parent code to 0 on the shared cached object, so a top-level
                        // position reads as parentless from here on.
                        position.posi_parentcode = 0;
                        TreeNode posiNode = AddTreeNode(pNode,
                            position.posi_name,
                            position.posi_name,
                            false, position, 1);

                        // The parent code was just set to 0, so this test is false only for a
                        // position whose own code is 0; every other top-level position gets its
                        // children loaded.
                        if (position.posi_code != position.posi_parentcode)
                        {
                            getChildNode(3, position.posi_code, posiNode, showEmployee);
                        }
                    }
                    break;

                case 3://加载子职务节点
                    // Children are matched by parent code only, with no company filter, and each
                    // child recurses to load its own children under it. A child still gets a node
                    // if its parent code equals its own code.
                    List<Position> posiSonList = allPositionList.FindAll(m => m.posi_parentcode == parentNo);

                    foreach (Position sonPosi in posiSonList)
                    {
                        TreeNode posiNode = AddTreeNode(pNode,
                            sonPosi.posi_name,
                            sonPosi.posi_name,
                            false, sonPosi, 1);
                        getChildNode(3, sonPosi.posi_code, posiNode, showEmployee);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 获取指定职务节点
        /// </summary>
        /// <param name="pNode">根节点</param>
        /// <param name="posiID">要查找的职务ID</param>
        /// <returns></returns>
        public TreeNode GetPositionNode(TreeNode pNode, int posiID)
        {
            // 如果为0則選第一個節點
            if (posiID == 0)
                return treeView1.Nodes[0];

            // Depth-first search; it descends only into nodes whose tag type is named Position,
            // compared without regard to case.
            foreach (TreeNode node in pNode.Nodes)
            {
                if (node.Tag.GetType().Name.ToUpper().Equals("Position".ToUpper()))
                {
                    if ((((Position)node.Tag).id) == posiID)
                    {
                        return node;
                    }
                    else
                    {
                        TreeNode foundNode = GetPositionNode(node, posiID);
                        if (null != foundNode)
                            return foundNode;
                    }
                }
            }
            // Reached when no position below pNode has the given id.
            return null;
        }

        /// <summary>
        /// BackgroundWorker使用增加节点呼叫
        /// </summary>
        /// <param name="parentNode">上一级节点</param>
        /// <param name="aNode">节点</param>
        delegate void AddTreeViewNode(TreeNode parentNode, TreeNode aNode);

        /// <summary>
        /// BackgroundWorker使用增加节点方法
        /// </summary>
        /// <param name="parentNode">上一级节点</param>
        /// <param name="aNode">节点</param>
        private void AddNode(TreeNode parentNode, TreeNode aNode)
        {
            // Adding nodes from a worker thread is marshalled to the UI thread through Invoke,
            // which calls this same method again there.
            if (this.treeView1.InvokeRequired)
            {
                AddTreeViewNode dl = new AddTreeViewNode(AddNode);
                this.Invoke(dl, parentNode, aNode);
            }
            else
            {
                // A null parent means the node becomes a root of the tree.
                if (parentNode == null)
                {
                    this.treeView1.Nodes.Add(aNode);
                }
                else
                {
                    parentNode.Nodes.Add(aNode);
                }
            }
        }

        /// <summary>
        /// BackgroundWorker使用增加节点呼叫
        /// </summary>
        /// <param name="parentNode">上一级节点</param>
        /// <param name="nodes">节点数组</param>
        delegate void AddTreeViewNodes(TreeNode parentNode, TreeNode[] nodes);

        /// <summary>
        /// BackgroundWorker使用增加节点方法
        /// </summary>
        /// <param name="parentNode">上一级节点</param>
        /// <param name="nodes">节点数组</param>
        private void AddNodes(TreeNode parentNode, TreeNode[] nodes)
        {
            // Same thread marshalling as AddNode, but adds the whole array in a single AddRange.
            if (this.treeView1.InvokeRequired)
            {
                AddTreeViewNodes dl = new AddTreeViewNodes(AddNodes);
                this.Invoke(dl, parentNode, nodes);
            }
            else
            {
                if (parentNode == null)
                {
                    this.treeView1.Nodes.AddRange(nodes);
                }
                else
                {
                    parentNode.Nodes.AddRange(nodes);
                }
            }
        }

        /// <summary>
        /// 在父节点下添加子树
        /// </summary>
        /// <param name="parentNode">父节点</param>
        /// <param name="nodeName">节点Name</param>
        /// <param name="nodeText">节点Text</param>
        /// <param name="isChecked">节点选择状态</param>
        /// <param name="nodeValue">用户自定义数据</param>
        /// <param name="imageIndex">图片列表索引</param>
        /// <returns>被添加的节点</returns>
        public TreeNode AddTreeNode(TreeNode parentNode,
            string nodeName,
            string nodeText,
            bool isChecked,
            object nodeValue,
            Int32 imageIndex)
        {
            // The same image index is used for the normal and the selected state. getChildNode
            // passes 0 for companies and 1 for positions.
            TreeNode node = new TreeNode(nodeText);
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.Name = nodeName;
            node.Tag = nodeValue;
            node.Checked = isChecked;
            // Attaches the node through AddNode, which handles the thread switch, and returns it
            // so callers can hang children under it.
            this.AddNode(parentNode, node);
            return node;
        }

        /// <summary>
        /// 添加子树
        /// </summary>
        /// <param name="parentNode">父节点</param>
        /// <param name="nodes">子节点数组</param>
        private void AddTreeNodes(TreeNode parentNode, TreeNode[] nodes)
        {
            // Passes straight to AddNodes, which handles the thread switch.
            AddNodes(parentNode, nodes);
        }

        /// <summary>
        /// 生成树节点
        /// </summary>
        /// <param name="nodeName">节点Name</param>
        /// <param name="nodeText">节点Text</param>
        /// <param name="isChecked">节点选择状态</param>
        /// <param name="nodeValue">用户自定义数据</param>
        /// <param name="imageIndex">图片列表索引</param>
        /// <returns></returns>
        private TreeNode CreateTreeNode(string nodeName,
            string nodeText,
            bool isChecked,
            object nodeValue,
            Int32 imageIndex)
        {
            // Builds a node like AddTreeNode does but leaves it unattached; the caller must add it
            // to the tree.
            TreeNode node = new TreeNode(nodeText);
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.Name = nodeName;
            node.Tag = nodeValue;
            node.Checked = isChecked;
            return node;
        }

        /// <summary>
        /// 刷新树
        /// </summary>
        public void RefreshTree()
        {
            // Only expands every node; it does not reload any data.
            this.treeView1.ExpandAll();
        }


        /// <summary>
        /// 获取所有节点
        /// </summary>
        private void GetChildNode()
        {
            getChildNode(1, 0, null, false);
        }

        /// <summary>
        /// 扩展树
        /// </summary>
        public void ExpandTreeView()
        {
            // Callable from any thread: when called off the UI thread it re-invokes itself there.
            if (this.treeView1.InvokeRequired)
            {
                this.treeView1.Invoke(new MethodInvoker(ExpandTreeView));
            }
            else
            {
                this.treeView1.ExpandAll();
                // Scrolls the selected node into view, or the first root node when nothing is
                // selected. Focus is then given back to the tree.
                if (this.treeView1.Nodes.Count > 0)
                {
                    if (this.treeView1.SelectedNode != null)
                    {
                        this.treeView1.SelectedNode.EnsureVisible();
                    }
                    else
                    {
                        this.treeView1.Nodes[0].EnsureVisible();
                    }
                }
                this.treeView1.Focus();
            }

        }

        /// <summary>
        /// 树节点选择时的处理
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Highlighting is painted by hand: the previous node gets its normal colours back and
            // the new node gets the system highlight colours.
            if (lastSelectedNode != null)
            {
                lastSelectedNode.ForeColor = treeView1.ForeColor;
                lastSelectedNode.BackColor = Color.Empty;
            }
            lastSelectedNode = e.Node;

            lastSelectedNode.ForeColor = SystemColors.HighlightText;
            lastSelectedNode.BackColor = SystemColors.Highlight;

            if (this.treeView1.SelectedNode == null)
                return;

            // A position node loads its data into the editors. A company node clears selPosition,
            // so the next Save creates a new position instead of updating one.
            if (treeView1.SelectedNode.Tag is Position)
            {
                selPosition = this.treeView1.SelectedNode.Tag as Position;
                SetPositionValue();
            }
            else
            {
                selPosition = null;

                barbtnAdd.Enabled = true;
                barbtnDelete.Visible = false;
                barbtnCancel.Visible = false;
            }
            // Clears any "name required" marker left from the previous node.
            errorProvider1.Clear();
        }
        #endregion

        #region Func

        /// <summary>
        ///  加载上级职务项
        /// </summary>
        private void LoadAllParentList()
        {
            // Used when adding a position: the company comes first as the "no parent" choice,
            // followed by every position.
            cmbParentCode.Enabled = true;
            cmbParentCode.Properties.Items.Clear();
            allPositionList = PositionBll.GetAllPosition();

            cmbParentCode.Properties.Items.Add(company);
            for (int i = 0; i < allPositionList.Count; i++)
            {
                Position pos = allPositionList[i];
                // Add clears selPosition before calling this method, so in that path no position
                // is skipped.
                if (pos != null)
                    if (selPosition == null || pos.posi_code != selPosition.posi_code)
                        cmbParentCode.Properties.Items.Add(pos);
            }
        }

        /// <summary>
        ///  加载上级职务项
        /// </summary>
        private void LoadPosiList()
        {
            // Used when editing a position: fills the parent combo and preselects the current
            // parent.
            cmbParentCode.Enabled = true;
            cmbParentCode.Properties.Items.Clear();
            Position pSelected = null;
            allPositionList = PositionBll.GetAllPosition();

            var childList = new List<Position>();
            if (treeView1.SelectedNode != null)
            {
                // Descendants of the selected node are removed from the candidates so a position
                // cannot become the child of its own subtree. For example, with A above B above C,
                // editing A offers neither B nor C.
                if (treeView1.SelectedNode.Nodes.Count > 0)
                {
                    ChildList(treeView1.SelectedNode, childList);
                    foreach (var posi in childList)
                    {
                        // Matches by code against the freshly loaded list, because the objects
                        // from ChildList are separate instances.
                        allPositionList.Remove(allPositionList.Find(p => p.posi_code == posi.posi_code));
                    }
                }
            }

            cmbParentCode.Properties.Items.Add(company);
            for (int i = 0; i < allPositionList.Count; i++)
            {
                Position position = allPositionList[i];
                if (position != null)
                    if (selPosition == null || position.posi_code != selPosition.posi_code)
                    {
                        // Remembers which candidate is the current parent of selPosition so it can
                        // be preselected.
                        if (selPosition != null && selPosition.posi_parentcode == position.posi_code)
                            pSelected = position;
                        cmbParentCode.Properties.Items.Add(position);
                    }
            }

            // Falls back to the company, meaning no parent, when the current parent is not among
            // the candidates.
            if (pSelected != null)
                cmbParentCode.SelectedItem = pSelected;
            else
                cmbParentCode.SelectedItem = company;
        }

        /// <summary>
        /// select child node list
        /// </summary>
        /// <param name="node"></param>
        /// <param name="list"></param>
        private void ChildList(System.Windows.Forms.TreeNode node, List<Position> list)
        {
            // Walks every descendant of the node, depth first, and adds each as a Position fetched
            // again from PositionBLL by the id stored in the node's tag.
            int positionId = 0;
            Position position = null;

            foreach (TreeNode tnode in node.Nodes)
            {
                positionId = ((Position)tnode.Tag).id;
                position = PositionBll.GetPositionByID(positionId);
                list.Add(position);

                if (tnode.Nodes.Count > 0)
                    ChildList(tnode, list);
            }
        }



        /// <summary>
        /// 控件初始化时的数据加载
        /// </summary>
        private void SetPositionValue()
        {
            // Does nothing when no position is selected, leaving the editors as they are.
            if (selPosition == null)
                return;

            edtPosiName.Text = selPosition.posi_name;
            edtPosiCode.Text = selPosition.posi_code.ToString();
            txtPositionDescription.Text = selPosition.description;

            // Refills the parent combo and preselects the parent for this position.
            LoadPosiList();

            // For a default position (defaultPosition is 1), Delete is hidden and the parent combo
            // is locked. Any other position can be deleted and moved under another parent.
            if (selPosition.defaultPosition == 1)
            {
                barbtnDelete.Visible = false;
                barbtnCancel.Visible = false;
                barbtnAdd.Enabled = true;
                cmbParentCode.Enabled = false;
            }
            else
            {
                barbtnCancel.Visible = false;
                barbtnDelete.Visible = true;
                barbtnAdd.Enabled = true;
                cmbParentCode.Enabled = true;
            }
        }

        /// <summary>
        /// 生成新职务对象
        /// </summary>
        private void NewTextEditValue()
        {
            // Prepares the editors for a new position.
            errorProvider1.Clear();
            edtPosiName.Text = string.Empty;

            // The code editor is hidden in the layout, so a new position's code comes only from
            // GetMaxCode.
            edtPosiCode.Text = PositionBll.GetMaxCode().ToString();

            txtPositionDescription.Text = string.Empty;
        }

        /// <summary>
        /// 保存职务数据
        /// </summary>
        private object SavePosition()
        {
            // Returns the saved Position, or null when validation fails or the save fails. Whether
            // the position is new is not used here.
            bool isNew = false;
            if (this.BindModel())
            {
                return SaveNewData(out isNew);
            }
            return null;
        }

        /// <summary>
        /// 删除职务
        /// </summary>
        private void deletePosition()
        {
            if (selPosition != null)
            {
                // A position still assigned to any employee is refused before the default-position
                // check and before the user is asked to confirm.
                if (empBll.GetEmpNumByPosition(selPosition.id) > 0)
                {
                    XtraMessageBoxHelper.Error(PositionHadUsed);
                    return;
                }

                if (selPosition.defaultPosition.Equals(1))
                {
                    XtraMessageBoxHelper.Error(HintDefaultPosition);
                    return;
                }

                // The record is deleted only when the user answers Yes.
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete", "")) == DialogResult.Yes)
                {
                    PositionBll.DeletePosition(selPosition, true);
                }
                if (treeView1.SelectedNode != null)
                    treeView1.Nodes.Remove(treeView1.SelectedNode);
            }
        }
        #endregion

        #region Button
        /// <summary>
        /// 新建事件
        /// </summary>
        private void barbtnAdd_Click(object sender, EventArgs e)
        {
            // Enters add mode: Add is disabled and Cancel is shown until the user saves or
            // cancels.
            barbtnAdd.Enabled = false;
            barbtnCancel.Visible = true;
            barbtnDelete.Visible = false;
            NewTextEditValue();
            // Clearing selPosition makes BindModel create a new Position on Save. The selected
            // tree node is left as it was, so Cancel can restore it.
            selPosition = null;
            LoadAllParentList();
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        private void barbtnSave_Click(object sender, EventArgs e)
        {
            // Stops on failed validation or save, leaving the editors and the tree unchanged.
            if (SavePosition() == null)
                return;
            // Keeps the saved object because rebuilding the tree replaces every node, and setting
            // SelectedNode raises AfterSelect, which reassigns selPosition.
            Position posiLast = selPosition;
            generateTreeList();
            // Finds the node by id in the rebuilt tree; FindNode returns null when no node
            // matches.
            this.treeView1.SelectedNode = this.FindNode(posiLast.id);
        }

        /// <summary>
        /// 删除事件
        /// </summary>
        private void barbtnDelete_Click(object sender, EventArgs e)
        {
            // The parent list is reloaded before the tree is rebuilt.
            deletePosition();
            LoadPosiList();//修改时会先搜索所有上级对象
            generateTreeList();
            // Selects the first root node only if nothing is still selected.
            TrySelectNode(treeView1.Nodes[0]);
            treeView1.Focus();
            LogBLL.CreateLog("Position", "Delete", crm.GetString("logDeletePosition", ""));

        }
        #endregion

        #region Validate
        /// <summary>
        /// 添加数据时，数据验证
        /// </summary>
        private bool ValidataInputData()
        {
            // Only the name is required. A blank or whitespace-only name puts the shouldInput
            // error beside the name editor.
            if (edtPosiName.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(edtPosiName, shouldInput);
                return false;
            }
            errorProvider1.Clear();
            return true;
        }

        /// <summary>
        /// 读取控件数据,绑定到参数表里
        /// </summary>
        /// <returns></returns>
        private bool BindModel()
        {
            //添加
            if (selPosition == null || selPosition.id.Equals(0))
                selPosition = new Position();
            // When selPosition was null or had id 0, it has already been replaced by a new
            // Position before this check runs, even if validation then fails.
            if (this.ValidataInputData())
            {
                // Only new positions take the current company; existing ones keep the company they
                // have.
                if (selPosition.id.Equals(0))
                    selPosition.company = company;
                // Any value other than 1 becomes 0. For example, 2 is stored as 0.
                selPosition.defaultPosition = (selPosition.defaultPosition == 1) ? 1 : 0;
                selPosition.description = txtPositionDescription.Text.Trim();
                selPosition.employeeList = null;

                int posiCode = 0;
                // A code that cannot be parsed becomes 0.
                int.TryParse(edtPosiCode.Text, out posiCode);
                selPosition.posi_code = posiCode;
                selPosition.posi_name = edtPosiName.Text;

                // Choosing the company item, or no item, stores parent code 0, which places the
                // position at the top level under its company.
                if (cmbParentCode.SelectedItem != null && cmbParentCode.SelectedItem is Position)
                    selPosition.posi_parentcode = (cmbParentCode.SelectedItem as Position).posi_code;
                else
                    selPosition.posi_parentcode = 0;
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// 数据是否已经修改
        /// </summary>
        /// <param name="valid">匹配是否有效属性</param>
        /// <returns>修改与否</returns>
        public bool ChangedData(out bool valid)
        {
            // No selection means nothing to compare, so the data counts as unchanged and valid.
            valid = true;
            if (selPosition == null)
                return false;

            // The deep clone keeps the state from before binding, because BindModel writes the
            // editor values straight into selPosition.
            Position oldPosition = SerializationHelper.DeepClone(selPosition) as Position;//复制原对象

            //绑定数据
            if (this.BindModel())
            {
                // Whether the data changed depends on how Position.Equals compares the two
                // objects.
                if (!oldPosition.Equals(selPosition))
                    return true;
            }
            else
            {
                // Invalid input is reported as changed with valid set to false.
                valid = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="isNew">新增与否</param>
        /// <returns>是否成功</returns>
        public object SaveNewData(out bool isNew)
        {
            // Creates the position when it has id 0 and updates it otherwise. It returns the
            // position after a successful save and null after a failed one.
            isNew = false;
            //创建
            if (selPosition.id.Equals(0))
            {
                isNew = true;
                // A successful create is logged as "Add".
                if (PositionBll.CreatePosition(selPosition) == ErrorCode.SUCCESS)
                {
                    LogBLL.CreateLog("Position", "Add", crm.GetString("logAddPosition", ""));
                    return selPosition;
                }
            }
            //修改
            else
            {
                ErrorCode ec = PositionBll.UpdatePosition(selPosition);
                if (ec == ErrorCode.SUCCESS)
                {
                    LogBLL.CreateLog("Position", "Update", crm.GetString("logUpdatePosition", ""));
                    return selPosition;
                }
                else if (ec == ErrorCode.DATA_NOT_EXIST)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("DataNotExist", ""));
                }
            }
            return null;
        }

        /// <summary>
        /// 从所有的节点中找到指定条件的节点
        /// </summary>
        /// <param name="predicate">查找条件</param>
        /// <returns>返回找到的第一个节点，没找到返回NULL</returns>
        public TreeNode FindNode(Predicate<TreeNode> predicate)
        {
            // Pre-order search across every root: each node is tested before its children, and the
            // first match wins. A null predicate or an empty tree gives null.
            if (predicate != null && this.treeView1.Nodes.Count > 0)
            {
                foreach (TreeNode node in this.treeView1.Nodes)
                {
                    if (predicate.Invoke(node))
                        return node;
                    TreeNode cNode = FindChild(node, predicate);
                    if (cNode != null)
                        return cNode;
                }
            }
            return null;
        }

        //在子节点中找合适的节点
        private TreeNode FindChild(TreeNode tn, Predicate<TreeNode> predicate)
        {
            // Applies the same pre-order test to the whole subtree below tn.
            if (tn.Nodes != null && tn.Nodes.Count > 0)
            {
                foreach (TreeNode node in tn.Nodes)
                {
                    if (predicate.Invoke(node))
                        return node;
                    TreeNode cNode = FindChild(node, predicate);
                    if (cNode != null)
                        return cNode;
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// 取消事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves add mode and restores the buttons to the state used for an ordinary position.
            barbtnCancel.Visible = false;
            barbtnDelete.Visible = true;
            barbtnAdd.Enabled = true;
            // The selected node did not change during add mode, so its tag gives back the position
            // being shown before Add. For a company node this is null, and SetPositionValue then
            // leaves the editors blank.
            selPosition = treeView1.SelectedNode.Tag as Position;
            TrySelectNode(treeView1.Nodes[0]);
            SetPositionValue();
            treeView1.Focus();

        }

        /// <summary>
        /// 查找树节点
        /// </summary>
        /// <param name="positionId">树节点对应职务的ID</param>
        /// <returns>找到的节点，找不到则返回NULL</returns>
        private TreeNode FindNode(int positionId)
        {
            // Matches only position nodes; company nodes have no Position tag and are never
            // returned.
            return this.FindNode(p =>
                {
                    Position temp = p.Tag as Position;
                    return temp != null && (temp.id == positionId);
                });
        }

        /// <summary>
        /// 尝试选择某个节点
        /// </summary>
        /// <param name="tn">节点</param>
        private void TrySelectNode(TreeNode tn)
        {
            // Does nothing if a node is already selected.
            if (this.treeView1.SelectedNode == null)
                this.treeView1.SelectedNode = tn;
        }

        private void labelControl2_MouseDown(object sender, MouseEventArgs e)
        {
            // Shared by all four toolbar labels: the parent panel moves down one pixel while the
            // mouse button is held, giving a pressed look.
            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)sender;
            lbl.Parent.Top = lbl.Parent.Top + 1;
        }

        private void labelControl2_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)sender;
            // Moves the panel back up by the same pixel when the mouse button is released.
            lbl.Parent.Top = lbl.Parent.Top - 1;
        }
    }
}
