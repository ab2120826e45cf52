/*
 * Builds and manages a checkable tree of companies, departments and employees for picking people
 * or departments and for editing departments. generateTreeList loads every employee and department
 * into cached lists, then getChildNode builds nodes recursively: companies at the top, their root
 * departments, each department's child departments, and that department's employees. The
 * AfterCheck handler pushes check changes down to descendants and one level up to the parent; it
 * detaches itself while it works, and other bulk updates detach it too. Checked employees or
 * departments are read back by walking the tree, and SetChecked* restores checks by id. Department
 * add, rename and delete only raise events, so the host does the data work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using BelviFen.Entities;
using BelviFen.Language;
using BelviFen.UI.Base;
using BelviFen.Language;
using BelviFen.Entities.HR;
using BelviFen.Global.Utilities;
using BelviFen.BLL.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Entities.Attendance;
using BelviFen.Permission;

namespace BelviFen.LorriNo
{
    public partial class TreeListModule : ModuleBase//UserControl
    {
        #region 属性

        /// <summary>
        /// Write-only: setting true hides the 1-pixel right-hand split line, and false shows it.
        /// </summary>
        public bool ShowBorder
        {
            set
            {
                pnlLine.Visible = !value;
            }
        }
        /// <summary>
        /// Returns the tree's current selection, which is null when nothing is selected.
        /// </summary>
        public System.Windows.Forms.TreeNode FocusedNode
        {
            get
            {
                TreeNode treeNode = treeView1.SelectedNode;
                return treeNode;
            }
        }

        /// <summary>
        /// KeyDown sets this for Shift or Ctrl, and any KeyUp clears it. AfterSelect reads it to
        /// keep earlier checks rather than clearing the first root.
        /// </summary>
        public bool IsPressedCtrl { get; set; }
        /// <summary>
        /// When canChecked is also true, selecting a node that carries a Tag checks it as well.
        /// </summary>
        public bool FocusedThenCheck { get; set; }
        /// <summary>
        /// Together with the first field, this makes getChildNode select and check the first
        /// employee node it builds and raise OnSelectedChanged once.
        /// </summary>
        public bool NeedCheckFirst
        {
            get { return needCheckFirst; }
            set { needCheckFirst = value; }
        }
        /// <summary>
        /// Null when nothing is selected or the selection's Tag is not an Employee, for example a
        /// company, a department, or the no-department group whose Tag is null.
        /// </summary>
        public Entities.HR.Employee FocusedEmployeeNode
        {
            get
            {
                Entities.HR.Employee employee = null;
                TreeNode treeNode = FocusedNode;
                if (treeNode != null)
                {
                    if (treeNode.Tag is Entities.HR.Employee)
                    {
                        employee = (Entities.HR.Employee)treeNode.Tag;
                    }
                }

                return employee;
            }
        }
        /// <summary>
        /// Null unless the selected node's Tag is a Department.
        /// </summary>
        public Entities.HR.Department FocusedDepartmentNode
        {
            get
            {
                Entities.HR.Department department = null;
                TreeNode treeNode = FocusedNode;
                if (treeNode != null)
                {
                    if (treeNode.Tag is Entities.HR.Department)
                    {
                        department = (Entities.HR.Department)treeNode.Tag;
                    }
                }
                return department;
            }
        }
        /// <summary>
        /// Write-only: shows or hides the search bar, which the designer creates hidden.
        /// </summary>
        public bool ShowSearch
        {
            set
            {
                panelControl1.Visible = value;
            }
        }

        /// <summary>
        /// Showing the department edit toolbar turns tree checkboxes off, and hiding it turns them
        /// on, so editing and multi-selection don't appear together.
        /// </summary>
        public bool ShowDepartmentEdit
        {
            set
            {
                pnlEditDept.Visible = value;
                this.treeView1.CheckBoxes = !value;
            }
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// Does nothing without a selection. Name and Text both receive nodeText, so a later lookup
        /// by key uses the new text.
        /// </summary>
        public void UpdateTreeNode(string nodeText, object value)
        {
            if (treeView1.SelectedNode != null)
            {
                treeView1.SelectedNode.Name = nodeText;
                treeView1.SelectedNode.Text = nodeText;
                treeView1.SelectedNode.Tag = value;
            }
        }
        /// <summary>
        /// Removes the selected node together with its whole subtree.
        /// </summary>
        public void RemoveTreeNode()
        {
            treeView1.Nodes.Remove(treeView1.SelectedNode);
        }
        /// <summary>
        /// Into an empty tree the company is added as a new unchecked root with image 0. Otherwise
        /// only top-level nodes are searched; a node with a null Tag is skipped, and the others are
        /// read as Company and matched by id. If no id matches, nothing is added.
        /// </summary>
        public void UpdateCompanyNode(Company company)
        {
            if (treeView1.Nodes.Count == 0)
            {
                AddTreeNode(null, company.cmp_name, company.cmp_name, false, company, 0);
            }
            else
            {
                foreach (TreeNode n in treeView1.Nodes)
                {
                    if (n.Tag != null)
                    {
                        if ((n.Tag as Company).id == company.id)
                        {
                            n.Tag = company; n.Text = company.cmp_name; n.Name = company.cmp_name;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shows the split line by default, or hides it when passed false.
        /// </summary>
        public void ShowSplitLine(bool visible = true)
        {
            this.pnlLine.Visible = visible;
        }

        /// <summary>
        /// 获取节点及所有子节点的部门ID
        /// </summary>
        void GetDepartmentIDs(TreeNode node)
        {
            // Appends the node and then its department subtree depth-first; only child nodes
            // that hold a Department in Tag are visited.
            departmentIDs += "," + (node.Tag as BelviFen.Entities.HR.Department).id;
            // Continuing from the "-1" seed that btnDelDept_Click writes, deleting department 5
            // with children 7 and 9 leaves "-1,5,7,9"; employee child nodes are not visited.
            foreach (TreeNode n in node.Nodes)
            {
                if (n.Tag is BelviFen.Entities.HR.Department)
                    GetDepartmentIDs(n);
            }
        }
        /// <summary>
        /// 判断该部门下有没有员工信息
        /// </summary>
        bool HaveEmployee()
        {
            bool had = false;
            EmployeeBLL empBLL = new EmployeeBLL();
            // The ids are pasted into the filter text as "in(-1,5,7,9)". The "-1" seed keeps the
            // list from starting with a comma.
            List<Employee> empList = empBLL.GetMainFields(string.Format("where e.department.id in({0})", departmentIDs));
            had = empList.Count > 0;
            return had;
        }
        /// <summary>
        /// 选中的Emps
        /// </summary>
        public List<Employee> CheckedEmps
        {
            // Each read rebuilds the list from the tree's current checkboxes, so earlier contents
            // are replaced.
            get
            {
                getCheckedEmps();
                return checkedEmployeeList;
            }
            set
            {
                // Empties the list object held before replacing it, so any other reference to that
                // same object also sees it empty.
                checkedEmployeeList.Clear();
                checkedEmployeeList = value;
            }
        }
        /// <summary>
        /// 得到选中的Emp
        /// </summary>
        private void getCheckedEmps()
        {
            // Refills the field's list in place instead of allocating a new one.
            checkedEmployeeList.Clear();
            GetCheckedEmployees(treeView1.Nodes);
        }

        /// <summary>
        /// 递归获得选中的Emp
        /// </summary>
        void GetCheckedEmployees(TreeNodeCollection tnc)
        {
            // Depth-first: children are handled before the node itself. The type test compares the
            // class name without case, so any Tag type named Employee qualifies.
            foreach (TreeNode c in tnc)
            {
                if (c.Nodes.Count > 0)
                {
                    GetCheckedEmployees(c.Nodes);
                }
                if (c.Tag == null) continue;
                string t = c.Tag.GetType().Name;
                if (t.ToUpper().Equals("Employee".ToUpper()))
                {
                    Employee emp = c.Tag as Employee;
                    if (c.Checked)
                    {
                        checkedEmployeeList.Add(emp);
                    }
                }
            }
        }

        /// <summary>
        /// 设置树中人员
        /// </summary>
        /// <param name="employeeList">选中的人员</param>
        public void SetCheckedEmployees(List<Employee> employeeList)
        {
            // Keeps the caller's list object itself. AfterCheck is not detached here, so check
            // changes made during the walk go through the propagation handler.
            checkedEmployeeList = employeeList;
            SetSelectedEmployee(treeView1.Nodes);
        }
        /// <summary>
        /// 递归设置树中人员
        /// </summary>
        void SetSelectedEmployee(TreeNodeCollection tnc)
        {
            // Every Employee node gets a check state matching the list, so employees missing from
            // the list are unchecked.
            foreach (TreeNode c in tnc)
            {
                if (c.Nodes.Count > 0)
                {
                    SetSelectedEmployee(c.Nodes);
                }
                if (c.Tag == null) continue;
                string t = c.Tag.GetType().Name;
                if (t.ToUpper().Equals("Employee".ToUpper()))
                {
                    Employee emp = c.Tag as Employee;
                    if (EmployeeChecked(emp.id))
                    {
                        c.Checked = true;
                    }
                    else
                    { c.Checked = false; }
                }
            }
        }
        /// <summary>
        /// Linear search by id, so building or restoring a tree costs roughly nodes times list
        /// length.
        /// </summary>
        bool EmployeeChecked(int emp_id)
        {
            bool b = !(checkedEmployeeList.Find(e =>
            {
                bool i = e.id.Equals(emp_id);
                return i;
            }) == null);
            return b;
        }

        /// <summary>
        /// 选中的部门
        /// </summary>
        public System.Collections.Generic.List<Entities.HR.Department> CheckedDepartment
        {
            // Like CheckedEmps, each read rebuilds from the tree, and the setter empties the
            // previous list object first.
            get
            {
                getCheckeDepts();
                return checkedDepartmentList;
            }
            set
            {
                checkedDepartmentList.Clear();
                checkedDepartmentList = value;
            }
        }
        /// <summary>
        /// 得到选中的部门
        /// </summary>
        private void getCheckeDepts()
        {
            checkedDepartmentList.Clear();
            GetCheckedDepartments(treeView1.Nodes);
        }
        /// <summary>
        /// 递归获得选中的部门
        /// </summary>
        void GetCheckedDepartments(TreeNodeCollection tnc)
        {
            // Collects every checked Department node at any depth, whether or not its children are
            // checked.
            foreach (TreeNode c in tnc)
            {
                if (c.Nodes.Count > 0)
                {
                    GetCheckedDepartments(c.Nodes);
                }
                if (c.Tag == null) continue;
                string t = c.Tag.GetType().Name;
                if (t.ToUpper().Equals("Department".ToUpper()))
                {
                    Entities.HR.Department emp = c.Tag as Entities.HR.Department;
                    if (c.Checked)
                    {
                        checkedDepartmentList.Add(emp);
                    }
                }
            }
        }

        /// <summary>
        /// 设置树中部门
        /// </summary>
        /// <param name="departmentList">选中的部门</param>
        public void SetCheckedDepartments(List<Entities.HR.Department> departmentList, bool checkAll = false)
        {
            // An empty list sets only the first root's check to checkAll, with the handler left
            // attached so the change can cascade. A non-empty list is applied with AfterCheck
            // detached, so exactly the listed departments are checked and nothing propagates to
            // children or parents.
            if (departmentList.Count == 0)
            { if (treeView1.Nodes.Count > 0) treeView1.Nodes[0].Checked = checkAll; }
            else
            {
                checkedDepartmentList = departmentList;
                treeView1.AfterCheck -= treeView1_AfterCheck;
                SetSelectedDepartment(treeView1.Nodes);
                treeView1.AfterCheck += treeView1_AfterCheck;
            }
        }
        /// <summary>
        /// 递归设置树中的选中
        /// </summary>
        void SetSelectedDepartment(TreeNodeCollection tnc)
        {
            // Every Department node is set to match checkedDepartmentList, including unchecking
            // those not in it.
            foreach (TreeNode c in tnc)
            {
                if (c.Nodes.Count > 0)
                {
                    SetSelectedDepartment(c.Nodes);
                }
                if (c.Tag == null) continue;
                string t = c.Tag.GetType().Name;
                if (t.ToUpper().Equals("Department".ToUpper()))
                {
                    Entities.HR.Department dpt = c.Tag as Entities.HR.Department;
                    if (DepartmentChecked(dpt.id))
                    {
                        c.Checked = true;
                    }
                    else
                    { c.Checked = false; }
                }
            }
        }
        bool DepartmentChecked(int dept_id)
        {
            bool b = !(checkedDepartmentList.Find(e =>
            {
                bool i = e.id.Equals(dept_id);
                return i;
            }) == null);
            return b;
        }

        #region 搜索

        /// <summary>
        /// 递归搜索员工
        /// </summary>
        void SearchEmployee(TreeNodeCollection tnc, string emp_pin)
        {
            // A node matches when its pin text equals the query exactly or its full name contains
            // it. break leaves only the current sibling loop, so each department can yield its
            // first match. Selection ends on the last match visited. An empty query matches the
            // first employee of each group, because IndexOf returns 0 for an empty string.
            foreach (TreeNode c in tnc)
            {
                if (c.Nodes.Count > 0)
                {
                    SearchEmployee(c.Nodes, emp_pin);
                }
                if (c.Tag == null) continue;
                string t = c.Tag.GetType().Name;
                if (t.ToUpper().Equals("Employee".ToUpper()))
                {
                    Employee emp = c.Tag as Employee;
                    if (emp.emp_pin.ToString() == emp_pin)
                    {
                        edtSearch.SelectAll();
                        c.Checked = true;
                        treeView1.SelectedNode = c;
                        break;
                    }
                    if (emp.emp_Name.Fullname.IndexOf(emp_pin) >= 0)
                    {
                        edtSearch.SelectAll();
                        c.Checked = true;
                        treeView1.SelectedNode = c;
                        break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 判断同级节点是否全部被选中了
        /// </summary>
        bool nextCheck(TreeNode n)
        {
            // Needs a non-null Parent; callers check this first. Returns true only if every
            // sibling, including n itself, is checked.
            foreach (TreeNode i in n.Parent.Nodes)
            {
                if (!i.Checked) { return false; }
            }
            return true;
        }
        /// <summary>
        /// 递归选中所有子节点
        /// </summary>
        void cycleChild(TreeNode tn, bool check)
        {
            // Sets every descendant but leaves tn itself unchanged. Callers detach AfterCheck so
            // each assignment does not cascade again.
            if (tn.Nodes.Count > 0)
            {
                foreach (TreeNode i in tn.Nodes)
                {
                    i.Checked = check;
                    cycleChild(i, check);
                }
            }
        }

        /// <summary>
        /// 根据同级节点的选中情况设置父节点的选中
        /// </summary>
        void cycleParent(TreeNode tn, bool check)
        {
            // Only the immediate parent changes, and its state comes from nextCheck alone,
            // whatever check is passed. Grandparents stay as they are because the handler is
            // detached while this runs.
            if (tn.Parent != null)
            {
                if (nextCheck(tn))
                {
                    tn.Parent.Checked = true;
                }
                else
                { tn.Parent.Checked = false; }
            }
        }
        /// <summary>
        /// 获取部门、员工子节点
        /// </summary>
        void getChildNode(int Type, int parentNo, TreeNode pNode, bool showEmployee)
        {
            // Type picks the level: 1 companies, 2 a company's root departments, 3 child
            // departments of parentNo, 4 employees of department parentNo. Cases 2 and 3 recurse
            // into 3, and into 4 when showEmployee is set.
            DepartmentBLL dptBLL = new DepartmentBLL();
            switch (Type)
            {
                case 1:
                    CompanyBLL cBLL = new CompanyBLL();
                    List<Company> companyList = cBLL.GetMainFields();
                    foreach (Company company in companyList)
                    {
                        TreeNode tn1 = AddTreeNode(pNode, company.cmp_name, company.cmp_name, false, company, 0);
                        //查询这个公司下面的部门
                        getChildNode(2, company.id, tn1, showEmployee);
                    }
                    //查询没有部门的员工
                    if (showEmployee)
                    {
                        // Employees without a department go under one extra top-level node that
                        // has a null Tag and the department image. That node is added only when at
                        // least one such employee exists.
                        List<Entities.HR.Employee> noDeptEmpList = allDBEmployeeList.FindAll(e => e.department == null);
                        if (noDeptEmpList.Count > 0)
                        {
                            TreeNode tn2 = AddTreeNode(pNode, HintNoDepartment, HintNoDepartment, false, null, 1);
                            foreach (Employee emp in noDeptEmpList)
                            {
                                bool isChecked = EmployeeChecked(emp.id);
                                // Gender 0 gets image 3 and any other value gets image 2.
                                int imgIndex = emp.emp_gender == 0 ? 3 : 2;
                                AddTreeNode(tn2, emp.emp_pin.ToString(), emp.emp_Name.Fullname, isChecked, emp, imgIndex);
                            }
                        }
                    }
                    break;
                case 2:
                    // dept_parentcode 0 marks a root department. With company 1 holding dept 10
                    // (parent 0) and dept 11 (parent 10), case 2 adds 10, then case 3 adds 11
                    // beneath it.
                    List<Entities.HR.Department> deptList = allDepartmentList.FindAll(d => d.company.id == parentNo && d.dept_parentcode == 0);
                    foreach (Entities.HR.Department dept in deptList)
                    {
                        bool isChecked = DepartmentChecked(dept.id);
                        TreeNode tn = AddTreeNode(pNode, dept.dept_name, dept.dept_name, isChecked, dept, 1);
                        getChildNode(3, dept.id, tn, showEmployee);
                        if (showEmployee)
                            getChildNode(4, dept.id, tn, showEmployee);
                    }
                    break;
                case 3:
                    // The child lookup matches parent id only, without filtering by company.
                    List<Entities.HR.Department> childDeptList = allDepartmentList.FindAll(d => d.dept_parentcode == parentNo);
                    foreach (Entities.HR.Department dept in childDeptList)
                    {
                        bool isChecked = DepartmentChecked(dept.id);
                        TreeNode tn = AddTreeNode(pNode, dept.dept_name, dept.dept_name, isChecked, dept, 1);
                        getChildNode(3, dept.id, tn, showEmployee);
                        if (showEmployee)
                            getChildNode(4, dept.id, tn, showEmployee);
                    }
                    break;
                case 4:
                    // Employees are matched by department id, so those with a null department are
                    // left to the case-1 group.
                    List<Entities.HR.Employee> empList = allDBEmployeeList.FindAll(e =>
                    {
                        bool i = e.department != null && e.department.id == parentNo;
                        return i;
                    });
                    foreach (Employee emp in empList)
                    {
                        // Points the cached employee at the Department instance held by the parent
                        // node, so later reads of emp.department see that same object.
                        if (pNode.Tag != null)
                            emp.department = pNode.Tag as Department;
                        bool isChecked = EmployeeChecked(emp.id);
                        int imgIndex = emp.emp_gender == 0 ? 3 : 2;
                        TreeNode tn = AddTreeNode(pNode, emp.emp_pin.ToString(), emp.emp_Name.Fullname, isChecked, emp, imgIndex);
                        // Runs at most once per control, because first is never set back to true.
                        // AfterSelect is detached so its FocusedThenCheck logic does not run.
                        // While generateTreeList builds, AfterCheck is also detached, so the check
                        // does not cascade, and the event is raised here instead.
                        if (first && NeedCheckFirst)
                        {
                            treeView1.AfterSelect -= new TreeViewEventHandler(treeView1_AfterSelect);
                            this.treeView1.SelectedNode = tn;
                            tn.Checked = true;
                            if (OnSelectedChanged != null)
                            {
                                OnSelectedChanged(treeView1.SelectedNode);
                            }
                            treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
                            first = false;
                        }
                    }
                    break;
            }

        }
        /// <summary>
        /// 获得部门节点
        /// </summary>
        public TreeNode GetDeptNode(TreeNode pNode, int deptID)
        {
            // deptID 0 returns the first root and needs a non-empty tree. Otherwise department
            // descendants of pNode are searched depth-first, and null is returned when nothing
            // matches.
            TreeNode nodes = null;
            if (deptID == 0)
            {
                nodes = treeView1.Nodes[0];
            }
            else
                foreach (TreeNode tn in pNode.Nodes)
                {
                    if (tn.Tag.GetType().Name.ToUpper().Equals("Department".ToUpper()))
                    {
                        if ((tn.Tag as Department).id == deptID)
                        {
                            nodes = tn;
                            break;
                        }
                        TreeNode tnode = GetDeptNode(tn, deptID);
                        if (tnode != null)
                        {
                            nodes = tnode;
                            break;
                        }
                    }
                }
            return nodes;
        }
        /// <summary>
        /// 添加节点
        /// </summary>
        public TreeNode AddTreeNode(TreeNode parentNode, string nodeName, string nodeText, bool isChecked, object nodeValue, int imageIndex)
        {
            // nodeName becomes the lookup key and nodeText the label; employees use their pin as
            // key and full name as label. Image and selected image are set the same so the icon
            // doesn't change on selection.
            TreeNode tn = new TreeNode(nodeText);
            tn.ImageIndex = imageIndex;
            tn.SelectedImageIndex = imageIndex;
            tn.Name = nodeName;
            tn.Tag = nodeValue;
            tn.Checked = isChecked;
            AddNode(parentNode, tn);
            return tn;
        }
        delegate void AddTreeViewNode(TreeNode parentNode, TreeNode aNode);
        private void AddNode(TreeNode parentNode, TreeNode aNode)
        {
            // When called off the UI thread, the add is re-posted through Invoke, which waits for
            // the UI thread to run it.
            if (treeView1.InvokeRequired)
            {
                AddTreeViewNode d = new AddTreeViewNode(AddNode);
                this.Invoke(d, new object[] { parentNode, aNode });
            }
            else
            {
                if (parentNode == null)
                {
                    treeView1.Nodes.Add(aNode);
                }
                else
                {
                    parentNode.Nodes.Add(aNode);
                }
            }
        }

        /// <summary>
        /// Only expands every node; it does not reload data.
        /// </summary>
        public void RefreshTree()
        {
            treeView1.ExpandAll();
        }
        /// <summary>
        /// Loads every employee, or only those in the given zone, plus all departments into the
        /// caches before building. AfterCheck is detached so the initial isChecked flags don't
        /// cascade; ExpandTreeView attaches it again.
        /// </summary>
        public void generateTreeList(bool showEmployee = true, Zone zone = null)
        {
            _showEmployee = showEmployee;
            EmployeeBLL empBLL = new EmployeeBLL();
            if (zone == null)
                allDBEmployeeList = empBLL.GetEmployeeForTree("");
            else
                allDBEmployeeList = empBLL.GetEmpMainFieldByZone(zone.id);
            DepartmentBLL dptBLL = new DepartmentBLL();
            allDepartmentList = dptBLL.GetAllDepartment();
            treeView1.AfterCheck -= treeView1_AfterCheck;
            GetChildNode();
            ExpandTreeView();
        }
        /// <summary>
        /// Set by generateTreeList and read by GetChildNode, which starts the build at company
        /// level with no parent node.
        /// </summary>
        bool _showEmployee = false;
        private void GetChildNode()
        {
            getChildNode(1, 0, null, _showEmployee);
        }
        /// <summary>
        /// Callback shape for an asynchronous build; a null result is ignored.
        /// </summary>
        private void GenerateTreeListCompleted(IAsyncResult asyncResult)
        {
            if (asyncResult == null) return;
            ExpandTreeView();
        }
        /// <summary>
        /// 展开树
        /// </summary>
        public void ExpandTreeView()
        {
            // Marshals to the UI thread when needed. Re-attaching AfterCheck here pairs with the
            // detach in generateTreeList.
            if (this.treeView1.InvokeRequired)
            {

                treeView1.Invoke(new MethodInvoker(this.ExpandTreeView));
            }
            else
            {
                treeView1.ExpandAll();
                treeView1.Refresh();
                treeView1.AfterCheck += treeView1_AfterCheck;
                treeView1.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Placeholder text loaded in Load. edtSearch_Enter and edtSearch_Leave compare the box
        /// against it to know when to clear or restore it.
        /// </summary>
        private string SearchValue;
        private string HintHadEmployee;
        private string HintDefaultDepartment;
        private string HintNoDepartment;

        /// <summary>
        /// Caches filled by generateTreeList; getChildNode reads only these, so they must be loaded
        /// before a build.
        /// </summary>
        private List<Department> allDepartmentList;
        private List<Employee> allDBEmployeeList;
        List<Employee> checkedEmployeeList = new List<Employee>();
        List<Entities.HR.Department> checkedDepartmentList = new List<Entities.HR.Department>();

        /// <summary>
        /// Comma-separated id text built during a delete and reset to "-1" afterwards.
        /// </summary>
        private string departmentIDs;
        /// <summary>
        /// Cleared after the first employee is auto-selected, so NeedCheckFirst has its effect only
        /// once.
        /// </summary>
        private bool first = true;
        /// <summary>
        /// Copied to CheckBoxes in Load, so it needs to be set before the control loads.
        /// </summary>
        public bool canChecked = false;

        /// <summary>
        /// 是否需要第一次加载是进行选中事件。
        /// </summary>
        private bool needCheckFirst = false;

        public TreeListModule()
        {
            InitializeComponent();
        }
        #region 选择所有树节点
        /// <summary>
        /// Changes only the descendants of the first root node, not that node and not other
        /// top-level nodes. With the handler detached, no OnSelectedChanged is raised.
        /// </summary>
        public void CheckAll()
        {
            treeView1.AfterCheck -= treeView1_AfterCheck;
            if (treeView1.Nodes.Count > 0)
            {
                cycleChild(treeView1.Nodes[0], true);
            }
            treeView1.AfterCheck += treeView1_AfterCheck;
        }
        /// <summary>
        /// 放弃选择树节点
        /// </summary>
        public void UnCheckAll()
        {
            // Mirrors CheckAll: clears descendants of the first root only, without raising events.
            treeView1.AfterCheck -= treeView1_AfterCheck;
            if (treeView1.Nodes.Count > 0)
            {
                cycleChild(treeView1.Nodes[0], false);
            }
            treeView1.AfterCheck += treeView1_AfterCheck;
        }
        #endregion

        #region 事件定义

        /// <summary>
        /// Raised with the selected node, which is null after an uncheck clears the selection.
        /// </summary>
        public event SelectedChangedEvent OnSelectedChanged;
        public delegate void AddDepartmentButtonClickEvent(TreeNode selectedNode);

        public delegate void EditDepartmentButtonClickEvent(TreeNode selectedNode, string newName);

        /// <summary>
        /// Receives id text such as "-1,5,7,9" covering the chosen department and its department
        /// subtree.
        /// </summary>
        public delegate void DeleteDepartmentButtonClickEvent(string departmentIDs);

        public event AddDepartmentButtonClickEvent AddDepartmentClick;

        public event EditDepartmentButtonClickEvent EditDepartment;

        public event DeleteDepartmentButtonClickEvent DeleteDepartmentClick;

        #endregion

        #region 窗体事件
        public delegate void SelectedChangedEvent(TreeNode selectedNode);
        /// <summary>
        /// Left clicks only. Focus moves to the tree before the search runs.
        /// </summary>
        private void picSearch_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                treeView1.Focus();
                SearchEmployee(treeView1.Nodes, edtSearch.Text);
            }
        }

        private void edtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A carriage return, which the Enter key produces, starts the same search as the icon.
            if (e.KeyChar == '\r')
            {
                treeView1.Focus();
                SearchEmployee(treeView1.Nodes, edtSearch.Text);
            }
        }

        private void edtSearch_Enter(object sender, EventArgs e)
        {
            // Clears the box only while it still shows the placeholder, so typed text survives
            // refocusing.
            if (edtSearch.Text.Trim() == SearchValue)
            {
                edtSearch.Text = string.Empty;
            }
            edtSearch.ForeColor = System.Drawing.Color.Black;
        }

        private void edtSearch_Leave(object sender, EventArgs e)
        {
            // Blank text, ignoring spaces, brings back the silver placeholder; anything else stays
            // black.
            if (edtSearch.Text.Trim() == string.Empty)
            {
                edtSearch.Text = SearchValue;
                edtSearch.ForeColor = System.Drawing.Color.Silver;
            }
            else
            {
                edtSearch.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// The hint texts and placeholder are read here through crm.GetString, so they are unset
        /// until Load runs. HintHadEmployee is passed the Hint constant as its second argument.
        /// </summary>
        private void TreeListModule_Load(object sender, EventArgs e)
        {
            treeView1.CheckBoxes = canChecked;
            HintNoDepartment = crm.GetString("HintNoDepartment", "No Department");
            HintDefaultDepartment = crm.GetString("HintDefaultDepartment", "System department can not be deleted");
            HintHadEmployee = crm.GetString("HintHadEmployee", Hint);
            SearchValue = crm.GetString("SearchValue", "");
            edtSearch.Text = SearchValue;
            edtSearch.ForeColor = System.Drawing.Color.Silver;
            treeView1.Focus();
        }

        const string Hint = "There are some employees in the department,are you sure remove these employee into default department?";

        #region other fuction

        /// <summary>
        /// Detaches itself first so the cascade below doesn't re-enter. Checking a node selects it
        /// without AfterSelect, checks all its descendants, and sets the parent from its siblings.
        /// Unchecking clears descendants and the parent and drops the selection. For a department
        /// with three employees, checking the last unchecked one checks the department, unchecking
        /// any one unchecks it, and grandparents don't change.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            treeView1.AfterCheck -= treeView1_AfterCheck;
            if (e.Node.Checked)
            {
                treeView1.AfterSelect -= treeView1_AfterSelect;
                treeView1.SelectedNode = e.Node;
                treeView1.AfterSelect += treeView1_AfterSelect;
                cycleChild(e.Node, true);

                if (e.Node.Parent != null)
                {
                    if (nextCheck(e.Node))
                    {
                        cycleParent(e.Node, true);
                    }
                    else
                    { cycleParent(e.Node, false); }
                }
                if (OnSelectedChanged != null)
                {
                    OnSelectedChanged(treeView1.SelectedNode);
                }
            }
            else
            {
                if (!e.Node.Checked)
                {
                    cycleChild(e.Node, false);
                    cycleParent(e.Node, false);
                    treeView1.SelectedNode = null;
                    if (OnSelectedChanged != null)
                    {
                        OnSelectedChanged(treeView1.SelectedNode);
                    }
                }
            }
            treeView1.AfterCheck += treeView1_AfterCheck;
        }

        /// <summary>
        /// Stops quietly unless the selection is a Department. A department with defaultDepartment
        /// 1 is refused with an error. Otherwise the subtree ids are gathered, the user confirms if
        /// any employee belongs to them, and the host does the actual delete through
        /// DeleteDepartmentClick.
        /// </summary>
        private void btnDelDept_Click(object sender, EventArgs e)
        {
            departmentIDs = "-1";
            TreeNode selectedNode = treeView1.SelectedNode;
            if (selectedNode == null) return;
            if (selectedNode.Tag == null) return;
            string t = selectedNode.Tag.GetType().Name;
            if (!t.ToUpper().Equals("Department".ToUpper()))
                return;
            bool removeEmp = true;
            Entities.HR.Department dep = selectedNode.Tag as Entities.HR.Department;
            if (dep.defaultDepartment == 1)
            {
                XtraMessageBoxHelper.Error(HintDefaultDepartment);
            }
            else
            {
                GetDepartmentIDs(selectedNode);
                if (HaveEmployee())
                {
                    removeEmp = XtraMessageBoxHelper.ConfirmYesNo(HintHadEmployee) == DialogResult.Yes;
                }
                if (removeEmp)
                {
                    if (DeleteDepartmentClick != null)
                    {
                        DeleteDepartmentClick(departmentIDs);
                    }
                }
                departmentIDs = "-1";
            }
        }

        /// <summary>
        /// With canChecked and FocusedThenCheck both true, a node with a null Tag ends the handler
        /// early without raising the event. Without Ctrl or Shift, setting the first root to
        /// unchecked lets the AfterCheck handler clear its subtree first. Checking the node then
        /// runs AfterCheck, which raises OnSelectedChanged, and it is raised again below.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (canChecked)
            {
                if (FocusedThenCheck)
                {
                    if (e.Node.Tag == null)
                    {
                        return;
                    }
                    if (!IsPressedCtrl)
                    {
                        treeView1.Nodes[0].Checked = false;
                    }
                    e.Node.Checked = true;
                }
            }
            if (OnSelectedChanged != null)
            {
                OnSelectedChanged(treeView1.SelectedNode);
            }
        }


        #endregion
        /// <summary>
        /// Passes the current selection, which may be null; the host creates the department.
        /// </summary>
        private void btnNewDept_Click(object sender, EventArgs e)
        {
            if (AddDepartmentClick != null)
            {
                AddDepartmentClick(treeView1.SelectedNode);
            }
        }

        /// <summary>
        /// Cancelled by default. A null Label means the user cancelled the edit, and unchanged text
        /// is also dropped. The new text is kept only if the user confirms and an EditDepartment
        /// handler exists to apply it.
        /// </summary>
        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            e.CancelEdit = true;
            if (e.Label != null)
            {
                if (e.Label != treeView1.SelectedNode.Text)
                {
                    if (XtraMessageBoxHelper.Confirm(crm.GetString("bDeleteDept", "")) == DialogResult.Yes)
                    {
                        if (EditDepartment != null)
                        {
                            EditDepartment(treeView1.SelectedNode, e.Label);
                            e.CancelEdit = false;
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Editing starts only when LabelEdit has been enabled elsewhere, because the designer
        /// leaves it at its default.
        /// </summary>
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (treeView1.LabelEdit)
            {
                e.Node.BeginEdit();
            }
        }

        private void treeView1_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Company nodes and the no-department node cannot be renamed.
            if (treeView1.SelectedNode.Tag == null || treeView1.SelectedNode.Tag.GetType().Name == "Company")
            {
                e.CancelEdit = true;
            }
        }
        #region 界面美化效果
        /// <summary>
        /// Restores the idle image and removes the hover border.
        /// </summary>
        private void btnNewDept_MouseLeave(object sender, EventArgs e)
        {
            btnNewDept.Appearance.Image = Properties.Resources.barbtnAdd_1;
            pnlNewDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        /// <summary>
        /// Hover shows the alternate image inside a flat border.
        /// </summary>
        private void btnNewDept_MouseHover(object sender, EventArgs e)
        {
            btnNewDept.Appearance.Image = Properties.Resources.barbtnAdd_2;
            pnlNewDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
        }

        /// <summary>
        /// MouseLeave is detached while the button is held so leaving doesn't reset the image. The
        /// panel drops 1 pixel to look pressed.
        /// </summary>
        private void btnNewDept_MouseDown(object sender, MouseEventArgs e)
        {
            btnNewDept.MouseLeave -= new EventHandler(btnNewDept_MouseLeave);
            btnNewDept.Appearance.Image = Properties.Resources.barbtnAdd_2;
            pnlNewDept.Top = pnlNewDept.Top + 1;
        }

        /// <summary>
        /// Re-attaches MouseLeave and undoes the 1-pixel drop from MouseDown, keeping the panel
        /// position balanced.
        /// </summary>
        private void btnNewDept_MouseUp(object sender, MouseEventArgs e)
        {
            btnNewDept.MouseLeave += new EventHandler(btnNewDept_MouseLeave);
            btnNewDept.Appearance.Image = Properties.Resources.barbtnAdd_1;
            pnlNewDept.Top = pnlNewDept.Top - 1;
            pnlNewDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        /// <summary>
        /// Same hover effect as the new-department button, using the delete images.
        /// </summary>
        private void btnDelDept_MouseHover(object sender, EventArgs e)
        {
            btnDelDept.Appearance.Image = Properties.Resources.barbtnDelete_2;
            pnlDeleteDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
        }

        private void btnDelDept_MouseLeave(object sender, EventArgs e)
        {
            btnDelDept.Appearance.Image = Properties.Resources.barbtnDelete_1;
            pnlDeleteDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        /// <summary>
        /// Drops the panel 1 pixel to look pressed; unlike the new button, MouseLeave stays
        /// attached.
        /// </summary>
        private void btnDelDept_MouseDown(object sender, MouseEventArgs e)
        {
            btnDelDept.Appearance.Image = Properties.Resources.barbtnDelete_2;
            pnlDeleteDept.Top = pnlDeleteDept.Top + 1;
        }

        /// <summary>
        /// Only lifts the panel back, so the pressed image stays until MouseLeave.
        /// </summary>
        private void btnDelDept_MouseUp(object sender, MouseEventArgs e)
        {
            pnlDeleteDept.Top = pnlDeleteDept.Top - 1;
        }
        #endregion

        #region event
        /// <summary>
        /// Shift counts the same as Ctrl. Any other key clears the flag, so holding Ctrl and
        /// pressing a letter resets it.
        /// </summary>
        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.ShiftKey:
                case Keys.ControlKey:
                    IsPressedCtrl = true;
                    break;
                default:
                    IsPressedCtrl = false;
                    break;
            }
        }

        /// <summary>
        /// Every key release clears the flag, whichever key it was.
        /// </summary>
        private void treeView1_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.ShiftKey:
                case Keys.ControlKey:
                    IsPressedCtrl = false;
                    break;
                default:
                    IsPressedCtrl = false;
                    break;
            }
        }
        #endregion

    }
}
