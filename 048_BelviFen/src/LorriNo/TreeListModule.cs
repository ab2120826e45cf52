/*
 * Shows companies, departments and employees in a tri-state tree and reports selection, check
 * marks and department edits to the host through events. generateTreeList loads employees and
 * departments from the BLL into two cached lists, then getChildNode builds the tree level by
 * level: companies, top-level departments, sub-departments, then employees. The checked lists run
 * both ways: the Set* methods store a list and tick matching nodes, and the CheckedEmps and
 * CheckedDepartment getters rebuild their list from the ticks. Node creation also reads these
 * lists, so calling SetCheckedEmployees or SetCheckedDepartments before generateTreeList makes
 * nodes appear ticked. The search box walks the tree depth-first and steps from one match to the
 * next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.UI.Base;
using BelviFen.Entities.Terminals;
using BelviFen.Language;

namespace BelviFen.LorriNo
{
    public partial class TreeListModule : ModuleBase
    {
        #region Private variables

        /// <summary>
        /// Fallback text for HintHadEmployee, used when the resource lookup in TreeListModule_Load
        /// returns its default.
        /// </summary>
        private const string Hint = "There are some employees in the department,are you sure remove these employee into default department?";
        /// <summary>
        /// Placeholder text for the search box, loaded in TreeListModule_Load. edtSearch_Enter and
        /// edtSearch_Leave compare the box text against it to clear or restore the hint.
        /// </summary>
        private string SearchValue = string.Empty;
        /// <summary>
        /// These hint strings stay empty until TreeListModule_Load runs. A tree built before that
        /// gives the no-department node an empty label.
        /// </summary>
        private string HintHadEmployee = string.Empty;
        private string HintDefaultDepartment = string.Empty;
        private string HintNoDepartment = string.Empty;
        private string DepartmentNotNull = string.Empty;
        /// <summary>
        /// Shared by tree building, which reads it through EmployeeChecked, and by the CheckedEmps
        /// getter, which clears and refills it. SetCheckedEmployees stores the caller's list by
        /// reference, so a later read of CheckedEmps empties and refills that same object.
        /// </summary>
        private List<Employee> checkedEmployeeList = new List<Employee>();
        /// <summary>
        /// Replaced wholesale by each generateTreeList call and read by getChildNode and
        /// EmployeesCount.
        /// </summary>
        private List<Employee> allDBEmployeeList = new List<Employee>();    //DB namelist
        /// <summary>
        /// Department cache searched by getChildNode for both top-level and child departments. It
        /// is reloaded in full on every generateTreeList call.
        /// </summary>
        private List<Department> allDepartmentList = new List<Department>();   //DB department list
        private List<Department> checkedDepartmentList = new List<Department>();
        /// <summary>
        /// Set by generateTreeList and read by GetChildNode, which controls whether employee nodes
        /// and the no-department group are built.
        /// </summary>
        private bool _showEmployee = true;
        /// <summary>
        /// Comma-separated id list that starts from the "-1" seed. GetDepartmentIDs appends to it,
        /// and btnDelDept_Click resets it before and after each delete.
        /// </summary>
        private string departmentIDs = "-1";
        #endregion

        #region Events
        /// <summary>
        /// Raised from treeView1_AfterSelect with the newly selected node, after its highlight
        /// colours are applied.
        /// </summary>
        public delegate void SelectedChangedEvent(TreeNode selectedNode);
        public event SelectedChangedEvent OnSelectedChanged;
        /// <summary>
        /// Raised by the new-department button with the current selection, which may be null.
        /// </summary>
        public delegate void AddDepartmentButtonClickEvent(TreeNode selectedNode);
        public event AddDepartmentButtonClickEvent AddDepartmentClick;
        /// <summary>
        /// Raised by the edit button with newName null, and after a confirmed label edit with the
        /// typed label. Handlers must cope with both forms.
        /// </summary>
        public delegate void EditDepartmentButtonClickEvent(TreeNode selectedNode, string newName);
        public event EditDepartmentButtonClickEvent EditDepartment;
        /// <summary>
        /// Receives a string such as "-1,5,7": the seed, the selected department and every
        /// department below it.
        /// </summary>
        public delegate void DeleteDepartmentButtonClickEvent(string departmentIDs);
        public event DeleteDepartmentButtonClickEvent DeleteDepartmentClick;
        #endregion

        #region Properties
        /// <summary>
        /// Gets a value specifying the number of employees
        /// </summary>
        public int EmployeesCount
        {
            get
            {
                // Returns 0 on a null or empty cache. After the zone-list overload, this is the
                // count after duplicate pins are removed.
                if (allDBEmployeeList != null && allDBEmployeeList.Count > 0)
                {
                    return allDBEmployeeList.Count;
                }
                return 0;
            }
        }

        /// <summary>
        /// Gets or sets a value specifying the treeview's the splitline is visible
        /// </summary>
        public bool ShowBorder { 
            get { return this.pnlLine.Visible; }
            // The setter stores the negation of value while the getter reads pnlLine.Visible
            // directly, so after ShowBorder = true the getter returns false. ShowSplitLine sets
            // the same panel without negation.
            set
            {
                this.pnlLine.Visible = !value;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TreeListModule"/> class.
        /// </summary>
        public TreeListModule()
        {
            // The designer starts with the search bar and the department button bar hidden;
            // ShowSearchBox and ShowDepartmentEditor turn them on.
            InitializeComponent();
        }

        #endregion Constructors
        /// <summary>
        /// Exposes the inner tri-state tree; every member below reaches the nodes through this
        /// property.
        /// </summary>
        public TriStateTreeView TreeView
        {
            get { return this.treeView1; }
        }

        /// <summary>
        /// Gets the selected node of the tree.
        /// </summary>
        public TreeNode FocusedNode
        {
            get
            {
                // Null when nothing is selected, and the properties built on it return null in
                // that case.
                return TreeView.SelectedNode;
            }
        }
        /// <summary>
        /// Gets the employee of the focused node.
        /// </summary>
        public Employee FocusedEmployeeNode
        {
            get
            {
                // Returns null for company nodes, department nodes, the no-department node (its
                // Tag is null) and when nothing is selected.
                Employee employee = null;
                TreeNode focusedNode = FocusedNode;
                if (focusedNode != null && focusedNode.Tag is Employee)
                {
                    employee = (Employee)focusedNode.Tag;
                }
                return employee;
            }
        }

        /// <summary>
        /// Returns null unless the selected node's Tag is a Department.
        /// </summary>
        public Department FocusedDepartmentNode
        {
            get
            {
                Department department = null;
                TreeNode focusedNode = FocusedNode;
                if (focusedNode != null && focusedNode.Tag is Department)
                {
                    department = (Department)focusedNode.Tag;
                }
                return department;
            }
        }

        /// <summary>
        /// Toggles the whole top bar that holds the search field and the search icon.
        /// </summary>
        public bool ShowSearchBox
        {
            get
            {
                return this.panelControl1.Visible;
            }
            set
            {
                this.panelControl1.Visible = value;
            }
        }

        /// <summary>
        /// Toggles the bar that holds the new, delete and edit department buttons.
        /// </summary>
        public bool ShowDepartmentEditor
        {
            get { return this.pnlEditDept.Visible; }
            set { this.pnlEditDept.Visible = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether CheckBoxes will be displayed next to the nodes in a TreeView control.
        /// </summary>
        /// <returns>
        /// true if a check box appears next to each node in a TreeView control; otherwise, false. The default value is false.
        /// </returns>
        public bool ShowCheckBoxes
        {
            // Also changes what CheckedEmps returns: all ticked employees when on, only the
            // selected employee when off.
            get { return TreeView.CheckBoxes; }
            set { TreeView.CheckBoxes = value; }
        }

        /// <summary>
        /// Compares only the simple type name, case-insensitively. The following as-cast then
        /// yields null if the Tag's type merely shares the name. Company tags and null tags fall
        /// through to null.
        /// </summary>
        public object GetSelectedObject()
        {
            TreeNode selectedNode = this.TreeView.SelectedNode;
            if (selectedNode != null && selectedNode.Tag != null)
            {
                string typeName = selectedNode.Tag.GetType().Name;
                if (typeName.ToUpper().Equals("Employee".ToUpper()))
                {
                    return selectedNode.Tag as Employee;
                }
                else
                    if (typeName.ToUpper().Equals("Department".ToUpper()))
                    {
                        return selectedNode.Tag as Department;
                    }
            }
            return null;
        }

        /// <summary>
        /// Sets the key and the caption to the same text and swaps in the new Tag. Does nothing
        /// when no node is selected.
        /// </summary>
        public void UpdateTreeNode(string nodeText, object value)
        {
            if (TreeView.SelectedNode != null)
            {
                this.TreeView.SelectedNode.Name = nodeText;
                this.TreeView.SelectedNode.Text = nodeText;
                this.TreeView.SelectedNode.Tag = value;
            }
        }

        /// <summary>
        /// Acts on whichever node is selected at the time of the call, with its whole subtree.
        /// </summary>
        public void RemoveTreeNode()
        {
            this.TreeView.Nodes.Remove(this.TreeView.SelectedNode);
        }

        /// <summary>
        /// On an empty tree the company becomes a root node with image 0. Otherwise only root nodes
        /// are scanned, and the first whose Company id matches gets its Tag, Text and Name
        /// replaced; with no match nothing changes. The null-Tag check skips the no-department root
        /// node.
        /// </summary>
        public void UpdateCompanyNode(Company company)
        {
            if (TreeView.Nodes.Count == 0)
            {
                AddTreeNode(null, company.cmp_name, company.cmp_name, false, company, 0);
                return;
            }
            foreach (TreeNode node in this.TreeView.Nodes)
            {
                if (node.Tag != null && (node.Tag as Company).id == company.id)
                {
                    node.Tag = company;
                    node.Text = company.cmp_name;
                    node.Name = company.cmp_name;
                    break;
                }
            }
        }

        /// <summary>
        /// Unlike the ShowBorder setter, this sets the split line's visibility exactly as given.
        /// </summary>
        public void ShowSplitLine(bool visible = true)
        {
            this.pnlLine.Visible = visible;
        }

        #region Actions for department

        /// <summary>
        /// get all childNodes
        /// </summary>
        /// <param name="node"></param>
        private void GetDepartmentIDs(TreeNode node)
        {
            // Appends this node's id and then its descendants' ids depth-first. The list starts
            // from the "-1" seed, so it is never empty and every id can take a leading comma.
            // Only child nodes that hold a Department in Tag are visited.
            departmentIDs += "," + (node.Tag as Department).id;
            // Example: department 5 with sub-departments 7 and 9 turns "-1" into "-1,5,7,9".
            // Employee children are skipped because their Tag is not a Department.
            foreach (TreeNode childNode in node.Nodes)
            {
                if (childNode.Tag is Department)
                    GetDepartmentIDs(childNode);
            }
        }
        /// <summary>
        /// Updates the name of the department.
        /// </summary>
        public void UpdatedeptNode(Department dept)
        {
            // On an empty tree the department is added as a root with image 0. Otherwise only the
            // selected node is considered, and it is updated only when its Department id matches
            // dept.id. A selected node is required on this path.
            if (TreeView.Nodes.Count == 0)
            {
                AddTreeNode(null, dept.dept_name, dept.dept_name, false, dept, 0);
                return;
            }

            TreeNode node = TreeView.SelectedNode;
            if (node.Tag != null && (node.Tag as Department).id == dept.id)
            {
                node.Tag = dept;
                node.Text = dept.dept_name;
                node.Name = dept.dept_name;
            }
        }

        /// <summary>
        /// Determine in the department
        /// </summary>
        /// <returns>true:have employee false:no employee</returns>
        private bool HaveEmployee()
        {
            // Reads departmentIDs, so GetDepartmentIDs must run first. Example: "-1,5,7" produces
            // the clause "where e.department.id in(-1,5,7)". With only the seed it queries id -1.
            EmployeeBLL bll = new EmployeeBLL();
            List<Employee> empList = bll.GetMainFields("where e.department.id in(" + string.Format("{0})", departmentIDs));
            return empList.Count > 0;
        }
        #endregion

        #region Employee
        /// <summary>
        /// Each read rebuilds the list from the current tree, so ticks made by the user are always
        /// reflected.
        /// </summary>
        public List<Employee> CheckedEmps
        {
            get
            {
                getCheckedEmps();
                return checkedEmployeeList;
            }
            set
            {
                // Empties the current list object before replacing it, which also empties any list
                // previously handed out by the getter.
                checkedEmployeeList.Clear();
                checkedEmployeeList = value;
            }
        }

        private void getCheckedEmps()
        {
            // Starts from an empty list so repeated reads do not accumulate duplicates.
            checkedEmployeeList.Clear();

            // With checkboxes, collects every ticked employee node in the tree. Without them, the
            // selected node alone counts, and only if it holds an Employee.
            if(ShowCheckBoxes)
                GetCheckedEmployees(TreeView.Nodes);
            else                
                GetCheckedEmployees(TreeView.SelectedNode);
        }

        /// <summary>
        /// Descends into every node's children whether or not the node itself matched, so employees
        /// at any depth are found.
        /// </summary>
        private void GetCheckedEmployees(TreeNodeCollection tnc)
        {
            foreach (TreeNode node in tnc)
            {
                if (node.Tag != null)
                {
                    string typeName = node.Tag.GetType().Name;
                    if (typeName.ToUpper().Equals("Employee".ToUpper()))
                    {
                        Employee employee = node.Tag as Employee;
                        if (node.Checked)
                        {
                            checkedEmployeeList.Add(employee);
                        }
                    }
                }
                if (node.Nodes.Count != 0)
                {
                    GetCheckedEmployees(node.Nodes);
                }
            }
        }

        /// <summary>
        /// Adds nothing for a null selection, a null Tag, or a department or company node.
        /// </summary>
        private void GetCheckedEmployees(TreeNode node)
        {
            if (node == null || node.Tag == null || !node.Tag.GetType().Name.ToUpper().Equals("Employee".ToUpper()))
                return;

            checkedEmployeeList.Add(node.Tag as Employee);
        }

        /// <summary>
        /// Every employee node ends up ticked if its id is in the list and unticked otherwise. The
        /// list stays stored, so nodes built later start with the same state.
        /// </summary>
        public void SetCheckedEmployees(List<Employee> employeeList)
        {
            checkedEmployeeList = employeeList;
            SetSelectedEmployee(TreeView.Nodes);
        }

        private void SetSelectedEmployee(TreeNodeCollection tnc)
        {
            foreach (TreeNode node in tnc)
            {
                if (node.Tag != null)
                {
                    string typeName = node.Tag.GetType().Name;
                    if (typeName.ToUpper().Equals("Employee".ToUpper()))
                    {
                        Employee employee = node.Tag as Employee;
                        bool isSelected = EmployeeChecked(employee.id);
                        node.Checked = isSelected;
                        // A matched employee's children are not visited. Department nodes always
                        // fall through to the descent below.
                        if (isSelected)
                            continue;
                    }
                }
                if (node.Nodes.Count != 0)
                {
                    SetSelectedEmployee(node.Nodes);
                }
            }
        }

        /// <summary>
        /// Linear search by id, run once per employee node, so the cost grows with both the list
        /// size and the tree size.
        /// </summary>
        private bool EmployeeChecked(int emp_id)
        {
            return checkedEmployeeList.Find(emp => emp.id.Equals(emp_id)) != null;
        }


        #endregion

        #region Department

        public List<Department> CheckedDepartment
        {
            get
            {
                // Rebuilt from the tree on each read, the same way as CheckedEmps.
                getCheckeDepts();
                return checkedDepartmentList;
            }
            set
            {
                // Empties the old list before taking the new reference, as the CheckedEmps setter
                // does.
                checkedDepartmentList.Clear();
                checkedDepartmentList = value;
            }
        }

        private void getCheckeDepts()
        {
            // Walks the whole tree whatever ShowCheckBoxes is set to, unlike getCheckedEmps.
            checkedDepartmentList.Clear();
            GetCheckedDepartments(TreeView.Nodes);
        }

        private void GetCheckedDepartments(TreeNodeCollection tnc)
        {
            foreach (TreeNode node in tnc)
            {
                if (node.Tag != null)
                {
                    string typeName = node.Tag.GetType().Name;
                    if (typeName.ToUpper().Equals("Department".ToUpper()))
                    {
                        Department dept = node.Tag as Department;
                        if (node.Checked)
                        {
                            checkedDepartmentList.Add(dept);
                        }
                    }
                }
                // Descends into all children, so ticked departments nested under unticked ones are
                // still collected.
                if (node.Nodes.Count != 0)
                {
                    GetCheckedDepartments(node.Nodes);
                }
            }
        }

        public void SetCheckedDepartments(List<Department> departmentList, bool checkAll = false)
        {
            // An empty list does not clear checkedDepartmentList. It only sets the first root
            // node's check to checkAll and leaves other root nodes alone.
            if (departmentList.Count == 0)
            {
                if (TreeView.Nodes.Count > 0)
                {
                    TreeView.Nodes[0].Checked = checkAll;
                }
            }
            else
            {
                // Keeps the caller's list by reference. It also drives the ticks of department
                // nodes built later by getChildNode.
                checkedDepartmentList = departmentList;
                SetSelectedDepartment(TreeView.Nodes);
            }
        }

        private void SetSelectedDepartment(TreeNodeCollection tnc)
        {
            foreach (TreeNode node in tnc)
            {
                if (node.Tag != null)
                {
                    string typeName = node.Tag.GetType().Name;
                    if (typeName.ToUpper().Equals("Department".ToUpper()))
                    {
                        Department dept = node.Tag as Department;
                        bool isSelected = DepartmentChecked(dept.id);
                        node.Checked = isSelected;
                        // A matched department's subtree is skipped, so the nodes below it keep
                        // whatever state they had. Unmatched departments are unticked and then
                        // descended into.
                        if (isSelected)
                            continue;
                    }
                }
                if (node.Nodes.Count != 0)
                {
                    SetSelectedDepartment(node.Nodes);
                }
            }
        }

        private bool DepartmentChecked(int dept_id)
        {
            return checkedDepartmentList.Find(dept => dept.id.Equals(dept_id)) != null;
        }

        #endregion

        /// <summary>
        /// With an empty term, the caret is only moved to the end of the box and the selection
        /// stays as it is.
        /// </summary>
        private void TrySelectNextEmployee(string nameOrPIN)
        {
            if (string.IsNullOrEmpty(nameOrPIN))
            {
              
                this.ClearSearchBoxSelection();
                return;
            }
            TreeNode selected = this.TreeView.SelectedNode;
            List<TreeNode> found = new List<TreeNode>();
            // FindNode visits nodes depth-first in display order. This predicate records the
            // selected node and every match up to it, then stops at the first match after it.
            FindNode(tn => {
                if (tn == selected)
                {
                    found.Add(tn);
                    return false;
                }
                Employee emp = tn.Tag as Employee;
                if (emp == null)
                    return false;
                // Only a null full name is guarded; emp_Name itself is dereferenced directly.
                string empname = emp.emp_Name.Fullname;
                // A PIN must match exactly and case-sensitively, while a name matches on any
                // substring ignoring case. For example, "ann" matches "Joanne".
                if (
                    string.Equals(nameOrPIN, emp.emp_pin, StringComparison.Ordinal) ||
                    ( empname != null && empname.IndexOf(nameOrPIN, StringComparison.OrdinalIgnoreCase) >= 0 )
                    )
                {

                    // True when nothing is selected, or when the last recorded node is the
                    // selection. Example: with no selection, the first match ends the walk.
                    bool pastSelection = selected == null || (found.Count > 0 && found.Last() == selected);
                    found.Add(tn);
                    if (pastSelection) return true;
                }
                return false;
            });
            if (found.Count > 0)
            {
                // next ends one past the selected entry. For [A, S, B] that is 2, which gives B.
                // For [A, S] it is 2, which wraps to 0 and gives A.
                int next = 0;
                while (next < found.Count && found[next++] != selected) ;
                if (next >= found.Count)
                    next = 0;
                // With found = [S], next wraps to 0 and lands on the selection itself. There is no
                // other match, so the selection is left alone.
                if (selected == found[next])
                {
                    this.ClearSearchBoxSelection();
                    return;
                }
                // Selects the search text so the next keystroke replaces it, while Enter repeats
                // the search and advances.
                this.edtSearch.SelectAll();
                this.TreeView.SelectedNode = found[next];
            }
            else
            {
                this.ClearSearchBoxSelection();
            }
        }
        /// <summary>
        /// Removes any text selection and puts the caret after the last character.
        /// </summary>
        private void ClearSearchBoxSelection()
        {
            this.edtSearch.SelectionLength = 0;
            this.edtSearch.SelectionStart = edtSearch.Text.Length;
        }
        #region Actions

        /// <summary>
        /// Recursive method, through the TreeNodeView foreach by populated data
        /// </summary>
        /// <param name="pNode"></param>
        private void getChildNode(int Type, int parentNo, TreeNode pNode, bool showEmployee)
        {
            DepartmentBLL bllDepartment = new DepartmentBLL();
            // Type selects the tree level, and parentNo changes meaning with it. Case 1 adds
            // companies at the root, with parentNo unused. Case 2 adds top-level departments of
            // company id parentNo. Case 3 adds departments whose parent code is parentNo. Case 4
            // adds employees of department id parentNo.
            switch (Type)
            {
                case 1:
                    CompanyBLL bll = new CompanyBLL();
                    List<Company> cmpList = bll.GetMainFields();

                    foreach (Company cmp in cmpList)
                    {
                        TreeNode node = AddTreeNode(pNode, cmp.cmp_name, cmp.cmp_name, false, cmp, 0);
                        getChildNode(2, cmp.id, node, showEmployee);
                    }

                    //Add person having no department.
                    if (showEmployee)
                    {
                        // Employees with a null department go under a single root node with a null
                        // Tag and the department image. That node is added after all companies and
                        // only when at least one such employee exists.
                        List<Employee> NoDeptEmpList = this.allDBEmployeeList.FindAll(delegate(BelviFen.Entities.HR.Employee e) { return e.department == null; });
                        if (NoDeptEmpList.Count > 0)
                        {
                            TreeNode nodeForNoDept = AddTreeNode(pNode, this.HintNoDepartment, this.HintNoDepartment, false, null, 1);
                            foreach (Employee emp in NoDeptEmpList)
                            {
                                bool isSelected = EmployeeChecked(emp.id);
                                // Gender 0 selects image 3, keyed EmployeeF.png in the image list;
                                // any other value selects image 2, keyed EmployeeM.png.
                                int index = emp.emp_gender == 0 ? 3 : 2;
                                // The node key is the PIN and the caption is the full name, so
                                // Nodes lookups by key use the PIN.
                                AddTreeNode(nodeForNoDept, emp.emp_pin.ToString(), emp.emp_Name.Fullname, isSelected, emp, index);
                            }
                        }
                    }
                    break;
                case 2:
                    // A department counts as top-level for its company if its parent code is 0,
                    // equals its own code, or matches no department code in the whole list.
                    // Example: code 12 with parent code 99, where no department has code 99, shows
                    // directly under its company.
                    List<Department> deptList = this.allDepartmentList.FindAll(d => d.company.id == parentNo && (d.dept_parentcode == 0 || d.dept_parentcode == d.dept_code || this.allDepartmentList.Find(tm => d.dept_parentcode == tm.dept_code) == null));

                    foreach (Department dept in deptList)
                    {
                        bool isSelected = DepartmentChecked(dept.id);
                        TreeNode node = AddTreeNode(pNode, dept.dept_name, dept.dept_name, isSelected, dept, 1);
                        // Sub-departments are added before employees, so within a department node,
                        // child departments list first.
                        getChildNode(3, dept.dept_code, node, showEmployee);
                        if (showEmployee)
                        {
                            getChildNode(4, dept.id, node, showEmployee);
                        }
                    }
                    break;
                case 3:
                    // Excludes departments that name themselves as parent; otherwise case 3 would
                    // call itself on the same code without end.
                    List<Department> childDeptList = this.allDepartmentList.FindAll(d => d.dept_parentcode == parentNo && d.dept_code != parentNo);

                    foreach (Department dept in childDeptList)
                    {
                        bool isSelected = DepartmentChecked(dept.id);
                        TreeNode node = AddTreeNode(pNode, dept.dept_name, dept.dept_name, isSelected, dept, 1);
                        getChildNode(3, dept.dept_code, node, showEmployee);
                        if (showEmployee)
                        {
                            getChildNode(4, dept.id, node, showEmployee);
                        }
                    }
                    break;
                case 4:
                    // Employees are matched by department id here, while sub-departments are
                    // matched by department code in case 3.
                    List<Employee> empList = this.allDBEmployeeList.FindAll(delegate(BelviFen.Entities.HR.Employee e) { return e.department != null && e.department.id == parentNo; });
                    TreeNode[] childEmpNodes = new TreeNode[empList.Count];
                    int i = 0;
                    foreach (Employee emp in empList)
                    {
                        // Replaces each cached employee's department with the node's Department
                        // instance, so it shares the object held in allDepartmentList.
                        if (pNode.Tag != null)
                        {
                            emp.department = pNode.Tag as Department;
                        }

                        bool isSelected = EmployeeChecked(emp.id);
                        int index = emp.emp_gender == 0 ? 3 : 2;
                        TreeNode node = this.CreateTreeNode(emp.emp_pin.ToString(), emp.emp_Name.Fullname, isSelected, emp, index);
                        childEmpNodes[i] = node;
                        i++;
                    }
                    // The employee nodes are built first and attached in one AddRange call instead
                    // of one Add per employee.
                    this.AddTreeNodes(pNode, childEmpNodes);
                    break;
            }
        }

        /// <summary>
        /// From the TreeView in accordance with the department's Id node, 
        /// each subtent child Departments in the search node, find a node containing the same Id Department
        /// </summary>
        /// <param name="pNode">Parent node</param>
        /// <param name="deptID">Department Id</param>
        /// <returns>node of dept</returns>
        public TreeNode GetDeptNode(TreeNode pNode, int deptID)
        {
            // An id of 0 returns the first root node whatever pNode is.
            if (deptID == 0)
                return TreeView.Nodes[0];

            foreach (TreeNode node in pNode.Nodes)
            {
                // Only Department nodes are tested and descended into; employee nodes are passed
                // over. The search is depth-first, and the first Department with a matching id is
                // returned, or null when none matches.
                if (node.Tag.GetType().Name.ToUpper().Equals("Department".ToUpper()))
                    if ((node.Tag as Department).id == deptID)
                        return node;
                    else
                    {
                        TreeNode tmpNode = GetDeptNode(node, deptID);
                        if (tmpNode != null)
                            return tmpNode;
                    };
            }

            return null;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Add a node in the tree
        /// </summary>
        /// <param name="parentNode">parent node</param>
        /// <param name="nodeText">Disp name of node,of condition the value doesn't exist the value of nodeName</param>
        /// <param name="nodeValue">node's value</param>
        /// <param name="imageIndex">node's image</param>
        /// <returns>return a node</returns>
        public TreeNode AddTreeNode(TreeNode parentNode, string nodeName, string nodeText, bool isChecked, object nodeValue, int imageIndex)
        {

            // The Checked flag and the tri-state value are both set so the two agree. Name is the
            // key used by Nodes lookups, and Text is the caption shown.
            TreeNode node = new TreeNode(nodeText);
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.Name = nodeName;
            node.Tag = nodeValue;
            node.Checked = isChecked;            
            node.SetCheckedState(isChecked ? TriCheckedState.Checked : TriCheckedState.Uncheck);
            AddNode(parentNode, node);
            return node;
        }
        private void AddTreeNodes(TreeNode parentNode, TreeNode[] nodes)
        {
            AddNodes(parentNode, nodes);
        }

        /// <summary>
        /// Same setup as AddTreeNode but the node is not attached, so callers can batch nodes for
        /// AddNodes.
        /// </summary>
        private TreeNode CreateTreeNode(string nodeName, string nodeText, bool isChecked, object nodeValue, int imageIndex)
        {
            TreeNode node = new TreeNode(nodeText);
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.Name = nodeName;
            node.Tag = nodeValue;
            node.Checked = isChecked;
            node.SetCheckedState(isChecked? TriCheckedState.Checked: TriCheckedState.Uncheck);
            return node;
        }

        /// <summary>
        /// Delegate types used only to re-enter AddNode and AddNodes through Control.Invoke.
        /// </summary>
        private delegate void AddTreeViewNode(TreeNode parentNode, TreeNode aNode);
        private delegate void AddTreeViewNodes(TreeNode parentNode, TreeNode[] nodes);
        private void AddNode(TreeNode parentNode, TreeNode aNode)
        {
            // From a non-UI thread the call is marshalled with Invoke, which blocks until the UI
            // thread has added the node.
            if (this.TreeView.InvokeRequired)
            {
                AddTreeViewNode d = new AddTreeViewNode(AddNode);
                this.Invoke(d, new object[] { parentNode, aNode });
            }
            else
            {
                // A null parent means a root node.
                if (parentNode == null)
                    this.TreeView.Nodes.Add(aNode);
                else
                    parentNode.Nodes.Add(aNode);
            }
        }
        private void AddNodes(TreeNode parentNode, TreeNode[] nodes)
        {
            // Same thread marshalling as AddNode, applied to a whole array in one call.
            if (this.TreeView.InvokeRequired)
            {
                AddTreeViewNodes d = new AddTreeViewNodes(AddNodes);
                this.Invoke(d, new object[] { parentNode, nodes });
            }
            else
            {
                if (parentNode == null)
                    this.TreeView.Nodes.AddRange(nodes);
                else
                    parentNode.Nodes.AddRange(nodes);
            }
        }

        /// <summary>
        /// Crate the tree of employee info by a structure of company->department->department
        /// </summary>
        /// <param name="showEmployee"></param>
        /// <param name="nodesClear"></param>
        public void generateTreeList(bool showEmployee = true, bool nodesClear = true, Zone zone = null)
        {
            // A null zone loads every employee, and a given zone loads only that zone's employees.
            // Departments are always loaded in full.
            _showEmployee = showEmployee;
            EmployeeBLL employeeBll = new EmployeeBLL();
            if (zone == null)
            {
                allDBEmployeeList = employeeBll.GetEmployeeForTree("");
            }
            else
            {
                allDBEmployeeList = employeeBll.GetEmpMainFieldByZone(zone.id);
            }
            DepartmentBLL departmentBll = new DepartmentBLL();
            allDepartmentList = departmentBll.GetAllDepartment();
            // BeginUpdate and EndUpdate suspend repainting while the whole tree is rebuilt.
            TreeView.BeginUpdate();


            // With nodesClear false, the new companies are appended after the existing nodes
            // rather than replacing them.
            if(nodesClear)
                TreeView.Nodes.Clear();
            GetChildNode();
            ExpandTreeView();

            TreeView.EndUpdate();
        }

        public void generateTreeList(List<Zone> zonelist, bool showEmployee = true)
        {
            _showEmployee = showEmployee;

            EmployeeBLL employeeBll = new EmployeeBLL();
            // An empty zone list loads every employee. Otherwise each zone's employees are
            // concatenated, so an employee in two zones appears twice until the loop below.
            if (zonelist.Count == 0)
            {
                allDBEmployeeList = employeeBll.GetEmployeeForTree("");
            }
            else
            {
                this.allDBEmployeeList = new List<Employee>();
                foreach (Zone zone in zonelist)
                {
                    List<Employee> emps = employeeBll.GetEmpMainFieldByZone(zone.id);
                    this.allDBEmployeeList.AddRange(emps);
                }
            }

            // Keeps the first employee for each PIN. j runs from the end so RemoveAt does not
            // shift entries still to be checked. Example: PINs [5,7,5,5] become [5,7].
            for (int i = 0; i < this.allDBEmployeeList.Count; i++)
            {
                for (int j = this.allDBEmployeeList.Count - 1; j > i; j--)
                {
                    if (this.allDBEmployeeList[i].emp_pin == this.allDBEmployeeList[j].emp_pin)
                    {
                        this.allDBEmployeeList.RemoveAt(j);
                    }
                }
            }

            DepartmentBLL departmentBll = new DepartmentBLL();
            allDepartmentList = departmentBll.GetAllDepartment();
            TreeView.BeginUpdate();

            // This overload always clears the tree first.
            TreeView.Nodes.Clear();
            GetChildNode();
            ExpandTreeView();

            TreeView.EndUpdate();
        }

        /// <summary>
        /// Starts the build at company level using the employee setting stored by the last
        /// generateTreeList call.
        /// </summary>
        private void GetChildNode()
        {
            getChildNode(1, 0, null, _showEmployee);
        }

        /// <summary>
        /// Callback shape for an asynchronous build; it expands the tree unless given a null
        /// result.
        /// </summary>
        private void GenerateTreeListCompleted(IAsyncResult asyncResult)
        {
            if (asyncResult == null) return;
            ExpandTreeView();
        }

        /// <summary>
        /// Expand the TreeView
        /// </summary>
        public void ExpandTreeView()
        {
            // Re-invokes itself on the UI thread when called from another thread.
            if (TreeView.InvokeRequired)
            {
                TreeView.Invoke(new MethodInvoker(ExpandTreeView));
            }
            else
            {
                TreeView.ExpandAll();
                if (TreeView.Nodes.Count > 0)
                {
                    // Brings the current selection into view, or the first root node when nothing
                    // is selected.
                    TreeNode firstNode = TreeView.SelectedNode != null ? TreeView.SelectedNode : TreeView.Nodes[0];
                    firstNode.EnsureVisible();
                }
                TreeView.Focus();
            }
        }

        public void CheckAll()
        {
            // Sets only the first root node; the no-department group is a separate root node after
            // the companies.
            if (TreeView.Nodes.Count > 0)
            {
                TreeView.Nodes[0].Checked = true;
            }
        }

        public void UnCheckAll()
        {
            if (TreeView.Nodes.Count > 0)
            {
                TreeView.Nodes[0].Checked = false;
            }
        }
        #endregion

        #region Control event
        /// <summary>
        /// Search by pin or name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picSearch_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click starts the search.
            if (e.Button == MouseButtons.Left)
            {
                TrySelectNextEmployee(this.edtSearch.Text);
            }
        }

        private void edtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same search as the icon, so repeated presses step through the
            // matches.
            if (e.KeyChar == '\r')
                this.TrySelectNextEmployee(this.edtSearch.Text);
        }

        /// <summary>
        /// Clear or Resume the Search's tips
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtSearch_Enter(object sender, EventArgs e)
        {
            // The hint is cleared only when the trimmed text equals it exactly, so typed text is
            // kept when the box regains focus.
            if (edtSearch.Text.Trim() == SearchValue)
            {
                edtSearch.Text = string.Empty;
            }
            edtSearch.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Resume Search's tips
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtSearch_Leave(object sender, EventArgs e)
        {
            // A blank box gets the hint back in grey; anything else stays black.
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

        private void TreeListModule_Load(object sender, EventArgs e)
        {
            // Each lookup supplies an English default for when the resource has no entry.
            HintNoDepartment = crm.GetString("HintNoDepartment", "No Department");
            HintDefaultDepartment = crm.GetString("HintDefaultDepartment", "System department can not be deleted");
            DepartmentNotNull = crm.GetString("DepartmentNotNull", "The department is being used and cannot be deleted.");
            HintHadEmployee = crm.GetString("HintHadEmployee", Hint);
            SearchValue = crm.GetString("SearchValue","");
            edtSearch.Text = SearchValue;
            edtSearch.ForeColor = System.Drawing.Color.Silver;
            TreeView.Focus();
        }

        /// <summary>
        /// Deletea specifying department
        /// </summary>
        /// <remarks>
        /// 1,can not delete the default department
        /// 2,department can delete when it hasn't persons
        /// 3,department can delete when it hasn't sub department
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelDept_Click(object sender, EventArgs e)
        {
            // Resets the id list so ids from an earlier attempt are not reused.
            departmentIDs = "-1";
            TreeNode selectNode = TreeView.SelectedNode;
            // Without a selection, or on the no-department node, the click does nothing.
            if (selectNode == null || selectNode.Tag == null) return;
            string typeName = selectNode.Tag.GetType().Name;

            if (typeName.ToUpper().Equals("Department".ToUpper()))
            {
                Department dept = selectNode.Tag as Department;

                // A department flagged 1 as default is refused with a message before any database
                // check.
                if (dept.defaultDepartment == 1)
                {
                    XtraMessageBoxHelper.Error(HintDefaultDepartment);
                    return;
                }
                int deptId = dept.id;
                EmployeeBLL empBll = new EmployeeBLL();
                // The count covers only this department's own id. Departments below it are
                // gathered into departmentIDs afterwards and passed to the host.
                if (empBll.CountEmpByDepartID(deptId) > 0)
                {
                    XtraMessageBoxHelper.Error(DepartmentNotNull);
                    return;
                }
                GetDepartmentIDs(selectNode);
                // On Yes the host receives the full list, for example "-1,5,7,9".
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgSureToDeleteDepartment","")) == DialogResult.Yes)
                {
                    if (DeleteDepartmentClick != null)
                        DeleteDepartmentClick(departmentIDs);
                }
                // Reset whichever answer was chosen.
                departmentIDs = "-1";
            }
        }

        /// <summary>
        /// Holds the node painted with highlight colours so the next selection can restore it.
        /// </summary>
        private TreeNode lastSelectedNode = null;
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (lastSelectedNode != null)
            {
                // Restores the previous node to the tree's text colour and the default background
                // before the new node is painted.
                lastSelectedNode.ForeColor = TreeView.ForeColor;
                lastSelectedNode.BackColor = System.Drawing.Color.Empty;
            }
            lastSelectedNode = e.Node;
            lastSelectedNode.ForeColor = System.Drawing.SystemColors.HighlightText;
            lastSelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
            {
                if (OnSelectedChanged != null)
                    OnSelectedChanged(TreeView.SelectedNode);
            }
        }

        private void btnNewDept_Click(object sender, EventArgs e)
        {
            if (AddDepartmentClick != null)
                AddDepartmentClick(TreeView.SelectedNode);
        }

        /// <summary>
        /// The edit starts out cancelled so the old caption comes back unless the rename is
        /// confirmed and a handler is attached. e.Label is null when the user leaves the text
        /// unchanged or cancels.
        /// </summary>
        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            e.CancelEdit = true;
            if (e.Label != null && e.Label != TreeView.SelectedNode.Text)
            {
                if (XtraMessageBoxHelper.Confirm(crm.GetString("bDeleteDept",""), null) == DialogResult.Yes)
                {
                    if (EditDepartment != null)
                    {
                        EditDepartment(TreeView.SelectedNode, e.Label);
                        // Lets the typed text stay on the node after the host has been told of the
                        // new name.
                        e.CancelEdit = false;
                    }
                }
            }
        }
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Double-click renaming works only once the TreeView's LabelEdit is switched on; it is
            // off by default.
            if (TreeView.LabelEdit)
            {
                e.Node.BeginEdit();
            }
        }

        private void treeView1_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Company nodes and the no-department node cannot be renamed.
            if (TreeView.SelectedNode.Tag == null || TreeView.SelectedNode.Tag.GetType().Name == "Company")
            {
                e.CancelEdit = true;
            }
        }

        private void btnNewDept_MouseLeave(object sender, EventArgs e)
        {
            this.btnNewDept.Appearance.Image = global::BelviFen.LorriNo.Properties.Resources.barbtnAdd_1;
            this.pnlNewDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        private void btnNewDept_MouseHover(object sender, EventArgs e)
        {
            this.btnNewDept.Appearance.Image = global::BelviFen.LorriNo.Properties.Resources.barbtnAdd_2;
            this.pnlNewDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        }

        /// <summary>
        /// MouseLeave is detached while the button is held, so leaving during a press does not swap
        /// the image back. The panel drops 1 pixel to look pressed.
        /// </summary>
        private void btnNewDept_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnNewDept.MouseLeave -= new System.EventHandler(this.btnNewDept_MouseLeave);
            this.btnNewDept.Appearance.Image = global::BelviFen.LorriNo.Properties.Resources.barbtnAdd_2;
            this.pnlNewDept.Top++;
        }

        private void btnNewDept_MouseUp(object sender, MouseEventArgs e)
        {
            // Reattaches MouseLeave and lifts the panel back, so each MouseDown must be paired
            // with this MouseUp.
            this.btnNewDept.MouseLeave += new System.EventHandler(this.btnNewDept_MouseLeave);
            this.btnNewDept.Appearance.Image = global::BelviFen.LorriNo.Properties.Resources.barbtnAdd_1;
            this.pnlNewDept.Top--;
            this.pnlNewDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        private void btnDelDept_MouseHover(object sender, EventArgs e)
        {
            this.btnDelDept.Appearance.Image = global::BelviFen.LorriNo.Properties.Resources.barbtnDelete_2;
            this.pnlDeleteDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        }

        private void btnDelDept_MouseLeave(object sender, EventArgs e)
        {
            this.btnDelDept.Appearance.Image = global::BelviFen.LorriNo.Properties.Resources.barbtnDelete_1;
            this.pnlDeleteDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        /// <summary>
        /// The panel shifts down 1 pixel on press, and btnDelDept_MouseUp moves it back up.
        /// </summary>
        private void btnDelDept_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnDelDept.Appearance.Image = global::BelviFen.LorriNo.Properties.Resources.barbtnDelete_2;
            this.pnlDeleteDept.Top++;
        }

        private void btnDelDept_MouseUp(object sender, MouseEventArgs e)
        {
            this.pnlDeleteDept.Top--;
        }

        /// <summary>
        /// Raises EditDepartment with a null name, which handlers can tell apart from a label
        /// rename.
        /// </summary>
        private void btnEditDept_Click(object sender, EventArgs e)
        {
            if (EditDepartment != null)
                EditDepartment(TreeView.SelectedNode, null);
        }

        private void btnEditDept_MouseDown(object sender, MouseEventArgs e)
        {
            // The panel shifts down 1 pixel on press, and btnEditDept_MouseUp moves it back up.
            this.btnEditDept.Appearance.Image = global::BelviFen.LorriNo.Properties.Resources.barbtnBatchUpdate_2;
            this.panEdit.Top++;
        }

        private void btnEditDept_MouseHover(object sender, EventArgs e)
        {
            this.btnEditDept.Appearance.Image = global::BelviFen.LorriNo.Properties.Resources.barbtnBatchUpdate_2;
            this.panEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        }

        private void btnEditDept_MouseLeave(object sender, EventArgs e)
        {
            this.btnEditDept.Appearance.Image = global::BelviFen.LorriNo.Properties.Resources.barbtnBatchUpdate_1;
            this.panEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        private void btnEditDept_MouseUp(object sender, MouseEventArgs e)
        {
            this.panEdit.Top--;
        }
        #endregion

        #region search used methods

        /// <summary>
        /// Depth-first, pre-order search across all root nodes that stops at the first node the
        /// predicate accepts. Predicates with side effects, such as the one in
        /// TrySelectNextEmployee, see nodes in display order. Returns null for a null predicate or
        /// an empty tree.
        /// </summary>
        public TreeNode FindNode(System.Predicate<TreeNode> predicate)
        {
            if (predicate != null && this.TreeView.Nodes.Count > 0)
            {
                foreach (TreeNode node in this.TreeView.Nodes)
                {
                    if (predicate(node))
                        return node;
                    var item = FindChild(node, predicate);
                    if (item != null)
                        return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Tests each child before that child's own subtree, matching the order used by FindNode.
        /// </summary>
        private TreeNode FindChild(TreeNode tn, System.Predicate<TreeNode> predicate)
        {
            if (tn.Nodes != null && tn.Nodes.Count > 0)
            {
                foreach (TreeNode node in tn.Nodes)
                {
                    if (predicate(node))
                        return node;
                    var item = FindChild(node, predicate);
                    if (item != null)
                        return item;
                }
            }
            return null;
        }
        #endregion
    }
}
