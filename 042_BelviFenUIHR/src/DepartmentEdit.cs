/*
 * Runs a department maintenance screen: a department tree on the left drives an edit panel on the
 * right, and the field selDept is the department every handler reads and writes. On load the tree
 * is built, its first department is selected and shown, and the Add, Save and Delete buttons are
 * enabled from the user's rights. Selecting a node copies that department into the fields and
 * refills the parent list, leaving out the department itself and all its descendants. Add clears
 * the fields, takes a new code from GetMaxCode and sets selDept to null, so BindModel then builds
 * a fresh Department that SaveNewData creates rather than updates. Save and Delete both rebuild
 * the tree afterwards, and Save then reselects the saved department by id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.BLL.HR;
using BelviFen.BLL.System;
using BelviFen.Entities.HR;
using BelviFen.UI.Base;

namespace BelviFen.UI.HR
{
    public partial class DepartmentEdit : ModuleBase, BelviFen.UI.Interfaces.ICheckData
    {
        #region Private Fields
        /// <summary>
        /// Filled by GetFirstCompany; it is always the first parent choice and is assigned to every
        /// department that BindModel writes.
        /// </summary>
        private Company company;
        /// <summary>
        /// Null while the root node is selected or after Add. BindModel replaces a null value, or
        /// one whose id is 0, with a new Department, and SaveNewData treats id 0 as a create.
        /// </summary>
        private Department selDept;
        /// <summary>
        /// The dept_code written on save: copied from the shown department, or taken from
        /// GetMaxCode when Add clears the form.
        /// </summary>
        private int code;

        /// <summary>
        /// 部门添加 公司信息
        /// </summary>
        private CompanyBLL companyBll = new CompanyBLL();
        /// <summary>
        /// 当前部门信息
        /// </summary>
        private Department dept = new Department();
        /// <summary>
        /// 员工操作类对象
        /// </summary>
        private EmployeeBLL empBLL = new EmployeeBLL();
        /// <summary>
        /// 部门操作类对象
        /// </summary>
        private DepartmentBLL deptBll = new DepartmentBLL();
        /// <summary>
        /// 所有部门
        /// </summary>
        private List<Department> allDeptList = new List<Department>();

        private BelviFen.LorriNo.TreeListModule treeListModule;
        /// <summary>
        /// These message texts stay empty until LoadText runs at the end of the Load handler.
        /// </summary>
        private string HintNoDepartment = string.Empty;
        private string HintDefaultDept = string.Empty;
        private string DeptHadUsed = string.Empty;
        /// <summary>
        /// The should input
        /// </summary>
        private string shouldInput = string.Empty;

        private List<Department> vselectedDepartments = new List<Department>();

        #endregion

        #region Construction
        /// <summary>
        /// Places the tree inside pnlTreeList with its search box and checkboxes hidden, and routes
        /// its selection changes to TreeNode_SelectedChanged.
        /// </summary>
        public DepartmentEdit()
        {
            InitializeComponent();
            this.treeListModule = new BelviFen.LorriNo.TreeListModule();
            this.treeListModule.Parent = this.pnlTreeList;
            this.treeListModule.Dock = DockStyle.Fill;
            this.treeListModule.ShowSearchBox = false;
            this.treeListModule.ShowCheckBoxes = false;
            this.treeListModule.OnSelectedChanged += new LorriNo.TreeListModule.SelectedChangedEvent(TreeNode_SelectedChanged);
        }
        #endregion

        #region ModuleBase

        public override void LoadText()
        {
            // The second argument to GetString is the fallback text. MsgShouldInput is fetched
            // with no fallback.
            HintDefaultDept = crm.GetString("HintDefaultDepartment", "System Department can not be deleted");

            HintNoDepartment = crm.GetString("HintNoDepartment", "No Department");
            shouldInput = crm.GetString("MsgShouldInput");
            DeptHadUsed = crm.GetString("DepartmentNotNull", "This department is being used and cannot be deleted.");
        }
        #endregion

        #region ControlEvent

        /// <summary>
        /// Handles the <see cref="E:Load" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void DepartmentEdit_Load(object sender, EventArgs e)
        {
            //初始化部门树
            this.treeListModule.generateTreeList(false, true, null);
            this.treeListModule.ExpandTreeView();
            // Selects the first child of the root node. The TreeNodeCollection indexer throws if
            // the root has no department under it.
            this.treeListModule.TreeView.SelectedNode = this.treeListModule.TreeView.Nodes[0].Nodes[0];

            // The Update right enables both Add and Save, while the Delete right governs only
            // Delete.
            bool isUpdate = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, BelviFen.Global.Core.EnumSecondMenu.Departments.ToString(), "Update");
            bool isDelete = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, BelviFen.Global.Core.EnumSecondMenu.Departments.ToString(), "Delete");

            btnAdd.Enabled = isUpdate;
            btnSave.Enabled = isUpdate;
            btnDelete.Enabled = isDelete;

            this.company = companyBll.GetFirstCompany();
            this.allDeptList = deptBll.GetAllDepartment();
            // The selected node's Tag holds the Department shown in the fields; ToSetDeptValue
            // does nothing when it is null.
            this.selDept = treeListModule.TreeView.SelectedNode.Tag as Department;
            ToSetDeptValue();
            LoadText();
        }

        #region TreeList event
        public void TreeNode_SelectedChanged(TreeNode selectedNode)
        {
            vselectedDepartments = this.treeListModule.CheckedDepartment;

            // Nodes[0] is the root, which has no department. In that case the name and description
            // fields keep their previous text, and only Add stays usable.
            if (treeListModule.TreeView.SelectedNode != treeListModule.TreeView.Nodes[0])
            {
                selDept = treeListModule.TreeView.SelectedNode.Tag as Department;
                ToSetDeptValue();
            }
            else
            {
                selDept = null;
                barbtnAdd.Enabled = true;
                barbtnCancel.Visible = false;
                barbtnDelete.Visible = false;
            }
            // Clears any "should input" marker left by an earlier failed save, whichever node was
            // chosen.
            errorProvider1.Clear();
        }
        #endregion
        #endregion

        #region Event handler

        /// <summary>
        /// 添加button的Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            barbtnAdd.Enabled = false;
            barbtnCancel.Visible = true;
            barbtnDelete.Visible = false;
            // ClearTextEditValue reserves the next code through GetMaxCode before selDept is
            // cleared. Because selDept is null, LoadAllParentList then excludes no department.
            ClearTextEditValue();
            selDept = null;
            // LoadAllParentList sets no selected item, so unless the user picks a parent,
            // BindModel saves the new department with dept_parentcode 0.
            LoadAllParentList();
        }
        /// <summary>
        /// btnDelete的Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteDept())
            {
                // Rebuilds the parent list and the tree from the store so the deleted department
                // disappears from both. The root is selected only if the rebuilt tree has no
                // selection.
                LoadAllParentList();
                treeListModule.generateTreeList(false, true, null);
                this.TrySelectNode(treeListModule.TreeView.Nodes[0]);
                BelviFen.BLL.System.LogBLL.CreateLog("Department", "Delete", crm.GetString("logDeleteDepartment", ""));
            }
        }
        /// <summary>
        /// btnSave的Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Null means either that validation failed (the error icon is already shown) or that
            // the business layer rejected the create or update.
            if (SaveDept() == null)
            {
                return;
            }
            // selDept holds the object just saved. Rebuilding the tree drops the selection, so the
            // node is found again by that object's id.
            Department curDepartment = selDept;
            treeListModule.generateTreeList(false, true, null);
            this.treeListModule.TreeView.SelectedNode = this.FindNode(curDepartment.id);
        }
        #endregion

        #region Normal Method

        /// <summary>
        /// 加载所有的上级部门到DropDownList上去
        /// </summary>
        private void LoadAllParentList()
        {
            cmbParentCode.Enabled = true;
            cmbParentCode.Properties.Items.Clear();
            // Departments and the company are re-read on every call, so the list reflects saves
            // made since the form loaded.
            allDeptList = deptBll.GetAllDepartment();
            company = companyBll.GetFirstCompany();
            cmbParentCode.Properties.Items.Add(company);

            for (int i = 0; i < allDeptList.Count; i++)
            {
                Department baseDepartment = allDeptList[i];
                if (baseDepartment == null) continue;
                // Compares by dept_code rather than reference, which keeps the edited department
                // out of its own parent choices.
                if (selDept == null || baseDepartment.dept_code != selDept.dept_code)
                {
                    cmbParentCode.Properties.Items.Add(baseDepartment);
                }
            }
        }

        /// <summary>
        /// 获取父及部门列表
        /// </summary>
        private void LoadParentList()
        {
            cmbParentCode.Enabled = true;
            cmbParentCode.Properties.Items.Clear();

            Department curDept = null;
            allDeptList = deptBll.GetAllDepartment();
            List<Department> childDeptList = new List<Department>();
            // When the selected node has children, its whole subtree is collected and removed from
            // the parent choices. Example: for A > B > C while editing A, B and C are removed here
            // and A is removed by the code check below, so A cannot be placed under its own
            // descendant.
            if (treeListModule.TreeView.SelectedNode != null && treeListModule.TreeView.SelectedNode.Nodes.Count > 0)
            {
                ChildList(treeListModule.TreeView.SelectedNode, childDeptList);
                foreach (Department dept in childDeptList)
                {
                    // The removed objects come from GetDepartmentByID, while the list comes from
                    // GetAllDepartment, so List.Remove matches them through Department.Equals.
                    allDeptList.Remove(dept);
                }
            }
            company = companyBll.GetFirstCompany();
            cmbParentCode.Properties.Items.Add(company);
            for (int i = 0; i < allDeptList.Count; i++)
            {
                Department baseDepartment = allDeptList[i];
                if (baseDepartment == null) continue;
                if (selDept == null || baseDepartment.dept_code != selDept.dept_code)
                {
                    // Remembers the entry whose code equals the edited department's parent code so
                    // it can be preselected.
                    if (selDept != null && baseDepartment.dept_code == selDept.dept_parentcode)
                    {
                        curDept = baseDepartment;
                    }
                    cmbParentCode.Properties.Items.Add(baseDepartment);
                }
            }
            if (curDept != null)
            {
                cmbParentCode.SelectedItem = curDept;
            }
            else
            {
                // Falls back to the company entry when there is no current parent in the list, for
                // example when dept_parentcode is 0.
                cmbParentCode.SelectedItem = company;
            }
        }

        /// <summary>
        /// Walks the subtree depth first and appends each node's department, fetched again by the
        /// id in its Tag, before recursing into that node's children. Every child Tag is cast to
        /// Department without a null check.
        /// </summary>
        void ChildList(TreeNode node, List<Department> list)
        {
            int id = 0;
            Department dept = null;
            foreach (TreeNode tn in node.Nodes)
            {
                id = (tn.Tag as Department).id;
                dept = deptBll.GetDepartmentByID(id);
                list.Add(dept);
                if (tn.Nodes.Count > 0)
                {
                    ChildList(tn, list);
                }
            }
        }

        private void ClearTextEditValue()
        {
            errorProvider1.Clear();
            edtDeptName.Text = string.Empty;
            txtDeptDescription.Text = string.Empty;
            // The next free code comes from the business layer, so it is decided when Add is
            // pressed, not when Save is.
            code = deptBll.GetMaxCode();
        }

        /// <summary>
        /// 刷新按钮
        /// </summary>
        private void RefreshBtn()
        {
            barbtnCancel.Visible = false;
            barbtnAdd.Enabled = true;
            barbtnDelete.Visible = true;
            cmbParentCode.Enabled = true;
        }

        /// <summary>
        /// Re-reads the selected department from the store by id instead of using the object in the
        /// node's Tag, then shows it.
        /// </summary>
        private void SetDeptValue()
        {
            selDept = deptBll.GetDepartmentByID((treeListModule.TreeView.SelectedNode.Tag as Department).id);
            ToSetDeptValue();
        }
        /// <summary>
        /// Datas to set department value.
        /// </summary>
        private void ToSetDeptValue()
        {
            if (selDept == null) return;
            edtDeptName.Text = selDept.dept_name;
            txtDeptDescription.Text = selDept.description;
            // The displayed department's own code is kept in code so that an update writes the
            // same dept_code back.
            code = selDept.dept_code;
            LoadParentList();

            // defaultDepartment 1 marks the system department: Delete is hidden and the parent
            // choice is locked.
            if (selDept.defaultDepartment == 1)
            {
                barbtnDelete.Visible = false;
                barbtnCancel.Visible = false;
                barbtnAdd.Enabled = true;
                cmbParentCode.Enabled = false;
            }
            else
            {
                RefreshBtn();
            }
        }

        /// <summary>
        /// 保存btnSave的Click事件
        /// </summary>
        /// <returns></returns>
        private object SaveDept()
        {
            bool isNew = false;
            if (BindModel())
            {
                // The out flag is discarded here; callers only check the returned object for null.
                return SaveNewData(out isNew);
            }
            return null;
        }
        /// <summary>
        /// Binds the model.
        /// </summary>
        /// <returns><c>true</c> if the input is valid and bound, <c>false</c> otherwise.</returns>
        private bool BindModel()
        {
            if (selDept == null || selDept.id.Equals(0))
            {
                selDept = new Department();
            }

            // Validation runs before selDept is touched, so invalid input leaves the current
            // object unchanged.
            if (ValidataInputData())
            {
                selDept.company = company;
                if (selDept.defaultDepartment == 1)
                {
                    selDept.defaultDepartment = 1;
                    // The system department is always kept at the top level with parent code 0,
                    // whatever the combo shows.
                    selDept.dept_parentcode = 0;
                    selDept.description = this.txtDeptDescription.Text.Trim();
                    selDept.employeeList = null;
                    selDept.dept_code = code;
                    selDept.dept_name = this.edtDeptName.Text;
                }
                else
                {
                    selDept.defaultDepartment = 0;
                    selDept.description = this.txtDeptDescription.Text.Trim();
                    selDept.employeeList = null;
                    selDept.dept_code = code;
                    selDept.dept_name = edtDeptName.Text.Trim();
                    // The company entry is not a Department and maps to parent code 0. Example:
                    // choosing a department whose dept_code is 5 stores dept_parentcode 5.
                    if (cmbParentCode.SelectedItem != null && cmbParentCode.SelectedItem is Department)
                    {
                        selDept.dept_parentcode = (cmbParentCode.SelectedItem as Department).dept_code;
                    }
                    else
                    {
                        selDept.dept_parentcode = 0;
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Saves the new data.
        /// </summary>
        /// <param name="isNew">if set to <c>true</c> [is new].</param>
        /// <returns>System.Object.</returns>
        public object SaveNewData(out bool isNew)
        {
            isNew = false;
            // id 0 means the department has never been stored, so it is created; any other id is
            // updated. isNew becomes true even if the create fails.
            if (selDept.id.Equals(0))
            {
                isNew = true;
                if (deptBll.CreateDepartment(selDept, true).Equals(BelviFen.Global.Core.ErrorCode.SUCCESS))
                {
                    BelviFen.BLL.System.LogBLL.CreateLog("Department", "Add", crm.GetString("logAddDepartment", ""));
                    return this.selDept;
                }
            }
            else
            {
                var editResult = deptBll.UpdateDepartment(selDept, true);
                if (editResult.Equals(BelviFen.Global.Core.ErrorCode.SUCCESS))
                {
                    BelviFen.BLL.System.LogBLL.CreateLog("Department", "Update", crm.GetString("logUpdateDepartment", ""));
                    return this.selDept;
                }
                // Only NOT_EXIST_IN_SYSTEM gets a message; any other failed result simply returns
                // null.
                if (editResult.Equals(BelviFen.Global.Core.ErrorCode.NOT_EXIST_IN_SYSTEM))
                {
                    XtraMessageBoxHelper.Error(crm.GetString("DataNotExist", ""));
                }
            }
            return null;
        }
        /// <summary>
        /// Changeds the data.
        /// </summary>
        /// <param name="valid">if set to <c>true</c> [valid].</param>
        /// <returns><c>true</c> if the data changed or the input is invalid, <c>false</c> otherwise.</returns>
        public bool ChangedData(out bool valid)
        {
            valid = true;
            if (this.selDept == null)
            { return false; }
            // BindModel overwrites selDept in place, so a deep copy is taken first to have
            // something to compare with. The form values stay in selDept afterwards.
            var oldDepartment = BelviFen.Global.Utilities.SerializationHelper.DeepClone(this.selDept) as Department;
            if (BindModel())
            {
                // A change is detected through Department.Equals between the snapshot and the
                // rebound object.
                if (!oldDepartment.Equals(selDept))
                {
                    return true;
                }
            }
            else
            {
                // Invalid input is reported as a change with valid set to false.
                valid = false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Validatas the input data.
        /// </summary>
        /// <returns><c>true</c> if the input is valid, <c>false</c> otherwise.</returns>
        private bool ValidataInputData()
        {
            // The name is the only required field. A name made only of whitespace counts as empty.
            if (this.edtDeptName.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(this.edtDeptName, shouldInput);
                return false;
            }
            errorProvider1.Clear();
            return true;
        }

        /// <summary>
        /// 删除部门
        /// </summary>
        /// <returns>True删除成功</returns>
        private bool DeleteDept()
        {
            if (selDept != null)
            {
                // Checks run in this order: a department with employees is refused first, then the
                // system department, and only then is the user asked to confirm.
                if (empBLL.CountEmpByDepartID(selDept.id) > 0)
                {
                    XtraMessageBoxHelper.Error(DeptHadUsed);
                    return false;
                }
                else if (selDept.defaultDepartment.Equals(1))
                {
                    XtraMessageBoxHelper.Error(HintDefaultDept);
                    return false;
                }
                else
                {
                    if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete")) == DialogResult.Yes)
                    {
                        // The node is removed and true returned only when DeleteDepartment
                        // reports success. The caller then logs a delete.
                        if (!deptBll.DeleteDepartment(selDept, true).Equals(BelviFen.Global.Core.ErrorCode.SUCCESS))
                        {
                            return false;
                        }
                        // The node is removed locally right away; the caller then rebuilds the
                        // tree from the store.
                        if (treeListModule.TreeView.SelectedNode != null)
                        {
                            treeListModule.TreeView.Nodes.Remove(treeListModule.TreeView.SelectedNode);
                        }
                        return true;
                    }
                    return false;
                }
            }
            return false;
        }
        #endregion


        private void btnCancel_Click(object sender, EventArgs e)
        {
            barbtnCancel.Visible = false;
            barbtnDelete.Visible = true;
            barbtnAdd.Enabled = true;
            // Reloads the department from the node still selected. If that is the root, whose Tag
            // is not a Department, selDept becomes null and ToSetDeptValue leaves the fields as
            // they are.
            this.selDept = treeListModule.TreeView.SelectedNode.Tag as Department;
            this.TrySelectNode(treeListModule.TreeView.Nodes[0]);
            this.ToSetDeptValue();
        }

        #region Private Method

        private TreeNode FindNode(int departmentId)
        {
            // The predicate matches by department id and returns false for nodes whose Tag is not
            // a Department.
            return this.treeListModule.FindNode(delegate(TreeNode tn)
            {
                Department dept = tn.Tag as Department;
                if (dept != null)
                {
                    return dept.id == departmentId;
                }
                return false;
            });
        }

        /// <summary>
        /// Sets the selection only when nothing is selected, so an existing selection is never
        /// replaced.
        /// </summary>
        private void TrySelectNode(TreeNode tn)
        {
            if (treeListModule.TreeView.SelectedNode == null)
                this.treeListModule.TreeView.SelectedNode = tn;
        }
        #endregion

        private void labelControl2_MouseDown(object sender, MouseEventArgs e)
        {
            // A pressed effect shared by the four toolbar labels: the enclosing panel moves down
            // one pixel on mouse down and back up on mouse up.
            var ctl = ((Control)sender).Parent;
            ctl.Top = ctl.Top + 1;
        }

        private void labelControl2_MouseUp(object sender, MouseEventArgs e)
        {
            var ctl = ((Control)sender).Parent;
            ctl.Top = ctl.Top - 1;
        }
    }
}
