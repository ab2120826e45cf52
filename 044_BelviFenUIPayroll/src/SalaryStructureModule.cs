/*
 * Shows the salary structures of a department or employee chosen in a tree, in a grid that has one
 * checkbox column per enabled formula, and lets users add, edit or delete structures that are not
 * inherited through a popup dialog. On load, user rights decide which toolbar buttons are enabled,
 * the formula columns are built, departments and department-level structures are cached in two
 * dictionaries, and the tree is filled. Selecting a tree node runs LoadObject. For a department,
 * it gathers the node, every descendant department and the employees of all of them, and gives
 * each one either its own structures or inherited ones. UpdateGridInformation turns that list into
 * DataTable rows, and the custom draw handler grays out inherited rows. After any successful add,
 * edit or delete, the dictionaries are refreshed and LoadObject runs again for the same selection.
 */
namespace BelviFen.UI.Payroll
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using DevExpress.XtraEditors;
    using BelviFen.UI.Base;
    using BelviFen.Global.Core;
    using BelviFen.Entities.HR;
    using BelviFen.BLL.Attendance;
    using BelviFen.BLL.HR;
    using BelviFen.BLL.System;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraPrintingLinks;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Linq;
    using BelviFen.LorriNo ;
    using DevExpress.XtraPrinting;
    using BelviFen.Entities.Terminals;
    using BelviFen.BLL.Payroll;
    using BelviFen.Entities.Payroll;

    public class SalaryStructureModule : ModuleBase
    {
        TreeListModule treeListEmployee;
        FormulaBLL formulaBLL;
        private DataTable _dataTable;
        private List<Formula> _formulas = new List<Formula>();
        private EmployeeBLL employeeBLL;
        /// <summary>
        /// Keyed by dept_code. A department is added only when its code is not yet present, and
        /// entries are never removed, so later reloads keep the first Department object seen for
        /// each code.
        /// </summary>
        private Dictionary<int, Department> dicDepartments = new Dictionary<int, Department>();
        /// <summary>
        /// Maps dept_code to the structures flagged forDepartment. It is rebuilt from scratch on
        /// every LoadDeptSalaryStructure call, and LoadObject reads it to decide whether a
        /// department has its own setup or must inherit one.
        /// </summary>
        private Dictionary<int, List<SalaryStructure>> dicDeptSalaryStructure;
        private List<Department> departs = new List<Department>();
        /// <summary>
        /// Declared dynamic so the Add and Edit handlers can assign salaryStructures at runtime,
        /// whether the tree returned a Department or an Employee.
        /// </summary>
        private dynamic selectedObj;
        /// <summary>
        /// Holds the SalaryStructureDetail list returned by the last LoadObject call.
        /// </summary>
        private dynamic selectedModel = null;

        /// <summary>
        /// White and Black act as "not yet captured" markers. The first drawn cell replaces them
        /// with the grid's real appearance colors.
        /// </summary>
        private Color fontNormalColor = Color.White;
        private Color backNormalColor = Color.Black;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private System.Windows.Forms.Panel pnlFunction;
        private GridColumn colEmpName;
        private GridColumn colPin;
        private GridControl gridCMain;
        private SplitContainerControl splitControlMain;
        private GridColumn colEffectiveDate;
        private GridColumn colBasicSalary;
        private System.Windows.Forms.Panel panDelete;
        private PanelControl panCDelete;
        private LabelControl btnDelete;
        private System.Windows.Forms.Panel panEdit;
        private PanelControl panCEdit;
        private LabelControl btnEdit;
        private System.Windows.Forms.Panel panAdd;
        private PanelControl panCAdd;
        private LabelControl btnAdd;
        private GridView gvSalaryStructure;
        private GridColumn colDeptName;

        /// <summary>
        /// InitializeComponent must run before InitializeTree, because the tree is parented to
        /// splitControlMain.Panel1, which the designer code creates.
        /// </summary>
        public SalaryStructureModule()
        {
            InitializeComponent();
            InitializeTree();
            formulaBLL = new FormulaBLL();
            employeeBLL = new EmployeeBLL();
        }

        /// <summary>
        /// The tree fills the left split panel. Its selection event is the only trigger for loading
        /// grid data besides the button handlers.
        /// </summary>
        private void InitializeTree()
        {
            treeListEmployee = new TreeListModule();
            treeListEmployee.Parent = splitControlMain.Panel1;
            treeListEmployee.Dock = DockStyle.Fill;
            treeListEmployee.ShowSearchBox = true;
            treeListEmployee.ShowCheckBoxes = false;
            treeListEmployee.OnSelectedChanged += new TreeListModule.SelectedChangedEvent(treeListEmployee_OnSelectedChanged);
        }

        private void LoadEmployees()
        {
            treeListEmployee.generateTreeList(true, true);
        }

        #region Private Method

        /// <summary>
        /// Builds the DataTable schema that UpdateGridInformation fills. colSID and Inherited are
        /// data-only columns with no grid column, so they stay hidden but can still be read from a
        /// row by the Edit, Delete and draw handlers.
        /// </summary>
        private void LoadDinamycGridColumns()
        {
            _formulas = formulaBLL.GetAllFormula();
            _dataTable = new DataTable();
            _dataTable.Columns.Add("colSID", typeof(int));
            _dataTable.Columns.Add("Inherited", typeof(bool));
            // colDeptName gets no FieldName from the designer, so binding it to its own Name here
            // is what makes it show data.
            _dataTable.Columns.Add(colDeptName.Name);
            colDeptName.FieldName = colDeptName.Name;
            colDeptName.Width = 75;
            _dataTable.Columns.Add(colPin.Name);
            colPin.FieldName = colPin.Name;
            colPin.Width = 75;
            _dataTable.Columns.Add(colEmpName.Name);
            colEmpName.FieldName = colEmpName.Name;
            colEmpName.Width = 75;
            _dataTable.Columns.Add(colEffectiveDate.Name, System.Type.GetType("System.DateTime"));
            colEffectiveDate.FieldName = colEffectiveDate.Name;
            colEffectiveDate.Width = 75;

            _dataTable.Columns.Add(colBasicSalary.Name, System.Type.GetType("System.Decimal"));
            colBasicSalary.FieldName = colBasicSalary.Name;
            colBasicSalary.Width = 75;
         
            // Each enabled formula adds a Boolean column to both the table and the view, named
            // after its id. For example, formula Id 7 becomes "col_7", and UpdateGridInformation
            // writes the same key. Disabled formulas get no column.
            foreach (Formula f in _formulas)
            {
                if (f.Enabled == true)
                {
                    GridColumn newCol = new GridColumn();
                    newCol.Name = "col_" + f.Id.ToString();
                    newCol.Caption = f.Name;
                    newCol.Visible = true;
                    newCol.FieldName = newCol.Name;
                    _dataTable.Columns.Add(newCol.Name, Type.GetType("System.Boolean"));
                    (gvSalaryStructure).Columns.Add(newCol);
                }
            }
        }

        /// <summary>
        /// Only the five fixed columns get captions by resource key here. Formula columns keep the
        /// formula name set when they were created.
        /// </summary>
        public override void LoadText()
        {
            this.colDeptName.Caption = crm.GetString("colDeptName", "");
            this.gvSalaryStructure.Columns["colPin"].Caption = crm.GetString("colPIN", "");
            this.gvSalaryStructure.Columns["colEmpName"].Caption = crm.GetString("colEmpName", "");
            this.gvSalaryStructure.Columns["colEffectiveDate"].Caption = crm.GetString("colEffectiveDate", "");
            this.gvSalaryStructure.Columns["colBasicSalary"].Caption = crm.GetString("colBasicSalary", "");
        }

        /// <summary>
        /// Both lookups that LoadObject and GetChildDepartment rely on are built here. They must be
        /// refreshed after any save or delete so that the inherited flags and the rows match the
        /// stored data.
        /// </summary>
        private void LoadDeptSalaryStructure()
        {


            departs = new DepartmentBLL().GetAllDepartment();
            if (departs != null && departs.Count > 0)
            {
                foreach (Department dep in departs)
                {
                    // Null entries and repeated dept_code values are skipped, so a duplicate code
                    // never throws on Add.
                    if (dep != null && !dicDepartments.ContainsKey(dep.dept_code))
                    {
                        dicDepartments.Add(dep.dept_code, dep);
                    }
                }
            }

            dicDeptSalaryStructure = new Dictionary<int, List<SalaryStructure>>();
            List<SalaryStructure> lst = new SalaryStructureBLL().GetAllDepartmentSalaryStructure();
            if (lst != null)
            {
                lst.ForEach(itemSalary =>
                {
                    // Structures not flagged forDepartment are left out. Employee structures are
                    // fetched per PIN in LoadObject instead.
                    if (itemSalary.forDepartment)
                    {
                        if (!dicDeptSalaryStructure.ContainsKey(itemSalary.dCode))
                        {
                            dicDeptSalaryStructure.Add(itemSalary.dCode, new List<SalaryStructure>() { itemSalary });
                        }
                        else
                        {
                            dicDeptSalaryStructure[itemSalary.dCode].Add(itemSalary);
                        }
                    }
                });
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// The order matters. The formula columns must exist before rows are written, and both
        /// dictionaries must be built before the tree can raise a selection that reaches
        /// LoadObject.
        /// </summary>
        private void SalaryStructureModule_Load(object sender, EventArgs e)
        {
            // Update rights gate both Add and Edit, while Delete has its own right.
            bool isUpdate = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.SET.ToString(), "Update");
            bool isDelete = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.SET.ToString(), "Delete");

            btnAdd.Enabled = isUpdate;
            btnEdit.Enabled = isUpdate;
            btnDelete.Enabled = isDelete;
            LoadDinamycGridColumns();
            LoadDeptSalaryStructure();
            LoadEmployees();
            LoadText();
        }

        #endregion

        /// <summary>
        /// Tree View Selected Node Changed
        /// </summary>
        /// <param name="selectedNode">Selected TreeNode</param>
        private void treeListEmployee_OnSelectedChanged(TreeNode selectedNode)
        {
            // The node argument is not used; the selected entity is read back from the tree. A
            // null selection leaves the grid as it was.
            selectedObj = treeListEmployee.GetSelectedObject();

            if (selectedObj != null)
            {
                selectedModel = this.LoadObject(selectedObj);
            }
        }

        /// <summary>
        /// Writes one row per salary structure per entity, in the order of the detail list. For
        /// example, a department with two structures gives two rows, and an employee with none
        /// gives one row.
        /// </summary>
        private void UpdateGridInformation(List<SalaryStructureDetail> datas)
        {
            // Only the rows are cleared. The columns built on load stay, so the formula keys keep
            // matching.
            _dataTable.Rows.Clear();
            List<SalaryStructure> lstSalaryStructures;
            DataRow dr;
            foreach (SalaryStructureDetail _data in datas)
            {
                Employee emp=null;
                Department dep = null;
                
                if (_data.Data is Department)
                {
                    dep = _data.Data as Department;

                }
                else if (_data.Data is Employee)
                {
                    emp = _data.Data as Employee;
                }

                lstSalaryStructures = null;
                // A department with a null list falls through to the placeholder below.
                if (dep != null && dep.salaryStructures != null)
                {
                    lstSalaryStructures = dep.salaryStructures;
                }
                else if (emp != null)
                {
                    lstSalaryStructures = emp.salaryStructures.ToListExt();
                }
                // An entity with no structures still gets exactly one row, built from a null
                // placeholder. In that row colSID, the date and the salary stay DBNull and every
                // formula box is false, which is also why Edit and Delete ignore such rows.
                if (lstSalaryStructures == null || lstSalaryStructures.Count == 0)
                {
                    lstSalaryStructures = new List<SalaryStructure>();
                    lstSalaryStructures.Add(null);
                }
                lstSalaryStructures.ForEach(salaryStructure =>
                {
                    dr = _dataTable.NewRow();
                    dr["Inherited"] = _data.Inherited;
                    // Department rows leave PIN and name blank, while employee rows take the
                    // department name from the employee's own department.
                    dr[colDeptName.Name] = dep == null ? emp.department.dept_name : dep.dept_name;
                    dr[colPin.Name] = dep == null ? emp.emp_pin : "";
                    dr[colEmpName.Name] = dep == null ? emp.emp_Name.Fullname : "";

                    if (salaryStructure != null)
                    {
                        dr["colSID"] = salaryStructure.Id;
                        dr[colEffectiveDate.Name] = salaryStructure.EffectiveDate;

                        dr[colBasicSalary.Name] = salaryStructure.BasicSalary;
                    }

                    // Every enabled formula column is set explicitly, true only when the
                    // structure's FormulaList has that formula id, so no formula cell in a row is
                    // left DBNull.
                    foreach (Formula existentFormula in _formulas)
                    {
                        if (existentFormula.Enabled == true)
                        {
                            if (salaryStructure != null)
                            {
                                if (salaryStructure.FormulaList.Any(p => p.Id == existentFormula.Id))
                                {
                                    dr["col_" + existentFormula.Id.ToString()] = true;
                                }
                                else
                                {
                                    dr["col_" + existentFormula.Id.ToString()] = false;
                                }
                            }
                            else
                            {
                                dr["col_" + existentFormula.Id.ToString()] = false;
                            }
                        }
                    }
                    _dataTable.Rows.Add(dr);
                });
            }

            // The data source is reassigned after each fill, and the columns are then sized to fit
            // their content.
            gridCMain.DataSource = _dataTable;
            this.gvSalaryStructure.BestFitColumns();
        }

        /// <summary>
        /// Leaves the inheritance rules to the business layer and gives it both cached
        /// dictionaries, so it sees the state from the last LoadDeptSalaryStructure call.
        /// </summary>
        private List<SalaryStructure> GetSalaryStructureInherited(object curObject)
        {
            return
                new SalaryStructureBLL().GetInheritedSalaryStructure(dicDeptSalaryStructure, dicDepartments, curObject);
        }

        /// <summary>
        /// Searches dicDepartments depth first, adding each direct child and then that child's
        /// descendants. For example, A→B→C with A selected returns [B, C]. An entry whose parent
        /// code equals its own code is skipped.
        /// </summary>
        private List<Department> GetChildDepartment(Department dep)
        {
            List<Department> deps = new List<Department>();
            foreach (KeyValuePair<int, Department> de in dicDepartments)
            {
                if (de.Value.dept_parentcode == dep.dept_code && de.Value.dept_code!=dep.dept_code)
                {
                    deps.Add(de.Value);
                    deps.AddRange(GetChildDepartment(de.Value));
                }
            }
            return deps;
        }

        /// <summary>
        /// Works on the selectedObj field. It sets salaryStructures on each entity, and for an
        /// entity with no setup of its own it uses the inherited result and marks the row
        /// Inherited. It then fills the grid and returns the list.
        /// </summary>
        private object LoadObject(object obj)
        {
            List<SalaryStructureDetail> loadList = new List<SalaryStructureDetail>();
            bool isInherited;
            if (selectedObj is Department)
            {
                Department curDepartment = selectedObj as Department;
                isInherited = false;
                // A department's own setup is detected by its code in the cached dictionary, not
                // by a new query.
                if (dicDeptSalaryStructure.ContainsKey(curDepartment.dept_code))
                {
                    curDepartment.salaryStructures = dicDeptSalaryStructure[curDepartment.dept_code];
                }
                else
                {
                    isInherited = true;
                    curDepartment.salaryStructures =
                        GetSalaryStructureInherited(curDepartment);
                }
                loadList.Add(new SalaryStructureDetail()
                {
                    Inherited = isInherited,
                    Data = curDepartment
                });
                // Descendant departments are listed right after the selected one, each resolved in
                // the same way.
                List<Department> deps = GetChildDepartment(curDepartment);
                deps.ForEach(itemdep =>
                {
                    if (itemdep == null)
                    {
                        return;
                    }
                    // isInherited is shared by all the lambdas, so it is reset to false for each
                    // item before being decided.
                    isInherited = false;
                    if (dicDeptSalaryStructure.ContainsKey(itemdep.dept_code))
                    {
                        itemdep.salaryStructures = dicDeptSalaryStructure[itemdep.dept_code];
                    }
                    else
                    {
                        isInherited = true;
                        itemdep.salaryStructures =
                            GetSalaryStructureInherited(itemdep);
                    }
                    loadList.Add(new SalaryStructureDetail()
                    {
                        Inherited = isInherited,
                        Data = itemdep
                    });
                });
                //加载部门员工
                List<Employee> emps = employeeBLL.GetMainFields(string.Format("where e.department.id={0}", curDepartment.id));
                // Employees are looked up by department id, while the structure dictionary above
                // is keyed by dept_code.
                if (emps != null)
                {
                    emps.ForEach(itememp =>
                    {
                        if (itememp == null)
                        {
                            return;
                        }
                        isInherited = false;
                        //查询员工工资结构
                        List<SalaryStructure> empSalaryStructures = new SalaryStructureBLL().GetSalaryStructuresByEmpPin(itememp.emp_pin);
                        // An employee counts as inheriting only when the per-PIN query returns
                        // null or an empty list.
                        if (empSalaryStructures == null || empSalaryStructures.Count == 0)
                        {
                            isInherited = true;
                            itememp.salaryStructures = GetSalaryStructureInherited(itememp);
                        }
                        else
                        {
                            itememp.salaryStructures = empSalaryStructures;
                        }
                        loadList.Add(new SalaryStructureDetail()
                        {
                            Inherited = isInherited,
                            Data = itememp
                        });
                    }
                    );
                }
                //加载下级部门员工
                deps.ForEach(delegate(Department itemdep)
                {
                    if (itemdep == null)
                    {
                        return;
                    }
                    // Employees of each descendant department are added after the selected
                    // department's own employees, in the same order as the descendants list.
                    List<Employee> subemps = employeeBLL.GetMainFields(string.Format("where e.department.id={0}", itemdep.id));
                    if (subemps != null)
                    {
                        subemps.ForEach(itememp =>
                        {
                            if (itememp == null)
                            {
                                return;
                            }
                            isInherited = false;
                            //查询员工工资结构
                            List<SalaryStructure> empSalaryStructures = new SalaryStructureBLL().GetSalaryStructuresByEmpPin(itememp.emp_pin);
                            if (empSalaryStructures == null || empSalaryStructures.Count == 0)
                            {
                                isInherited = true;
                                itememp.salaryStructures = GetSalaryStructureInherited(itememp);
                            }
                            else
                            {
                                itememp.salaryStructures = empSalaryStructures;
                            }
                            loadList.Add(new SalaryStructureDetail()
                            {
                                Inherited = isInherited,
                                Data = itememp
                            });
                        }
                        );
                    }
                }
                );
            }
            else if (selectedObj is Employee)
            {
                // An employee selection loads just that one employee, with no department rows.
                Employee emp = selectedObj as Employee;
                isInherited = false;

                List<SalaryStructure> empSalaryStructures = new SalaryStructureBLL().GetSalaryStructuresByEmpPin(emp.emp_pin);
                if (empSalaryStructures == null || empSalaryStructures.Count == 0)
                {
                    isInherited = true;
                    emp.salaryStructures = GetSalaryStructureInherited(emp);
                }
                else
                {
                    emp.salaryStructures = empSalaryStructures;
                }
                loadList.Add(new SalaryStructureDetail()
                {
                    Inherited = isInherited,
                    Data = emp
                });
            }

            // The grid is filled here, so every caller, including the button handlers, refreshes
            // the view just by calling this method.
            UpdateGridInformation(loadList);
          
            return loadList;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (selectedObj != null)
            {
                FrmSalaryStructurePopUp frmSS = new FrmSalaryStructurePopUp();
                // A new empty list is assigned before the dialog opens, so the dialog receives the
                // entity with no existing setup. The Edit path passes exactly one.
                selectedObj.salaryStructures = new List<SalaryStructure>();

                // The saved data is reread only when the dialog returns OK. Cancel leaves the
                // cached dictionaries and the grid unchanged.
                if (frmSS.ShowDialog(selectedObj) == DialogResult.OK)
                {
                    LoadDeptSalaryStructure();
                    selectedModel = LoadObject(selectedObj);
                }
            }
        }

        /// <summary>
        /// Only the first selected row is edited. Rows without a colSID, which are the placeholder
        /// rows, are ignored without any message.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            int[] indexes = gvSalaryStructure.GetSelectedRows();
            if (selectedObj != null && indexes != null && (indexes.Length > 0))
            {
                DataRow curSalaryrow = gvSalaryStructure.GetDataRow(indexes[0]);
                if (curSalaryrow != null && curSalaryrow["colSID"] != null && !(curSalaryrow["colSID"] is DBNull))
                {
                    if (Convert.ToBoolean(curSalaryrow["Inherited"]))
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("MsgCannotEditInheritedData",
                            "Inherited Data Cannot Be Edited"));
                        return;
                    }
                    // The full structure with its formulas is loaded by id and passed to the
                    // dialog as a single-item list.
                    selectedObj.salaryStructures =
                        new List<SalaryStructure>() { new SalaryStructureBLL().GetSalaryStructureWithFormulas((int)curSalaryrow["colSID"]) };
                    FrmSalaryStructurePopUp frmSSEdit = new FrmSalaryStructurePopUp();

                    if (frmSSEdit.ShowDialog(selectedObj) == DialogResult.OK)
                    {
                        LoadDeptSalaryStructure();
                        selectedModel = LoadObject(selectedObj);
                    }
                }
            }
        }

        /// <summary>
        /// Only the foreground color changes. Inherited rows are gray, and other rows get back the
        /// default color captured from the first drawn cell.
        /// </summary>
        private void gvSalaryStructure_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (fontNormalColor == Color.White)
            {
                fontNormalColor = e.Appearance.ForeColor;
            }
            if (backNormalColor == Color.Black)
            {
                backNormalColor = e.Appearance.BackColor;
            }
            // Bails out unless the view is bound to a DataView over a non-empty table, which is
            // the case only after UpdateGridInformation has run.
            DataView _dataView = (sender as GridView).DataSource as DataView;
            DataTable _table = _dataView == null ? null : _dataView.Table;
            if (_table == null || _table.Rows.Count == 0)
            {
                return;
            }
            if (e.RowHandle < 0 || e.RowHandle >= _table.Rows.Count)
            {
                return;
            }
            // The grid row handle is turned into a data-source index, so the right DataRow is read
            // even if the view order differs from the table order.
            DataRow dr = _table.Rows[(sender as GridView).GetDataSourceRowIndex(e.RowHandle)];
            if (dr == null)
            {
                return;
            }
            if (Convert.ToBoolean(dr["Inherited"]))
            {
                e.Appearance.ForeColor = Color.Gray;
            }
            else
            {
                e.Appearance.ForeColor = fontNormalColor;
            }
        }

        /// <summary>
        /// Uses the same row checks as Edit. It deletes the stored structure, writes a log entry,
        /// shows a confirmation and then reloads both the cache and the grid.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int[] indexes = gvSalaryStructure.GetSelectedRows();
            if (selectedObj != null && indexes != null && (indexes.Length > 0))
            {
                DataRow curSalaryrow = gvSalaryStructure.GetDataRow(indexes[0]);
                if (curSalaryrow != null && curSalaryrow["colSID"] != null && !(curSalaryrow["colSID"] is DBNull))
                {
                    if (Convert.ToBoolean(curSalaryrow["Inherited"]))
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("MsgCannotDeleteInheritedData",
                            "Inherited Data Cannot Be Deleted"));
                        return;
                    }
                    // The structure is fetched again by id so the delete call gets a full
                    // SalaryStructure instead of grid values.
                    SalaryStructure curSS = new SalaryStructureBLL().GetSalaryStructure((int)curSalaryrow["colSID"]);
                    new SalaryStructureBLL().DeleteSalaryStructure(curSS);
                    LogBLL.CreateLog("SalaryStructure", "Delete", crm.GetString("logDeleteSalaryStructure", ""));
                    XtraMessageBoxHelper.Information(crm.GetString("msgSucceedToDelete", ""));
                    LoadDeptSalaryStructure();
                    selectedModel = LoadObject(selectedObj);
                }
            }
        }

        /// <summary>
        /// Releases the designer container, which owns the image collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Lays out the toolbar with Add, Edit and Delete docked left in the right split panel
        /// above the grid, with image indexes 0, 2 and 3. The grid itself is read-only, with
        /// sorting, filtering, grouping and column moves turned off. The fixed grid columns use
        /// their own Name as FieldName, which is the key that LoadDinamycGridColumns gives their
        /// DataTable columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryStructureModule));
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.panDelete = new System.Windows.Forms.Panel();
            this.panCDelete = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.LabelControl();
            this.panEdit = new System.Windows.Forms.Panel();
            this.panCEdit = new DevExpress.XtraEditors.PanelControl();
            this.btnEdit = new DevExpress.XtraEditors.LabelControl();
            this.panAdd = new System.Windows.Forms.Panel();
            this.panCAdd = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.LabelControl();
            this.colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvSalaryStructure = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeptName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEffectiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBasicSalary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCMain = new DevExpress.XtraGrid.GridControl();
            this.splitControlMain = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.pnlFunction.SuspendLayout();
            this.panDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCDelete)).BeginInit();
            this.panCDelete.SuspendLayout();
            this.panEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCEdit)).BeginInit();
            this.panCEdit.SuspendLayout();
            this.panAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCAdd)).BeginInit();
            this.panCAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitControlMain)).BeginInit();
            this.splitControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "barAdd_16.png");
            this.imageCollection2.Images.SetKeyName(1, "barModifyPunch_16.png");
            this.imageCollection2.Images.SetKeyName(2, "barBatchUpdate_16.png");
            this.imageCollection2.Images.SetKeyName(3, "barDelete_16.png");
            this.imageCollection2.Images.SetKeyName(4, "barImport_16.png");
            this.imageCollection2.Images.SetKeyName(5, "barExport_16.png");
            // 
            // pnlFunction
            // 
            this.pnlFunction.BackColor = System.Drawing.Color.Transparent;
            this.pnlFunction.Controls.Add(this.panDelete);
            this.pnlFunction.Controls.Add(this.panEdit);
            this.pnlFunction.Controls.Add(this.panAdd);
            this.pnlFunction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunction.Location = new System.Drawing.Point(0, 0);
            this.pnlFunction.Name = "pnlFunction";
            this.pnlFunction.Size = new System.Drawing.Size(703, 42);
            this.pnlFunction.TabIndex = 1;
            // 
            // panDelete
            // 
            this.panDelete.AutoSize = true;
            this.panDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panDelete.Controls.Add(this.panCDelete);
            this.panDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.panDelete.Location = new System.Drawing.Point(121, 0);
            this.panDelete.Name = "panDelete";
            this.panDelete.Size = new System.Drawing.Size(75, 42);
            this.panDelete.TabIndex = 52;
            // 
            // panCDelete
            // 
            this.panCDelete.Appearance.BackColor = System.Drawing.Color.White;
            this.panCDelete.Appearance.Options.UseBackColor = true;
            this.panCDelete.AutoSize = true;
            this.panCDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panCDelete.Controls.Add(this.btnDelete);
            this.panCDelete.Location = new System.Drawing.Point(3, 6);
            this.panCDelete.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panCDelete.LookAndFeel.UseWindowsXPTheme = true;
            this.panCDelete.Name = "panCDelete";
            this.panCDelete.Size = new System.Drawing.Size(69, 26);
            this.panCDelete.TabIndex = 0;
            this.panCDelete.UseDisabledStatePainter = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.ImageIndex = 3;
            this.btnDelete.Appearance.ImageList = this.imageCollection2;
            this.btnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDelete.Location = new System.Drawing.Point(2, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(1, 1, 7, 1);
            this.btnDelete.Size = new System.Drawing.Size(65, 22);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panEdit
            // 
            this.panEdit.AutoSize = true;
            this.panEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panEdit.Controls.Add(this.panCEdit);
            this.panEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.panEdit.Location = new System.Drawing.Point(61, 0);
            this.panEdit.Name = "panEdit";
            this.panEdit.Size = new System.Drawing.Size(60, 42);
            this.panEdit.TabIndex = 51;
            // 
            // panCEdit
            // 
            this.panCEdit.Appearance.BackColor = System.Drawing.Color.White;
            this.panCEdit.Appearance.Options.UseBackColor = true;
            this.panCEdit.AutoSize = true;
            this.panCEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panCEdit.Controls.Add(this.btnEdit);
            this.panCEdit.Location = new System.Drawing.Point(3, 6);
            this.panCEdit.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panCEdit.LookAndFeel.UseWindowsXPTheme = true;
            this.panCEdit.Name = "panCEdit";
            this.panCEdit.Size = new System.Drawing.Size(54, 26);
            this.panCEdit.TabIndex = 0;
            this.panCEdit.UseDisabledStatePainter = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.BackColor = System.Drawing.Color.White;
            this.btnEdit.Appearance.ImageIndex = 2;
            this.btnEdit.Appearance.ImageList = this.imageCollection2;
            this.btnEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEdit.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnEdit.Location = new System.Drawing.Point(2, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(1, 1, 7, 1);
            this.btnEdit.Size = new System.Drawing.Size(50, 22);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // panAdd
            // 
            this.panAdd.AutoSize = true;
            this.panAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panAdd.Controls.Add(this.panCAdd);
            this.panAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.panAdd.Location = new System.Drawing.Point(0, 0);
            this.panAdd.Name = "panAdd";
            this.panAdd.Size = new System.Drawing.Size(61, 42);
            this.panAdd.TabIndex = 50;
            // 
            // panCAdd
            // 
            this.panCAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.panCAdd.Appearance.Options.UseBackColor = true;
            this.panCAdd.AutoSize = true;
            this.panCAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panCAdd.Controls.Add(this.btnAdd);
            this.panCAdd.Location = new System.Drawing.Point(3, 6);
            this.panCAdd.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panCAdd.LookAndFeel.UseWindowsXPTheme = true;
            this.panCAdd.Name = "panCAdd";
            this.panCAdd.Size = new System.Drawing.Size(55, 26);
            this.panCAdd.TabIndex = 0;
            this.panCAdd.UseDisabledStatePainter = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAdd.Appearance.ImageIndex = 0;
            this.btnAdd.Appearance.ImageList = this.imageCollection2;
            this.btnAdd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAdd.Location = new System.Drawing.Point(2, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(1, 1, 7, 1);
            this.btnAdd.Size = new System.Drawing.Size(51, 22);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // colEmpName
            // 
            this.colEmpName.Caption = "Name";
            this.colEmpName.FieldName = "colEmpName";
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.Visible = true;
            this.colEmpName.VisibleIndex = 2;
            // 
            // colPin
            // 
            this.colPin.Caption = "PIN";
            this.colPin.FieldName = "colPin";
            this.colPin.Name = "colPin";
            this.colPin.Visible = true;
            this.colPin.VisibleIndex = 1;
            // 
            // gvSalaryStructure
            // 
            this.gvSalaryStructure.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gvSalaryStructure.Appearance.Empty.Options.UseBackColor = true;
            this.gvSalaryStructure.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gvSalaryStructure.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvSalaryStructure.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gvSalaryStructure.Appearance.Row.Options.UseBackColor = true;
            this.gvSalaryStructure.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeptName,
            this.colPin,
            this.colEmpName,
            this.colEffectiveDate,
            this.colBasicSalary});
            this.gvSalaryStructure.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvSalaryStructure.GridControl = this.gridCMain;
            this.gvSalaryStructure.Name = "gvSalaryStructure";
            this.gvSalaryStructure.OptionsBehavior.Editable = false;
            this.gvSalaryStructure.OptionsCustomization.AllowColumnMoving = false;
            this.gvSalaryStructure.OptionsCustomization.AllowFilter = false;
            this.gvSalaryStructure.OptionsCustomization.AllowGroup = false;
            this.gvSalaryStructure.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvSalaryStructure.OptionsCustomization.AllowSort = false;
            this.gvSalaryStructure.OptionsMenu.EnableColumnMenu = false;
            this.gvSalaryStructure.OptionsMenu.EnableFooterMenu = false;
            this.gvSalaryStructure.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvSalaryStructure.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gvSalaryStructure.OptionsView.ColumnAutoWidth = false;
            this.gvSalaryStructure.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvSalaryStructure.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvSalaryStructure.OptionsView.ShowGroupPanel = false;
            this.gvSalaryStructure.OptionsView.ShowIndicator = false;
            this.gvSalaryStructure.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvSalaryStructure_CustomDrawCell);
            // 
            // colDeptName
            // 
            this.colDeptName.Caption = "Department Name";
            this.colDeptName.Name = "colDeptName";
            this.colDeptName.Visible = true;
            this.colDeptName.VisibleIndex = 0;
            // 
            // colEffectiveDate
            // 
            this.colEffectiveDate.Caption = "Effective Date";
            this.colEffectiveDate.Name = "colEffectiveDate";
            this.colEffectiveDate.OptionsColumn.AllowEdit = false;
            this.colEffectiveDate.OptionsColumn.ReadOnly = true;
            this.colEffectiveDate.Visible = true;
            this.colEffectiveDate.VisibleIndex = 3;
            // 
            // colBasicSalary
            // 
            this.colBasicSalary.Caption = "Basic Salary";
            this.colBasicSalary.DisplayFormat.FormatString = "#0.##";
            this.colBasicSalary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBasicSalary.FieldName = "colBasicSalary";
            this.colBasicSalary.Name = "colBasicSalary";
            this.colBasicSalary.Visible = true;
            this.colBasicSalary.VisibleIndex = 4;
            // 
            // gridCMain
            // 
            this.gridCMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridCMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCMain.Location = new System.Drawing.Point(0, 42);
            this.gridCMain.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.gridCMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCMain.MainView = this.gvSalaryStructure;
            this.gridCMain.Name = "gridCMain";
            this.gridCMain.Size = new System.Drawing.Size(703, 428);
            this.gridCMain.TabIndex = 0;
            this.gridCMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalaryStructure});
            // 
            // splitControlMain
            // 
            this.splitControlMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.splitControlMain.Appearance.Options.UseBackColor = true;
            this.splitControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitControlMain.Location = new System.Drawing.Point(0, 0);
            this.splitControlMain.Name = "splitControlMain";
            this.splitControlMain.Panel1.MinSize = 220;
            this.splitControlMain.Panel1.Text = "Panel1";
            this.splitControlMain.Panel2.Controls.Add(this.gridCMain);
            this.splitControlMain.Panel2.Controls.Add(this.pnlFunction);
            this.splitControlMain.Panel2.Text = "Panel2";
            this.splitControlMain.Size = new System.Drawing.Size(928, 470);
            this.splitControlMain.SplitterPosition = 220;
            this.splitControlMain.TabIndex = 1;
            this.splitControlMain.Text = "splitContainerControl1";
            // 
            // SalaryStructureModule
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitControlMain);
            this.Name = "SalaryStructureModule";
            this.Size = new System.Drawing.Size(928, 470);
            this.Load += new System.EventHandler(this.SalaryStructureModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.pnlFunction.ResumeLayout(false);
            this.pnlFunction.PerformLayout();
            this.panDelete.ResumeLayout(false);
            this.panDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCDelete)).EndInit();
            this.panCDelete.ResumeLayout(false);
            this.panCDelete.PerformLayout();
            this.panEdit.ResumeLayout(false);
            this.panEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCEdit)).EndInit();
            this.panCEdit.ResumeLayout(false);
            this.panCEdit.PerformLayout();
            this.panAdd.ResumeLayout(false);
            this.panAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCAdd)).EndInit();
            this.panCAdd.ResumeLayout(false);
            this.panCAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitControlMain)).EndInit();
            this.splitControlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
