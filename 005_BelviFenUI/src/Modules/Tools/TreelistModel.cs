/*
 * Shows companies, their departments and, optionally, their employees as a checkable, multi-select
 * DevExpress tree, and reads the checked or selected entities back out of it. generateTreeView
 * fills the tree from the data-access classes and presets check boxes from _selectedDept and
 * _selectedEmp, so those lists should be assigned first. Each reading property clears its backing
 * list and refills it by a recursive walk. The walk identifies entities by the runtime type name
 * of each node's Tag. Checking a node cascades to its subtree and recomputes its ancestors, and a
 * search box focuses an employee whose PIN or name matches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelviFen.Utils;
using BelviFen.DomainModel.Entities;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using BelviFen.UI.Properties;
namespace BelviFen.UI.Modules.Tools
{
	public class TreelistModel : BaseModule
	{
		/// <summary>
		/// Backing list for SelectedDept. Before the tree is built it seeds department check boxes;
		/// afterwards every read of SelectedDept rebuilds it from checked nodes.
		/// </summary>
		private IList<Department> _selectedDept = new List<Department>();

		/// <summary>
		/// Shared by SelectedEmp and SelectedScheduleEmp. Reading either property clears and
		/// refills this same list, so holding the result of one and then reading the other changes
		/// the first result too.
		/// </summary>
		private IList<Employee> _selectedEmp = new List<Employee>();

		/// <summary>
		/// Placeholder text shown in the search box while it is empty and unfocused; the Enter and
		/// Leave handlers compare against it.
		/// </summary>
		private string SearchValue = string.Empty;

		/// <summary>
		/// Backing list for SelectEmp. Its setter marks matching nodes as selected, not checked.
		/// </summary>
		private IList<Employee> selectemp = new List<Employee>();

		private IList<Employee> checkedemps = new List<Employee>();
		private IContainer components;

		private DevExpress.Utils.ImageCollection imageCollection1;

		private Panel panel1;

		public DevExpress.XtraTreeList.TreeList treeList1;

		private TreeListColumn colName;

		private DevExpress.XtraEditors.PanelControl panelControl1;

		private DevExpress.XtraEditors.PanelControl panelControl2;

		private DevExpress.XtraEditors.TextEdit FrmDatalistedtSearch;

		private DevExpress.XtraEditors.PictureEdit picCancelFind;

		private DevExpress.XtraEditors.PictureEdit picSearch;

		private Panel panel2;

		public TreeListNode FocusedNode
		{
			get
			{
				return this.treeList1.FocusedNode;
			}
		}

		public IList<Department> SelectedDept
		{
			get
			{
				this.getSelectedDept();
				return this._selectedDept;
			}
			set
			{
				this._selectedDept = value;
			}
		}

		public IList<Employee> SelectedScheduleEmp
		{
			get
			{
				this.getSelectedScheduleEmp();
				return this._selectedEmp;
			}
		}

		/// <summary>
		/// Setting the list re-applies check boxes to existing nodes: an employee node is checked
		/// exactly when its id is in the new list. Before the tree exists this only stores the list
		/// for generateTreeView.
		/// </summary>
		public IList<Employee> SelectedEmp
		{
			get
			{
				this.getSelectedEmp();
				return this._selectedEmp;
			}
			set
			{
				// A different list replaces the old one, but the old list is first emptied in
				// place, so a caller still holding it sees it cleared.
				if (!object.ReferenceEquals(this._selectedEmp, value))
				{
					this._selectedEmp.Clear();
				}
				this._selectedEmp = value;
				this.SetSelectEmp();
			}
		}

		public IList<Employee> SelectEmp
		{
			get
			{
				this.getSelectEmp();
				return this.selectemp;
			}
			set
			{
				this.selectemp = value;
				this.setSelEmp();
			}
		}

		public IList<Employee> CheckedEmps
		{
			get
			{
				this.getCheckedEmps();
				return this.checkedemps;
			}
		}

		/// <summary>
		/// The search panel is hidden by the designer, so search is off until this is set to true.
		/// </summary>
		public bool ShowSearch
		{
			set
			{
				this.panelControl1.Visible = value;
			}
		}

		public TreelistModel()
		{
			this.InitializeComponent();
			// Both the stored placeholder and the box's initial text come from the same lookup,
			// which is what lets the Enter handler recognise and clear it.
			this.SearchValue = crm.GetString("SearchValue", "");
			this.FrmDatalistedtSearch.Text = this.SearchValue;
		}

		private void getSelectedDept()
		{
			this._selectedDept.Clear();
			this.GetAllDeptNodeText(this.treeList1.Nodes);
		}

		/// <summary>
		/// Collects checked department nodes depth-first. It descends into any tagged node except
		/// employees, so it goes through companies and departments. Untagged nodes and everything
		/// beneath them are skipped, such as the no-department group built by getChildNode.
		/// </summary>
		private void GetAllDeptNodeText(TreeListNodes tnc)
		{
			foreach (TreeListNode current in tnc)
			{
				if (current.Tag != null)
				{
					string name = current.Tag.GetType().Name;
					if (name.ToUpper().Equals("Department".ToUpper()))
					{
						Department item = current.Tag as Department;
						if (current.Checked)
						{
							this._selectedDept.Add(item);
						}
					}
					if (!name.ToUpper().Equals("Employee".ToUpper()))
					{
						this.GetAllDeptNodeText(current.Nodes);
					}
				}
			}
		}

		private void getSelectedScheduleEmp()
		{
			this._selectedEmp.Clear();
			this.GetSelectScheduleEmp(this.treeList1.Nodes);
		}

		/// <summary>
		/// Returns employees that are checked plus employees that are unchecked but still carry a
		/// schedule. For a checked employee its schedule is first set to null on the same object
		/// the node's Tag holds. This change lasts after the call.
		/// </summary>
		private void GetSelectScheduleEmp(TreeListNodes tnc)
		{
			foreach (TreeListNode current in tnc)
			{
				if (current.Nodes.Count != 0)
				{
					this.GetSelectScheduleEmp(current.Nodes);
				}
				if (current.Tag != null)
				{
					string name = current.Tag.GetType().Name;
					if (name.ToUpper().Equals("Employee".ToUpper()))
					{
						Employee employee = current.Tag as Employee;
						if (current.Checked)
						{
							employee.schedule = null;
							this._selectedEmp.Add(employee);
						}
						else
						{
							if (employee.schedule != null)
							{
								this._selectedEmp.Add(employee);
							}
						}
					}
				}
			}
		}

		private void getSelectedEmp()
		{
			this._selectedEmp.Clear();
			this.GetAllEmpNodeText(this.treeList1.Nodes);
		}

		private void GetAllEmpNodeText(TreeListNodes tnc)
		{
			foreach (TreeListNode current in tnc)
			{
				if (current.Nodes.Count != 0)
				{
					this.GetAllEmpNodeText(current.Nodes);
				}
				if (current.Tag != null)
				{
					string name = current.Tag.GetType().Name;
					if (name.ToUpper().Equals("Employee".ToUpper()))
					{
						Employee item = current.Tag as Employee;
						if (current.Checked)
						{
							this._selectedEmp.Add(item);
						}
					}
				}
			}
		}

		/// <summary>
		/// Checked employees take priority. Only when none are checked does it fall back to the
		/// first node of the multi-selection, and only if that node has no children and its Tag is
		/// an Employee.
		/// </summary>
		private void getSelectEmp()
		{
			this.selectemp.Clear();
			this.GetAllSelectedEmp(this.treeList1.Nodes);
			if (this.selectemp.Count == 0)
			{
				TreeListMultiSelection selection = this.treeList1.Selection;
				if (selection.Count > 0 && !selection[0].HasChildren)
				{
					TreeListNode treeListNode = selection[0];
					string name = treeListNode.Tag.GetType().Name;
					if (name.ToUpper().Equals("Employee".ToUpper()))
					{
						Employee item = treeListNode.Tag as Employee;
						this.selectemp.Add(item);
					}
				}
			}
		}

		private void GetAllSelectedEmp(TreeListNodes tnc)
		{
			foreach (TreeListNode current in tnc)
			{
				if (current.Nodes.Count != 0)
				{
					this.GetAllSelectedEmp(current.Nodes);
				}
				if (current.Tag != null)
				{
					string name = current.Tag.GetType().Name;
					if (name.ToUpper().Equals("Employee".ToUpper()))
					{
						Employee item = current.Tag as Employee;
						if (current.Checked)
						{
							this.selectemp.Add(item);
						}
					}
				}
			}
		}

		private void getCheckedEmps()
		{
			this.checkedemps.Clear();
			this.GetAllCheckedEmps(this.treeList1.Nodes);
		}

		private void GetAllCheckedEmps(TreeListNodes tnc)
		{
			foreach (TreeListNode current in tnc)
			{
				if (current.Nodes.Count != 0)
				{
					this.GetAllCheckedEmps(current.Nodes);
				}
				if (current.Tag != null)
				{
					string name = current.Tag.GetType().Name;
					if (name.ToUpper().Equals("Employee".ToUpper()))
					{
						Employee item = current.Tag as Employee;
						if (current.Checked)
						{
							this.checkedemps.Add(item);
						}
					}
				}
			}
		}

		private void setSelEmp()
		{
			this.SetSelEmp(this.treeList1.Nodes);
		}

		/// <summary>
		/// Marks matching employee nodes as selected without clearing earlier selection. The break
		/// ends only the current sibling list, so at most one node per list of siblings is
		/// selected, while other branches are still scanned.
		/// </summary>
		private void SetSelEmp(TreeListNodes tnc)
		{
			foreach (TreeListNode current in tnc)
			{
				if (current.Nodes.Count != 0)
				{
					this.SetSelEmp(current.Nodes);
				}
				if (current.Tag != null)
				{
					string name = current.Tag.GetType().Name;
					if (name.ToUpper().Equals("Employee".ToUpper()))
					{
						Employee employee = current.Tag as Employee;
						if (this.EmpSelect(employee.id))
						{
							current.Selected = true;
							break;
						}
					}
				}
			}
		}

		private void SetSelectEmp()
		{
			this.SetSelectEmp(this.treeList1.Nodes);
		}

		/// <summary>
		/// Sets every employee node's check box to match _selectedEmp, unchecking those not listed.
		/// Department and company boxes are left unchanged.
		/// </summary>
		private void SetSelectEmp(TreeListNodes tnc)
		{
			foreach (TreeListNode current in tnc)
			{
				if (current.Nodes.Count != 0)
				{
					this.SetSelectEmp(current.Nodes);
				}
				if (current.Tag != null)
				{
					string name = current.Tag.GetType().Name;
					if (name.ToUpper().Equals("Employee".ToUpper()))
					{
						Employee employee = current.Tag as Employee;
						if (this.EmployeeChecked(employee.id))
						{
							current.Checked = true;
						}
						else
						{
							current.Checked = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds the tree by level. Type 1 appends every company at the root and recurses with
		/// Type 2. Type 2 appends the company's departments under pNode and, only when ShowEmployee
		/// is 1, recurses with Type 3. Type 3 appends the department's employees. Any other Type
		/// adds nothing.
		/// </summary>
		private void getChildNode(int Type, int parentNo, TreeListNode pNode, int ShowEmployee)
		{
			if (Type != 1)
			{
				if (Type != 2)
				{
					if (Type == 3)
					{
						BelviFen.DAL.DLL.Employee.Department department = new BelviFen.DAL.DLL.Employee.Department();
						BindingList<Employee> employees = new BindingList<Employee>(department.GetDeptEmps(parentNo));
						foreach (Employee employee in employees)
						{
							TreeListNode treeListNode = this.treeList1.AppendNode(new object[]
							{
								employee.emp_Name.Fullname
							}, pNode, employee);
							treeListNode.Checked = this.EmployeeChecked(employee.id);
						}
					}
				}
				else
				{
					BelviFen.DAL.DLL.Employee.Department department = new BelviFen.DAL.DLL.Employee.Department();
					BindingList<Department> departments = new BindingList<Department>(department.GetCompanyDepts(parentNo));
					foreach (Department dept in departments)
					{
						TreeListNode treeListNode = this.treeList1.AppendNode(new object[]
						{
							dept.dept_name
						}, pNode, dept);
						treeListNode.Checked = this.DepartmentChecked(dept.id);
						if (ShowEmployee.Equals(1))
						{
							this.getChildNode(3, dept.id, treeListNode, ShowEmployee);
						}
					}
				}
			}
			else
			{
				BelviFen.DAL.DLL.Employee.Companies companies = new BelviFen.DAL.DLL.Employee.Companies();
				BindingList<Company> companyList = new BindingList<Company>(companies.GetCompanies());
				foreach (Company company in companyList)
				{
					TreeListNode companyNode = this.treeList1.AppendNode(new object[]
					{
						company.cmp_name
					}, null, company);
					this.getChildNode(2, company.id, companyNode, ShowEmployee);
				}
				// Employees without a department go under one extra group node whose Tag is null.
				// The node is added only when at least one such employee exists, and the readers
				// never recurse into it.
				BindingList<Employee> noDeptEmployees = new BindingList<Employee>(companies.GetNoDeptEmp());
				if (noDeptEmployees.Count > 0)
				{
					TreeListNode noDeptNode = this.treeList1.AppendNode(new object[]
					{
						crm.GetString("NoDepartment", "")
					}, pNode, null);
					foreach (Employee employee in noDeptEmployees)
					{
						this.treeList1.AppendNode(new object[]
						{
							employee.emp_Name.Fullname
						}, noDeptNode, employee);
					}
				}
			}
		}

		/// <summary>
		/// Linear scan by id against _selectedDept; an empty list yields false for every
		/// department.
		/// </summary>
		private bool DepartmentChecked(int dept_id)
		{
			bool result = false;
			for (int i = 0; i < this._selectedDept.Count; i++)
			{
				if (this._selectedDept[i].id.Equals(dept_id))
				{
					result = true;
					break;
				}
			}
			return result;
		}

		private bool EmployeeChecked(int emp_id)
		{
			bool result = false;
			for (int i = 0; i < this._selectedEmp.Count; i++)
			{
				if (this._selectedEmp[i].id.Equals(emp_id))
				{
					result = true;
					break;
				}
			}
			return result;
		}

		private bool EmpSelect(int emp_id)
		{
			bool result = false;
			for (int i = 0; i < this.selectemp.Count; i++)
			{
				if (this.selectemp[i].id.Equals(emp_id))
				{
					result = true;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Starts the Type 1 build with no parent, so companies become root nodes. Nodes are
		/// appended without clearing existing ones, so a second call adds the whole hierarchy
		/// again.
		/// </summary>
		public void generateTreeView(int ShowEmployee)
		{
			this.getChildNode(1, 0, null, ShowEmployee);
			this.treeList1.ExpandAll();
		}

		/// <summary>
		/// True only if every sibling of n, n included, is checked. The caller must ensure n has a
		/// parent.
		/// </summary>
		private bool nextCheck(TreeListNode n)
		{
			foreach (TreeListNode treeListNode in n.ParentNode.Nodes)
			{
				if (!treeListNode.Checked)
				{
					return false;
				}
			}
			return true;
		}

		private void cycleChild(TreeListNode tn, bool check)
		{
			if (tn.Nodes.Count != 0)
			{
				foreach (TreeListNode treeListNode in tn.Nodes)
				{
					treeListNode.Checked = check;
					if (treeListNode.Nodes.Count != 0)
					{
						this.cycleChild(treeListNode, check);
					}
				}
			}
		}

		/// <summary>
		/// Walks up to the root. Each ancestor's check box is recomputed from the node's siblings
		/// on the way up. For example, if two of three employees in a department are checked,
		/// checking the third checks the department. The company then becomes checked only if all
		/// its departments are.
		/// </summary>
		private void cycleParent(TreeListNode tn, bool check)
		{
			if (tn.ParentNode != null)
			{
				if (this.nextCheck(tn))
				{
					tn.ParentNode.Checked = true;
				}
				else
				{
					tn.ParentNode.Checked = false;
				}
				this.cycleParent(tn.ParentNode, check);
			}
		}

		/// <summary>
		/// Depth-first, children before their parent. The search text matches an employee either
		/// when it equals the PIN as a string or when it occurs in the full name, compared
		/// case-sensitively.
		/// </summary>
		private void SearchEmployee(TreeListNodes tnc, string emp_pin)
		{
			foreach (TreeListNode current in tnc)
			{
				if (current.Nodes.Count != 0)
				{
					this.SearchEmployee(current.Nodes, emp_pin);
				}
				if (current.Tag != null)
				{
					string name = current.Tag.GetType().Name;
					if (name.ToUpper().Equals("Employee".ToUpper()))
					{
						Employee employee = current.Tag as Employee;
						if (employee.emp_pin.ToString() == emp_pin)
						{
							this.treeList1.Selection.Clear();
							this.FrmDatalistedtSearch.SelectAll();
							current.Selected = true;
							this.treeList1.SetFocusedNode(current);
							// Break stops only this sibling list; outer levels keep scanning. A
							// later match clears the selection again and takes focus, so the last
							// match found wins.
							break;
						}
						else
						{
							if (employee.emp_Name.Fullname.IndexOf(emp_pin) >= 0)
							{
								this.treeList1.Selection.Clear();
								this.FrmDatalistedtSearch.SelectAll();
								current.Selected = true;
								this.treeList1.SetFocusedNode(current);
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Checking pushes the state to all descendants, then re-evaluates ancestors. Unchecking
		/// clears all descendants, and cycleParent then unchecks the parent because this node is
		/// now unchecked.
		/// </summary>
		private void treeList1_AfterCheckNode(object sender, NodeEventArgs e)
		{
			if (e.Node.Checked)
			{
				this.cycleChild(e.Node, true);
				if (e.Node.ParentNode != null)
				{
					if (this.nextCheck(e.Node))
					{
						this.cycleParent(e.Node, true);
					}
					else
					{
						this.cycleParent(e.Node, false);
					}
				}
			}
			else
			{
				if (!e.Node.Checked)
				{
					this.cycleChild(e.Node, false);
					this.cycleParent(e.Node, false);
				}
			}
		}

		/// <summary>
		/// Chooses an icon from imageCollection1 by Tag type: 2 for companies and 3 for
		/// departments. Employees get 4 or 5 depending on emp_gender. Untagged nodes keep their
		/// current image.
		/// </summary>
		private void treeList1_GetStateImage(object sender, GetStateImageEventArgs e)
		{
			if (e.Node.Tag == null)
			{
				return;
			}
			string name = e.Node.Tag.GetType().Name;
			if (name.ToUpper().Equals("Company".ToUpper()))
			{
				e.Node.StateImageIndex = 2;
				return;
			}
			if (name.ToUpper().Equals("Department".ToUpper()))
			{
				e.Node.StateImageIndex = 3;
				return;
			}
			if (name.ToUpper().Equals("Employee".ToUpper()))
			{
				Employee employee = e.Node.Tag as Employee;
				if (employee.emp_gender == 1)
				{
					e.Node.StateImageIndex = 4;
					return;
				}
				e.Node.StateImageIndex = 5;
				return;
			}
		}

		private void picSearch_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.SearchEmployee(this.treeList1.Nodes, this.FrmDatalistedtSearch.Text);
			}
		}

		private void FrmDatalistedtSearch_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.SearchEmployee(this.treeList1.Nodes, this.FrmDatalistedtSearch.Text);
			}
		}

		/// <summary>
		/// Restores the placeholder when the user leaves the box blank or only spaces.
		/// </summary>
		private void FrmDatalistedtSearch_Leave(object sender, EventArgs e)
		{
			if (this.FrmDatalistedtSearch.Text.Trim() == string.Empty)
			{
				this.FrmDatalistedtSearch.Text = this.SearchValue;
			}
		}

		/// <summary>
		/// Clears the box on focus only if it still shows the placeholder, so typed search text is
		/// kept.
		/// </summary>
		private void FrmDatalistedtSearch_Enter(object sender, EventArgs e)
		{
			if (this.FrmDatalistedtSearch.Text.Trim() == this.SearchValue)
			{
				this.FrmDatalistedtSearch.Text = string.Empty;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TreelistModel));
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.treeList1 = new DevExpress.XtraTreeList.TreeList();
			this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.FrmDatalistedtSearch = new DevExpress.XtraEditors.TextEdit();
			this.picCancelFind = new DevExpress.XtraEditors.PictureEdit();
			this.picSearch = new DevExpress.XtraEditors.PictureEdit();
			this.panel2 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FrmDatalistedtSearch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCancelFind.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSearch.Properties)).BeginInit();
			base.SuspendLayout();
			this.imageCollection1.ImageSize = new System.Drawing.Size(13, 13);
			this.imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)componentResourceManager.GetObject("imageCollection1.ImageStream");
			this.imageCollection1.Images.SetKeyName(0, "uncheckTree.png");
			this.imageCollection1.Images.SetKeyName(1, "_checkedTree.png");
			this.imageCollection1.Images.SetKeyName(2, "Companies.png");
			this.imageCollection1.Images.SetKeyName(3, "Department.png");
			this.imageCollection1.Images.SetKeyName(4, "Employees.png");
			this.imageCollection1.Images.SetKeyName(5, "EmployeeF.png");
			this.panel1.Controls.Add(this.treeList1);
			this.panel1.Controls.Add(this.panelControl1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(163, 201);
			this.panel1.TabIndex = 1;
			this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[]
			{
				this.colName
			});
			this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeList1.HorzScrollVisibility = DevExpress.XtraTreeList.ScrollVisibility.Never;
			this.treeList1.Location = new System.Drawing.Point(0, 32);
			this.treeList1.Name = "treeList1";
			this.treeList1.OptionsBehavior.Editable = false;
			this.treeList1.OptionsPrint.UsePrintStyles = true;
			this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeList1.OptionsSelection.MultiSelect = true;
			this.treeList1.OptionsView.ShowCheckBoxes = true;
			this.treeList1.OptionsView.ShowColumns = false;
			this.treeList1.OptionsView.ShowHorzLines = false;
			this.treeList1.OptionsView.ShowIndicator = false;
			this.treeList1.OptionsView.ShowVertLines = false;
			this.treeList1.Size = new System.Drawing.Size(163, 169);
			this.treeList1.StateImageList = this.imageCollection1;
			this.treeList1.TabIndex = 1;
			this.treeList1.GetStateImage += new GetStateImageEventHandler(this.treeList1_GetStateImage);
			this.treeList1.AfterCheckNode += new NodeEventHandler(this.treeList1_AfterCheckNode);
			this.colName.Caption = "treeListColumn1";
			this.colName.FieldName = "aName";
			this.colName.MinWidth = 59;
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 0;
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.panelControl2);
			this.panelControl1.Controls.Add(this.panel2);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(163, 32);
			this.panelControl1.TabIndex = 0;
			this.panelControl1.Visible = false;
			this.panelControl2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.panelControl2.Controls.Add(this.FrmDatalistedtSearch);
			this.panelControl2.Controls.Add(this.picCancelFind);
			this.panelControl2.Controls.Add(this.picSearch);
			this.panelControl2.Location = new System.Drawing.Point(9, 5);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(145, 23);
			this.panelControl2.TabIndex = 6;
			this.FrmDatalistedtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FrmDatalistedtSearch.EditValue = "Search by ID/Name";
			this.FrmDatalistedtSearch.Location = new System.Drawing.Point(18, 2);
			this.FrmDatalistedtSearch.Name = "FrmDatalistedtSearch";
			this.FrmDatalistedtSearch.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
			this.FrmDatalistedtSearch.Properties.Appearance.Options.UseBackColor = true;
			this.FrmDatalistedtSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.FrmDatalistedtSearch.Size = new System.Drawing.Size(125, 18);
			this.FrmDatalistedtSearch.TabIndex = 4;
			this.FrmDatalistedtSearch.Enter += new System.EventHandler(this.FrmDatalistedtSearch_Enter);
			this.FrmDatalistedtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmDatalistedtSearch_KeyPress);
			this.FrmDatalistedtSearch.Leave += new System.EventHandler(this.FrmDatalistedtSearch_Leave);
			this.picCancelFind.EditValue = Resources.DelFind;
			this.picCancelFind.Location = new System.Drawing.Point(160, 1);
			this.picCancelFind.Name = "picCancelFind";
			this.picCancelFind.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.picCancelFind.Properties.Appearance.Options.UseBackColor = true;
			this.picCancelFind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.picCancelFind.Properties.ShowMenu = false;
			this.picCancelFind.Size = new System.Drawing.Size(16, 16);
			this.picCancelFind.TabIndex = 1;
			this.picCancelFind.Visible = false;
			this.picSearch.Dock = System.Windows.Forms.DockStyle.Left;
			this.picSearch.EditValue = Resources.Find;
			this.picSearch.Location = new System.Drawing.Point(2, 2);
			this.picSearch.Name = "picSearch";
			this.picSearch.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.picSearch.Properties.Appearance.Options.UseBackColor = true;
			this.picSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.picSearch.Properties.ShowMenu = false;
			this.picSearch.Size = new System.Drawing.Size(16, 19);
			this.picSearch.TabIndex = 0;
			this.picSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picSearch_MouseClick);
			this.panel2.BackColor = System.Drawing.Color.FromArgb(156, 157, 160);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 31);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(163, 1);
			this.panel2.TabIndex = 0;
			base.Appearance.BackColor = System.Drawing.Color.Transparent;
			base.Appearance.Options.UseBackColor = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.panel1);
			base.Name = "TreelistModel";
			base.Size = new System.Drawing.Size(163, 201);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.FrmDatalistedtSearch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCancelFind.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSearch.Properties)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
