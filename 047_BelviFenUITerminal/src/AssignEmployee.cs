/*
 * Lets the user move employees between two checkbox trees, unassigned on the left and assigned on
 * the right, each built as company, department and employee levels, and records the net change for
 * the zone. A caller must call generateTreeView before showing the dialog: it loads every employee
 * plus the zone's employees and fills both trees at once through GetChildNode. Arrow clicks
 * collect checked employee nodes, move them to the matching department node in the other tree and
 * update the added and removed lists. OK closes only when IsConflict finds no duplicate pin; the
 * caller then reads both lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.Entities.Terminals;
using BelviFen.UI.Base;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.LorriNo;
using BelviFen.Language;

namespace BelviFen.UI.Terminal
{
    public partial class AssignEmployee : FrmBase
    {
        /// <summary>
        /// Net changes relative to the zone as loaded; an employee sits in at most one of these two
        /// lists, as UpdateEmpList keeps it.
        /// </summary>
        private List<BelviFen.Entities.HR.Employee> AddedEmployeeList = new List<BelviFen.Entities.HR.Employee>();
        private List<BelviFen.Entities.HR.Employee> RemovedEmployeeList = new List<BelviFen.Entities.HR.Employee>();
        private BelviFen.LorriNo.TreeListModule AssignEmpTreeList = new BelviFen.LorriNo.TreeListModule();
        private BelviFen.LorriNo.TreeListModule UnAssignEmpTreeList = new BelviFen.LorriNo.TreeListModule();
        /// <summary>
        /// Shared accumulators filled by the recursive GetCheckedEmpNodes and GetDepartmentNodes;
        /// each must be cleared before a new traversal or old nodes stay in the result.
        /// </summary>
        List<TreeNode> CheckedNodesList = new List<TreeNode>();
        List<TreeNode> DepartmentNodesList=new List<TreeNode>();

        /// <summary>
        /// Set by the constructor; trees, pin checks and the conflict message all use this zone.
        /// </summary>
        BelviFen.Entities.Terminals.Zone _zone;
        ZoneBLL zoneBLL;
        EmployeeBLL empBLL;
        /// <summary>
        /// Both stay null until generateTreeView runs, and zoneEmplst is not changed by moves made
        /// in this dialog.
        /// </summary>
        List<BelviFen.Entities.HR.Employee> allDBEmployeeList;
        List<BelviFen.Entities.HR.Employee> zoneEmplst;
        
        public AssignEmployee(BelviFen.Entities.Terminals.Zone zone)
        {
            this.InitializeComponent();
            
            AssignEmpTreeList.Parent = this.pnlRightTreelist;
            AssignEmpTreeList.Dock = DockStyle.Fill;
            AssignEmpTreeList.ShowSearchBox = true;
            AssignEmpTreeList.ShowCheckBoxes = true;

            UnAssignEmpTreeList.Parent = this.pnlLeftTreelist;
            UnAssignEmpTreeList.Dock = DockStyle.Fill;
            UnAssignEmpTreeList.ShowSearchBox = true;
            UnAssignEmpTreeList.ShowCheckBoxes = true;

            this.zoneBLL = new ZoneBLL();
            this.empBLL = new EmployeeBLL();
            this._zone = zone;

            // btnOK has DialogResult None, so the form stays open unless this handler sets OK,
            // which it does only when IsConflict returns false.
            this.btnOK.Click += delegate(Object o, EventArgs e)
            {
                if (!IsConflict())
                {
                    this.DialogResult = DialogResult.OK;
                }
            };
        }

        /// <summary>
        /// Returns the live list rather than a copy; its contents are final once the dialog has
        /// closed with OK.
        /// </summary>
        public List<BelviFen.Entities.HR.Employee> GetAddedEmployeeList()
        {
            return this.AddedEmployeeList;
        }

        public List<BelviFen.Entities.HR.Employee> GetRemoveEmployeeList()
        {
            return this.RemovedEmployeeList;
        }

        /// <summary>
        /// The first query loads every employee; the second passes a join clause that keeps only
        /// employees linked to this zone's id. GetChildNode then builds both trees in one pass from
        /// these two lists.
        /// </summary>
        public void generateTreeView()
        {
            this.allDBEmployeeList = empBLL.GetMainFields4("");
            this.zoneEmplst = empBLL.GetMainFields4("left join e.zoneList z where z.id=" + this._zone.id);
            GetChildNode(1, 0, null, null);
            UnAssignEmpTreeList.ExpandTreeView();
            AssignEmpTreeList.ExpandTreeView();
            UnAssignEmpTreeList.ShowSplitLine(false);
            AssignEmpTreeList.ShowSplitLine(false);
        }

        /// <summary>
        /// Type picks the level: 1 adds companies, 2 adds the departments whose parent code equals
        /// parentNo, and 3 adds that department's employees. pNode1 and pNode2 are the matching
        /// parents in the left and right trees, so each level is added to both trees side by side.
        /// </summary>
        private void GetChildNode(int Type, int parentNo, TreeNode pNode1, TreeNode pNode2)
        {
            switch (Type)
            {
                //insert 1st level i.e, Company   
                case 1:
                    List<BelviFen.Entities.HR.Company> cmpList = new BelviFen.BLL.HR.CompanyBLL().GetMainFields();
                    foreach (BelviFen.Entities.HR.Company cmp in cmpList)
                    {
                        TreeNode cmpNode1 = this.AddTreeNode(this.UnAssignEmpTreeList.TreeView, null, cmp.cmp_name, cmp.cmp_name, cmp, 0);
                        TreeNode cmpNode2 = this.AddTreeNode(this.AssignEmpTreeList.TreeView, null, cmp.cmp_name, cmp.cmp_name, cmp, 0);
                        // Each company asks for departments with parent code 0, so every company
                        // node gets the same top-level departments; no company filter applies
                        // here.
                        this.GetChildNode(2, 0, cmpNode1, cmpNode2);
                    }
                    break;
                //insert 2nd level i.e, Department
                case 2:
                    List<BelviFen.Entities.HR.Department> deptList = new BelviFen.BLL.HR.DepartmentBLL().GetMainFields(" where d.dept_parentcode=" + parentNo.ToString());
                    foreach (BelviFen.Entities.HR.Department dept in deptList)
                    {
                        TreeNode deptNode1 = this.AddTreeNode(this.UnAssignEmpTreeList.TreeView, pNode1, dept.dept_name, dept.dept_name, dept, 1);
                        TreeNode deptNode2 = this.AddTreeNode(this.AssignEmpTreeList.TreeView, pNode2, dept.dept_name, dept.dept_name, dept, 1);
                        // Recursing with the department's id first nests its sub-departments; the
                        // type 3 call after it appends the employees below those sub-departments.
                        this.GetChildNode(2, dept.id, deptNode1, deptNode2);
                        this.GetChildNode(3, dept.id, deptNode1, deptNode2);
                    }
                    break;
                //insert 3rd level i.e Employee                                                               
                case 3:
                    // An employee goes right if it appears in the zone list for this department
                    // and left otherwise, matched by id. An employee with no department is placed
                    // in neither tree.
                    List<BelviFen.Entities.HR.Employee> allEmp = this.allDBEmployeeList.FindAll(e => e.department != null && e.department.id == parentNo);
                    List<BelviFen.Entities.HR.Employee> zoneEmp = new List<BelviFen.Entities.HR.Employee>();
                    this.zoneEmplst.ForEach(emp =>
                    {
                        if (emp.department != null && emp.department.id == parentNo)
                        {
                            zoneEmp.Add(emp);
                            // Gender 0 selects image index 3; any other value selects 2. The move
                            // handlers repeat the same choice.
                            int im = emp.emp_gender == 0 ? 3 : 2;
                            this.AddTreeNode(this.AssignEmpTreeList.TreeView, pNode2, emp.emp_pin.ToString(), emp.emp_Name.Fullname, emp, im);
                        }
                    });
                    allEmp.ForEach(emp =>
                    {
                        BelviFen.Entities.HR.Employee emp1 = zoneEmp.Find(e => e.id == emp.id);
                        if (emp1 == null)
                        {
                            int im = emp.emp_gender == 0 ? 3 : 2;
                            this.AddTreeNode(this.UnAssignEmpTreeList.TreeView, pNode1, emp.emp_pin.ToString(), emp.emp_Name.Fullname, emp, im);
                        }
                    });
                    break;
            }

        }

        /// <summary>
        /// Employee nodes are named by pin and show the full name; company and department nodes use
        /// their name for both. Tag holds the entity, which later code tests by type name.
        /// </summary>
        public TreeNode AddTreeNode(TreeView treeView, TreeNode parentNode, string nodeName, string nodeText, object nodeValue, int imageIndex)
        {
            TreeNode node;
            node = new TreeNode(nodeText);
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.Name = nodeName;
            node.Tag = nodeValue;
            node.Checked = false;
            // Both the plain Checked flag and the tri-state mark are reset, so a new node starts
            // unchecked in both.
            node.SetCheckedState(BelviFen.LorriNo.TriCheckedState.Unchecked);
            if (parentNode == null)
            {
                treeView.Nodes.Add(node);
            }
            else
            {
                parentNode.Nodes.Add(node);
            }
            return node;
        }

        /// <summary>
        /// Linear search over DepartmentNodesList matched by id, so that list must first be filled
        /// from the target tree by GetDepartmentNodes; null means that tree has no such department.
        /// </summary>
        private TreeNode GetDepartmentNode(BelviFen.Entities.HR.Department department)
        {
            TreeNode tn = null;
            foreach (TreeNode tn1 in DepartmentNodesList)
            {
                if ((tn1.Tag).GetType().Name.ToUpper().Equals(typeof(BelviFen.Entities.HR.Department).Name.ToUpper()))
                {
                    BelviFen.Entities.HR.Department d = tn1.Tag as BelviFen.Entities.HR.Department;
                    if (department.id == d.id)
                    {
                        tn = tn1;
                        break;
                    }
                }
            }
            return tn;
        }

        private void btnAddEmp_Click(object sender, EventArgs e)
        {
            // Department nodes come from the right tree, the destination; the checked nodes come
            // from the left tree.
            this.DepartmentNodesList.Clear();
            GetDepartmentNodes(this.AssignEmpTreeList.TreeView.Nodes);
            this.CheckedNodesList.Clear();
            // All checked nodes are gathered before any is removed, so the removals below cannot
            // disturb the traversal.
            List<TreeNode> checkedNodes = this.GetCheckedEmpNodes(this.UnAssignEmpTreeList.TreeView.Nodes);
            int departID = 0;
            TreeNode departNode =null;
            foreach (TreeNode tn in checkedNodes)
            {
                tn.Remove(); // a child node: Mono removes only a collection's own nodes
                BelviFen.Entities.HR.Employee emp = tn.Tag as BelviFen.Entities.HR.Employee;
                UpdateEmpList("add", emp);
                // The target department node is looked up only when the department changes from
                // the previous employee. For example, checked employees in departments 4, 4, 9
                // cause two lookups, and department 4's node is expanded before the switch to 9.
                if (departID != emp.department.id)
                {
                    if (departNode != null)
                    {
                        departNode.ExpandAll();
                    }
                    departNode = GetDepartmentNode(emp.department);
                    departID = emp.department.id;
                }
                if (departNode != null)
                {
                    int im = emp.emp_gender == 0 ? 3 : 2;
                    // The new node reuses the same Employee object as its Tag, so UpdateEmpList
                    // sees the same instance when it moves back.
                    this.AddTreeNode(this.AssignEmpTreeList.TreeView, departNode, emp.emp_pin.ToString(), emp.emp_Name.Fullname, emp, im);
                }
            }
            // Expands the last department filled, which the loop's department switch never
            // reaches.
            if (departNode != null)
            {
                departNode.ExpandAll();
            }
        }

        /// <summary>
        /// Same steps as btnAddEmp_Click in the opposite direction: checked nodes from the right
        /// tree, department nodes from the left.
        /// </summary>
        private void btnRemoveEmp_Click(object sender, EventArgs e)
        {
            this.CheckedNodesList.Clear();
            List<TreeNode> checkedNodes = this.GetCheckedEmpNodes(this.AssignEmpTreeList.TreeView.Nodes);
            this.DepartmentNodesList.Clear();
            GetDepartmentNodes(this.UnAssignEmpTreeList.TreeView.Nodes);
            int departID = 0;
            TreeNode departNode = null;
            foreach (TreeNode tn in checkedNodes)
            {
                tn.Remove();
                BelviFen.Entities.HR.Employee emp = tn.Tag as BelviFen.Entities.HR.Employee;
                UpdateEmpList("delete", emp);
                if (departID != emp.department.id)
                {
                    if (departNode != null)
                    {
                        departNode.ExpandAll();
                    }
                    departNode = GetDepartmentNode(emp.department);
                    departID = emp.department.id;
                }
                if (departNode != null)
                {
                    int im = emp.emp_gender == 0 ? 3 : 2;
                    this.AddTreeNode(this.UnAssignEmpTreeList.TreeView, departNode, emp.emp_pin.ToString(), emp.emp_Name.Fullname, emp, im);
                }
            }

            if (departNode != null)
            {
                departNode.ExpandAll();
            }
        }

        /// <summary>
        /// Depth-first search that appends to the shared field, not a fresh list, and returns that
        /// field; the recursive calls' results are ignored because they already wrote into it.
        /// </summary>
        private List<TreeNode> GetDepartmentNodes(System.Windows.Forms.TreeNodeCollection treeListNodes)
        {

            foreach (System.Windows.Forms.TreeNode treeListNode in treeListNodes)
            {
                if (treeListNode.Tag != null && treeListNode.Tag.GetType().Name.ToUpper().Equals(typeof(BelviFen.Entities.HR.Department).Name.ToUpper()))
                {
                    this.DepartmentNodesList.Add(treeListNode);
                }
                if (treeListNode.Nodes.Count != 0)
                {
                    this.GetDepartmentNodes(treeListNode.Nodes);
                }
            }
            return this.DepartmentNodesList;

        }

        /// <summary>
        /// Only employee nodes are collected, so a checked company or department node is not moved
        /// itself, but the search still descends into its children.
        /// </summary>
        private List<TreeNode> GetCheckedEmpNodes(System.Windows.Forms.TreeNodeCollection treeListNodes)
        {
            foreach (System.Windows.Forms.TreeNode treeListNode in treeListNodes)
            {
                if (treeListNode.Tag != null && treeListNode.Tag.GetType().Name.ToUpper().Equals(typeof(BelviFen.Entities.HR.Employee).Name.ToUpper()))
                {
                    if (treeListNode.Checked)
                    {
                        this.CheckedNodesList.Add(treeListNode);
                    }
                }
                if (treeListNode.Nodes.Count != 0)
                {
                    this.GetCheckedEmpNodes(treeListNode.Nodes);
                }
            }

            return this.CheckedNodesList;

        }


        /// <summary>
        /// Undoes an earlier opposite move instead of recording both. Example: a zone employee
        /// moved left gives delete and goes into RemovedEmployeeList; moved back right, add finds
        /// it there and just takes it out, so no change remains. Any other operation string does
        /// nothing.
        /// </summary>
        private void UpdateEmpList(string operation, BelviFen.Entities.HR.Employee emp)
        {
            if (operation == "add")
            {
                if (this.RemovedEmployeeList.Contains(emp))
                {
                    this.RemovedEmployeeList.Remove(emp);
                }
                else
                {
                    this.AddedEmployeeList.Add(emp);
                }
            }
            else if (operation == "delete")
            {
                if (this.AddedEmployeeList.Contains(emp))
                {
                    this.AddedEmployeeList.Remove(emp);
                }
                else
                {
                    this.RemovedEmployeeList.Add(emp);
                }
            }
        }

        /// <summary>
        /// Two checks per added employee: a pairwise pin comparison inside AddedEmployeeList, then
        /// a lookup of its pin in zoneEmplst. Example: added pins 5, 7, 5 fail at i=0, j=2 with pin
        /// 5. The first conflict shows a message and stops the check.
        /// </summary>
        private bool IsConflict()
        {
            for (int i = 0; i < this.AddedEmployeeList.Count; i++)
            {
                for (int j = i + 1; j < this.AddedEmployeeList.Count; j++)
                {
                    if (this.AddedEmployeeList[i].emp_pin == this.AddedEmployeeList[j].emp_pin)
                    {
                        XtraMessageBoxHelper.Information(string.Format(crm.GetString("SamePinInfo", ""), this.AddedEmployeeList[i].emp_pin));
                        return true;
                    }
                }

                // zoneEmplst is the list loaded at start, so a pin still counts as taken here even
                // if its employee was moved out in this dialog.
                BelviFen.Entities.HR.Employee emp = this.zoneEmplst.Find(a => a.emp_pin == this.AddedEmployeeList[i].emp_pin);
                if (emp != null)
                {
                    XtraMessageBoxHelper.Information(string.Format(crm.GetString("PinExistInfo", ""), emp.emp_pin, this._zone.zoneName));
                    return true;
                }
            }
            return false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The caption is set from a resource string when the form loads.
        /// </summary>
        private void AssignEmployee_Load(object sender, EventArgs e)
        {
            this.FormCaption = crm.GetString("AssignEmp", "");
        }



    }
}
