/*
 * Lets the user pick employees for a zone from a department tree and records which ones to add and
 * which to remove. generateTreeView fills treeViewZone under systemNode: employees with no
 * department come first, then departments are added recursively through GetChildNode, with every
 * node built by AddTreeNode. The add and remove buttons flatten the tree, collect the checked
 * leaves whose Tag is an Employee, and pass each one to UpdateEmpList. UpdateEmpList keeps any id
 * out of both addEmployeeList and removedEmployeeIist at once. Callers read both lists through the
 * two getters, and IsConflict compares them with the zone's current employees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.UI.Base;

namespace BelviFen.UI.Terminal
{
    public partial class AssignEmployee :FrmBase
    {
        /// <summary>
        /// Returns the form's own list object, so anything the caller adds to it or removes from it
        /// changes the form's record of pending additions.
        /// </summary>
        public List<Employee> GetAddedEmployeeList()
        {
            return this.addEmployeeList;
        }

        public List<Employee> GetRemoveEmployeeList()
        {
            return this.removedEmployeeIist;
        }

        public AssignEmployee(Zone zone)
        {
            this.selectedZone = zone;
            this.InitializeComponent();
        }

        /// <summary>
        /// employeeList, departmentList and systemNode must be set before this runs. The tree is
        /// built once per call, so a second call appends a second copy of every node.
        /// </summary>
        public void generateTreeView()
        {
            if (!this.systemNode.Checked)
            {
                this.systemNode.Checked = false;
            }
            this.systemNode.ImageIndex = 0;
            // A DepartmentId of 0 marks an employee with no department, so these leaves hang
            // directly under systemNode, ahead of the department branches.
            foreach (var employee in from p in this.employeeList
                                    where p.DepartmentId == 0
                                    select p)
            {
                this.AddTreeNode(this.treeViewZone, this.systemNode, employee.id.ToString(), employee.ZKName, employee, 2);
            }
            // Department 0 is the root parent. Passing systemNode as both targets means no second
            // copy of the branch is built.
            this.GetChildNode(7, 0, this.systemNode, this.systemNode);
            this.systemNode.ExpandAll();
        }

        /// <summary>
        /// With Type 7, each department whose ParentId equals parentNo is added under pNode1
        /// together with its employees, and the method then recurses into that department depth
        /// first. When pNode2 differs from pNode1, the same department and its employees are also
        /// added under pNode2. With any other Type, only the departments of this one level are
        /// added under pNode1, with no employees and no recursion.
        /// </summary>
        private void GetChildNode(int Type, int parentNo, TreeNode pNode1, TreeNode pNode2)
        {
            // Stops the recursion at departments that have no child departments. A leaf
            // department's employees are therefore added by its caller's loop, not here.
            if (this.departmentList.FindAll((Department p) => p.ParentId == parentNo).Count == 0)
            {
                return;
            }
            List<Employee> emplist = this.employeeList;
            if (Type != 7)
            {
                emplist = new List<Employee>();
            }

            foreach (var department in from p in this.departmentList
                                    where p.ParentId == parentNo
                                    select p)
            {
                TreeNode departmentNode = this.AddTreeNode(this.treeViewZone, pNode1, string.Concat(department.Code, "@", department.Id), department.DepartmentName, department, 0);
                // Reuses the first node when both parents are the same node, so the branch is not
                // added twice under one parent.
                TreeNode treeNode = pNode2 == pNode1 ? departmentNode : this.AddTreeNode(this.treeViewZone, pNode2, string.Concat(department.Code, "@", department.Id), department.DepartmentName, department, 0);
                if (Type == 7)
                {
                    foreach (var emp in from p in emplist
                                        where p.DepartmentId == department.Id
                                        select p)
                    {
                        this.AddTreeNode(this.treeViewZone, departmentNode, emp.id.ToString(), emp.ZKName, emp, 2);
                        if (treeNode != departmentNode) this.AddTreeNode(this.treeViewZone, treeNode, emp.id.ToString(), emp.ZKName, emp, 2);
                    }
                    this.GetChildNode(7, department.Id, departmentNode, treeNode);
                }
            }
        }

        public TreeNode AddTreeNode(TreeView treeView, TreeNode parentNode, string nodeName, string nodeText, object nodeValue, int imageIndex)
        {
            TreeNode treeNode = new TreeNode();
            treeNode.ImageIndex = imageIndex;
            treeNode.SelectedImageIndex = imageIndex;
            // A new node starts checked only if its parent is already checked, so nodes added
            // under a checked branch stay consistent with it.
            treeNode.Checked = parentNode != null && parentNode.Checked;
            treeNode.Text = nodeText;
            treeNode.Name = nodeName;
            treeNode.Tag = nodeValue;
            if (parentNode == null)
            {
                treeView.Nodes.Add(treeNode);
            }
            else
            {
                parentNode.Nodes.Add(treeNode);
            }
            return treeNode;
        }

        /// <summary>
        /// Looks for the key Code@Id, the same Name that GetChildNode gives department nodes, in
        /// all descendants of each root node. The value returned comes from the search under the
        /// last root node, or is null if nothing matches there.
        /// </summary>
        private TreeNode GetDepartmentNode(Department department)
        {
            TreeNode result = null;
            string text = string.Concat(department.Code, "@", department.Id);
            for (int i = 0; i < this.treeViewZone.Nodes.Count; i++)
            {
                result = this.treeViewZone.Nodes[i].Nodes.Find(text, true).FirstOrDefault<TreeNode>();
            }
            return result;
        }

        /// <summary>
        /// Walks every node under the first root. For each one it takes the checked leaves beneath
        /// it, or among its siblings if it has no children, and moves each matching employee into
        /// addEmployeeList.
        /// </summary>
        private void btnAddEmp_Click(object sender, EventArgs e)
        {
            // The tree must hold at least one root node; with an empty tree, the indexer throws
            // ArgumentOutOfRangeException.
            TreeNodeCollection treeListNodes = this.treeViewZone.Nodes[0].Nodes;
            foreach (var node in this.GetDepartmentNodes(treeListNodes))
            {
                // A childless node is itself a leaf, so its parent's children are scanned instead,
                // which takes in the node and its siblings.
                foreach (var empNode in this.GetCheckedEmpNodes(node.Nodes.Count == 0 ? node.Parent.Nodes : node.Nodes))
                {
                    Employee tag = empNode.Tag as Employee;
                    if (tag == null) continue;
                    // Stores the name of the department node the employee sits under, so the
                    // listed entry carries the branch it was picked from.
                    tag.DepartmentName = empNode.Parent.Text;
                    this.UpdateEmpList("add", tag);
                    empNode.Tag = tag;
                    // Unchecking a handled leaf means later ancestors or siblings in the flattened
                    // list find it unchecked and skip it, so each pick is recorded once.
                    empNode.Checked = false;
                }
                node.Checked = false;
            }
            // Runs after all picks and drops any added id that is still in removedEmployeeIist.
            Employee[] empList = this.addEmployeeList.ToArray();
            for (int i = 0; i < empList.Length; i++)
            {
                Employee item = empList[i];
                if (this.removedEmployeeIist.Where(p => p.id == item.id).Count() > 0)
                {
                    this.removedEmployeeIist.RemoveAll(p => p.id == item.id);
                }
            }
        }

        /// <summary>
        /// Mirrors btnAddEmp_Click with the lists swapped: checked employees go to
        /// removedEmployeeIist, and their ids are then dropped from addEmployeeList.
        /// </summary>
        private void btnRemoveEmp_Click(object sender, EventArgs e)
        {
            TreeNodeCollection treeListNodes = this.treeViewZone.Nodes[0].Nodes;
            foreach (var node in this.GetDepartmentNodes(treeListNodes))
            {
                foreach (var empNode in this.GetCheckedEmpNodes(node.Nodes.Count == 0 ? node.Parent.Nodes : node.Nodes))
                {
                    Employee tag = empNode.Tag as Employee;
                    if (tag == null) continue;
                    tag.DepartmentName = empNode.Parent.Text;
                    this.UpdateEmpList("remove", tag);
                    empNode.Tag = tag;
                    empNode.Checked = false;
                }
                node.Checked = false;
            }

            Employee[] empList = this.removedEmployeeIist.ToArray();
            for (int i = 0; i < empList.Length; i++)
            {
                Employee item = empList[i];
                if (this.addEmployeeList.Where(p => p.id == item.id).Count() > 0)
                {
                    this.addEmployeeList.RemoveAll(p => p.id == item.id);
                }
            }
        }

        /// <summary>
        /// Flattens the tree in pre-order: each node comes before all of its descendants. For a
        /// root holding D1, whose child is D2, plus a sibling E, the result is D1, D2, E.
        /// </summary>
        private List<TreeNode> GetDepartmentNodes(TreeNodeCollection treeListNodes)
        {
            List<TreeNode> treeNodes = new List<TreeNode>();

            foreach (TreeNode trnValue in treeListNodes)
            {
                treeNodes.Add(trnValue);

                if (trnValue.Nodes.Count > 0)
                {
                    List<TreeNode> getTreeNodes = GetDepartmentNodes(trnValue.Nodes);
                    if (getTreeNodes != null && getTreeNodes.Count > 0)
                    {
                        treeNodes.AddRange(getTreeNodes);
                    }
                }
            }

            return treeNodes;
        }

        /// <summary>
        /// Returns every checked node without children at any depth below the given collection.
        /// Checked nodes that have children are passed over, but their descendants are still
        /// searched.
        /// </summary>
        private List<TreeNode> GetCheckedEmpNodes(TreeNodeCollection treeListNodes)
        {
            List<TreeNode> treeNodes = new List<TreeNode>();
            foreach (TreeNode trnValue in treeListNodes)
            {
                // A department with no children also passes this test; callers drop such nodes
                // because their Tag is not an Employee.
                if (trnValue.Nodes.Count == 0 && trnValue.Checked)
                {
                    treeNodes.Add(trnValue);
                }

                if (trnValue.Nodes.Count > 0)
                {
                    List<TreeNode> getTreeNodes = GetCheckedEmpNodes(trnValue.Nodes);
                    if (getTreeNodes != null && getTreeNodes.Count > 0)
                    {
                        treeNodes.AddRange(getTreeNodes);
                    }
                }
            }
            return treeNodes;
        }

        /// <summary>
        /// Any operation other than "add" is treated as a removal. The employee's id is first taken
        /// out of the opposite list, then it replaces the entry with the same id in the target list
        /// or is appended. For example, adding id 5 twice leaves one entry holding the latest
        /// object, and removing it afterwards moves it to removedEmployeeIist alone.
        /// </summary>
        private void UpdateEmpList(string operation, Employee emp)
        {
            if (operation.Equals("add"))
            {
                if (this.removedEmployeeIist.Where(p => p.id == emp.id).Count() > 0)
                {
                    this.removedEmployeeIist.RemoveAll(p => p.id == emp.id);
                }

                if (this.addEmployeeList.Where(p => p.id == emp.id).Count() > 0)
                {
                    for (int i = 0; i < this.addEmployeeList.Count; i++)
                    {
                        if (this.addEmployeeList[i].id.Equals(emp.id))
                        {
                            this.addEmployeeList[i] = emp;
                        }
                    }
                }
                else
                {
                    this.addEmployeeList.Add(emp);
                }
            }
            else
            {
                if (this.addEmployeeList.Where(p => p.id == emp.id).Count() > 0)
                {
                    this.addEmployeeList.RemoveAll(p => p.id == emp.id);
                }

                if (this.removedEmployeeIist.Where(p => p.id == emp.id).Count() > 0)
                {
                    for (int i = 0; i < this.removedEmployeeIist.Count; i++)
                    {
                        if (this.removedEmployeeIist[i].id.Equals(emp.id))
                        {
                            this.removedEmployeeIist[i] = emp;
                        }
                    }
                }
                else
                {
                    this.removedEmployeeIist.Add(emp);
                }
            }
        }

        /// <summary>
        /// Returns true as soon as one of three checks finds a match, all using EmployeeComparer.
        /// The checks are: an employee in both pending lists, a pending removal that is among the
        /// zone's current employees, or a pending addition that is.
        /// </summary>
        private bool IsConflict()
        {
            // The zone's current employees are those in the data source whose AccZoneId equals the
            // selected zone's AccZoneID.
            List<Employee> empTemp = this.employeeManager.GetDataSource<Employee>().Where(e => e.AccZoneId == this.selectedZone.AccZoneID).ToList();

            int count = this.removedEmployeeIist.Intersect(this.addEmployeeList, new EmployeeComparer()).Count();

            if (count > 0)
            {
                return true;
            }

            count = (
            from e in this.removedEmployeeIist
            where empTemp.Contains(e, new EmployeeComparer())
            select e).Count<Employee>();

            if (count > 0)
            {
                return true;
            }

            count = (
            from e in this.addEmployeeList
            where empTemp.Contains(e, new EmployeeComparer())
            select e).Count<Employee>();

            return count > 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
