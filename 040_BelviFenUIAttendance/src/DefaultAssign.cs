/*
 * Windows Forms dialog that assigns a shift to picked employees or departments over a date range,
 * and lists, edits and deletes existing assignments in two grids. One tab filters by the shifts
 * checked in a left grid, the other by the departments and employees checked in a tree. Each
 * filter change runs a loader that queries all departments, employees and both assignment tables
 * on a pool thread, merges them with AssignDetail.Combine, filters, and rebinds its grid through
 * Invoke. Each row's Save and Delete links write one record back, and shared grid handlers gray
 * read-only rows and flag edited rows as saveable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;
using BelviFen.Entities;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.LorriNo;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.UI.Base;
using BelviFen.UI.HR;


namespace BelviFen.UI.Attendance
{
    public class DefaultAssign : FrmBase
    {
        /// <summary>
        /// Shift taken from the combo box when an assign button is clicked; if the combo has no
        /// selection it keeps its earlier value, which starts as null.
        /// </summary>
        private Shift aselectedShift;
        private int filterBy = 0;//按班次，部门或员工选择
        /// <summary>
        /// The picker dialogs are kept between clicks and only rebuilt once disposed, so the
        /// previous picker instance is reused.
        /// </summary>
        private EmployeeSelectForm employeeSelectForm;
        private DepartmentSelectForm dSelectForm;
        /// <summary>
        /// The three v-lists are the filters for the two detail grids: the shift list feeds
        /// LoadBySelectedShifts, and the department and employee lists feed
        /// LoadBySelectedEmployees.
        /// </summary>
        private List<Employee> vselectedEmployees = new List<Employee>();
        private List<Department> vselectedDepartments = new List<Department>();
        private List<Shift> vselectedShifts = new List<Shift>();

        /// <summary>
        /// ID lists returned by the last picker dialog; they are passed back into the next
        /// ShowDialog call and replaced by its result.
        /// </summary>
        private List<int> aselectedEmployees = new List<int>();
        private List<int> aselectedDepartments = new List<int>();
        /// <summary>
        /// Bound to both the combo box and the shift grid, so the Checked flag on each item is the
        /// single source of which shifts are selected.
        /// </summary>
        private List<Shift> shifts = new List<Shift>();
        ShiftBLL shiftBLL = new ShiftBLL();
        EmployeeShiftBLL employeeShiftBLL = new EmployeeShiftBLL();
        DepartmentShiftBLL departmentShiftBll = new DepartmentShiftBLL();
        DepartmentBLL departmentBll = new DepartmentBLL();
        EmployeeBLL employeeBll = new EmployeeBLL();
        private TreeListModule treeEmployees = new TreeListModule();

        //初始化表格
        private List<AssignDetail> dtByShift = new List<AssignDetail>();
        private List<AssignDetail> dtByEmployee = new List<AssignDetail>();
        /// <summary>
        /// Load counters, each incremented on the UI thread per call; a background run captures the
        /// value and applies its result only if the counter is still equal when its Invoke runs.
        /// </summary>
        private int shiftLoadVersion = 0;
        private int employeeLoadVersion = 0;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlView;
        private System.Windows.Forms.Panel pnlOperateArea;

        private System.Windows.Forms.Panel grpView;
        private DevExpress.XtraTab.XtraTabControl tabView;
        private DevExpress.XtraTab.XtraTabPage tpByShift;
        private System.Windows.Forms.Panel pnlRulesOT;
        private DevExpress.XtraTab.XtraTabPage tpByDepartmentAndEmployee;
        private System.Windows.Forms.Panel pnlRulesHoliday;
        private DevExpress.XtraEditors.LabelControl labShifts;
        private LorriNo.SimpleButton btnSelectEmployees;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.LabelControl lblEnd;
        private DevExpress.XtraEditors.LabelControl lblStart;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private LorriNo.SimpleButton btnSelectDepartments;
        private DevExpress.XtraEditors.PanelControl panAssignDetailsByShift;
        private DevExpress.XtraEditors.PanelControl panLeftListShift;
        private DevExpress.XtraEditors.LabelControl labAssignDetailsByShift;
        private DevExpress.XtraEditors.LabelControl labShiftList;
        private DevExpress.XtraEditors.LabelControl labAssignDetailsByEmployee;
        private DevExpress.XtraEditors.LabelControl labLeftListEmployee;
        private DevExpress.XtraEditors.PanelControl panAssignDetailsByEmployee;
        private DevExpress.XtraEditors.PanelControl panLeftListEmployee;

        private System.Windows.Forms.ComboBox comShifts;
        private DevExpress.XtraGrid.GridControl gridShiftList;
        private DevExpress.XtraGrid.Columns.GridColumn ColCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ItemCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn ColShiftName;
        private GridView gridViewShift;
        private DevExpress.XtraGrid.GridControl gridAssignDetailsByShifts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignDetailsByShifts;
        private DevExpress.XtraGrid.Columns.GridColumn ColNameByShift;
        private DevExpress.XtraGrid.Columns.GridColumn ColDelByShift;
        private DevExpress.XtraGrid.Columns.GridColumn ColDepartmentByShift;
        private DevExpress.XtraGrid.Columns.GridColumn ColFromByShift;
        private DevExpress.XtraGrid.Columns.GridColumn ColToByShift;
        private DevExpress.XtraGrid.Columns.GridColumn ColSaveByShift;
        private DevExpress.XtraGrid.Columns.GridColumn ColShiftByShift;
        private RepositoryItemHyperLinkEdit ItemSaveByShift;
        private RepositoryItemHyperLinkEdit ItemDelByShift;
        private DevExpress.XtraGrid.GridControl gridAssignDetailsByEmployees;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignDetailsByEmployees;
        private DevExpress.XtraGrid.Columns.GridColumn ColShiftByEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn ColDepartmentByEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn ColNameByEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn ColFromByEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn ColToByEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn ColSaveByEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn ColDelByEmployee;
        private RepositoryItemHyperLinkEdit ItemSaveByEmployee;
        private RepositoryItemHyperLinkEdit ItemDelByEmployee;

        /// <summary>
        /// Hosts the employee tree in the left panel of the second tab with check boxes, and
        /// reloads that tab whenever its checked nodes change.
        /// </summary>
        public DefaultAssign()
        {
            InitializeComponent();
            treeEmployees.Parent = panLeftListEmployee;
            treeEmployees.Dock = DockStyle.Fill;
            treeEmployees.ShowSearchBox = false;
            treeEmployees.ShowCheckBoxes = true;
            treeEmployees.TreeView.CheckedNodesChanged += TreeView_CheckedNodesChanged;
        }

        /// <summary>
        /// Replaces both filter lists with the tree's current checks, so departments or employees
        /// preloaded by a constructor are dropped at the first check change.
        /// </summary>
        private void TreeView_CheckedNodesChanged(object sender, EventArgs e)
        {
            vselectedDepartments = treeEmployees.CheckedDepartment;
            vselectedEmployees = treeEmployees.CheckedEmps;
            LoadBySelectedEmployees();
        }

        /// <summary>
        /// Preloads one employee as a filter for the employee tab; a null employee or one with id 0
        /// or less is ignored, but filterBy is still set.
        /// </summary>
        public DefaultAssign(Employee employee)
            : this()
        {
            if (employee != null && employee.id > 0)
            {
                vselectedEmployees.Add(employee);
            }
            filterBy = 1;
        }

        /// <summary>
        /// Same preloading as the employee constructor, for a dialog instance that is shown again;
        /// each call appends to the list, so repeated calls with the same employee add it again.
        /// </summary>
        public DialogResult ShowDialog(Employee employee)
        {
            if (employee != null && employee.id > 0)
            {
                vselectedEmployees.Add(employee);
            }
            filterBy = 1;
            return ShowDialog();
        }

        /// <summary>
        /// Preloads one department as a filter for the employee tab, skipping null or non-positive
        /// ids.
        /// </summary>
        public DefaultAssign(Department department) : this()
        {
            if (department != null && department.id > 0)
            {
                vselectedDepartments.Add(department);
            }
            filterBy = 1;
        }

        public DialogResult ShowDialog(Department department)
        {
            if (department != null && department.id > 0)
            {
                vselectedDepartments.Add(department);
            }
            filterBy = 1;
            return ShowDialog();
        }

        /// <summary>
        /// Preloads one shift; filterBy 0 makes DefaultAssign_Load pre-check the matching rows in
        /// the shift grid.
        /// </summary>
        public DefaultAssign(Shift shift)
            : this()
        {
            if (shift != null && shift.id > 0)
            {
                vselectedShifts.Add(shift);
            }
            filterBy = 0;
        }

        public DialogResult ShowDialog(Shift shift)
        {
            if (shift != null && shift.id > 0)
            {
                vselectedShifts.Add(shift);
            }
            filterBy = 0;
            return ShowDialog();
        }

        /// <summary>
        /// Order matters: Checked flags are set on the loaded shifts before LoadShift binds them,
        /// so the grid shows them checked, and both loaders run last so they see the preloaded
        /// filters.
        /// </summary>
        private void DefaultAssign_Load(object sender, EventArgs e)
        {
            LoadText();
            // Both pickers start on today, giving a one-day range until the user changes them.
            dtEndDate.DateTime = dtStartDate.DateTime = DateTime.Now.Date;
            shifts = shiftBLL.GetAllShiftWithDetails();
            // A null result becomes an empty list so the bindings and the Checked search below
            // still work.
            shifts = shifts ?? new List<Shift>();
            if (filterBy == 0 && vselectedShifts != null && vselectedShifts.Count > 0)
            {
                // Matching is by id because the preloaded shift objects are not the ones just
                // loaded; every loaded shift is set or cleared, so a shift preloaded twice is
                // still just checked.
                shifts.ForEach(itemshift =>
                {
                    if (vselectedShifts.FindIndex(itemtmp => itemshift.id == itemtmp.id) >= 0)
                    {
                        itemshift.Checked = true;
                    }
                    else
                    {
                        itemshift.Checked = false;
                    }
                });
            }
            LoadShift();
            treeEmployees.generateTreeList(true, true, (Zone)null);
            LoadBySelectedShifts();
            LoadBySelectedEmployees();

        }

        /// <summary>
        /// Texts come from crm by key, with the English second argument used as the fallback.
        /// </summary>
        private void LoadText()
        {
            this.FormCaption = crm.GetString("DefaultAssign", "Assign Default Shift");
            btnSelectDepartments.Text = crm.GetString("btnSelectDepartments.Text", "Assign To Departments");
            btnSelectEmployees.Text = crm.GetString("btnSelectEmployees.Text", "Assign To Employees");
        }

        /// <summary>
        /// ValueMember and DisplayMember are set before DataSource so the combo binds with them;
        /// the same list instance backs the grid, so checks in the grid and the combo's items are
        /// the same objects.
        /// </summary>
        private void LoadShift()
        {
            comShifts.ValueMember = "id";
            comShifts.DisplayMember = "shift_name";
            comShifts.DataSource = shifts;
            gridShiftList.DataSource = shifts;
        }

        /// <summary>
        /// Creates one employee assignment per picked employee for the combo's shift and the picked
        /// date range, then reloads both grids because a new record can match either filter.
        /// </summary>
        private void btnSelectEmployees_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so equal start and end days pass and give a
            // one-day range.
            if (dtStartDate.DateTime.Date > dtEndDate.DateTime.Date)
            {
                XtraMessageBoxHelper.Error(crm.GetString("HintStartDateBeforeEnd", "End Date must after Start Date"));
                return;
            }
            if (comShifts.SelectedItem != null)
            {
                aselectedShift = comShifts.SelectedItem as Shift;
            }
            if (employeeSelectForm == null || employeeSelectForm.IsDisposed || employeeSelectForm.Disposing)
            {
                employeeSelectForm = new EmployeeSelectForm();
            }
            // The earlier ID list is passed in, and a Cancel or other non-OK result leaves it
            // unchanged and creates nothing.
            if (employeeSelectForm.ShowDialog(aselectedEmployees) == DialogResult.OK)
            {
                aselectedEmployees = employeeSelectForm.GetSelectedEmployeeID();
                if (aselectedEmployees != null)
                {
                    aselectedEmployees.ForEach(itememp =>
                    {
                        // Each ID is fetched separately, so N picked employees cost N lookups plus
                        // N create calls.
                        Employee vEmp = employeeBll.GetEmployeeByID(itememp);
                        // The end is pushed to the last second of the chosen day: an end day D
                        // becomes D plus one day minus one second, that is D 23:59:59, so the
                        // whole end day is covered.
                        employeeShiftBLL.CreateEmployeeShift(new EmployeeShift
                        {
                            startDate = dtStartDate.DateTime.Date,
                            endDate = dtEndDate.DateTime.Date.AddDays(1).AddSeconds(-1),
                            modifyDate = DateTime.Now,
                            shift = aselectedShift,
                            employee = vEmp
                        });
                    });
                    LoadBySelectedShifts();
                    LoadBySelectedEmployees();
                }
            }
        }

        /// <summary>
        /// Department counterpart of the employee button: same date check, same reuse of the
        /// picker, one DepartmentShift per picked ID with the same day-end rule, then both grids
        /// reload.
        /// </summary>
        private void btnSelectDepartments_Click(object sender, EventArgs e)
        {
            if (dtStartDate.DateTime.Date > dtEndDate.DateTime.Date)
            {
                XtraMessageBoxHelper.Error(crm.GetString("HintStartDateBeforeEnd", "End Date must after Start Date"));
                return;
            }
            if (comShifts.SelectedItem != null)
            {
                aselectedShift = comShifts.SelectedItem as Shift;
            }
            if (dSelectForm == null || dSelectForm.IsDisposed || dSelectForm.Disposing)
            {
                dSelectForm = new DepartmentSelectForm();
            }
            if (dSelectForm.ShowDialog(aselectedDepartments) == DialogResult.OK)
            {
                aselectedDepartments = dSelectForm.GetSelectedDepartmentsID();
                if (aselectedDepartments != null)
                {
                    aselectedDepartments.ForEach(itemdp =>
                    {
                        Department vDepartment = departmentBll.GetDepartmentByID(itemdp);
                        departmentShiftBll.Create(new DepartmentShift
                            {
                                startDate = dtStartDate.DateTime.Date,
                                endDate = dtEndDate.DateTime.Date.AddDays(1).AddSeconds(-1),
                                modifyDate = DateTime.Now,
                                shift = aselectedShift,
                                department = vDepartment
                            }
                            );
                    });
                    LoadBySelectedShifts();
                    LoadBySelectedEmployees();
                }
            }
        }

        /// <summary>
        /// Called while row indicators are drawn; it selects each row whose shift is Checked, which
        /// brings the check-box selector in line with flags set before binding, such as preloaded
        /// shifts.
        /// </summary>
        private void gridViewShift_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            var ds = gridViewShift.DataSource as List<Shift>;
            // The bound list is read directly, and rows outside its range or without a list are
            // skipped.
            if (ds != null && ds.Count > 0 && e.RowHandle >= 0 && e.RowHandle < ds.Count)
            {
                var row = ds[gridViewShift.GetDataSourceRowIndex(e.RowHandle)];
                if (row != null)
                {
                    if (row.Checked)
                    {
                        gridViewShift.SelectRow(e.RowHandle);
                    }
                }
            }

        }

        /// <summary>
        /// Shared pattern with LoadBySelectedEmployees: every call queries all four tables in full,
        /// then filters in memory.
        /// </summary>
        private void LoadBySelectedShifts()
        {
            // The queries run on a pool thread so the form stays responsive. The grid may only be
            // touched through Invoke on the UI thread. If the selection changes again before this
            // finishes, only the latest run updates dtByShift.
            int version = ++shiftLoadVersion;
            System.Threading.ThreadPool.QueueUserWorkItem((obj) =>
            {
                List<AssignDetail> result;
                if (vselectedShifts != null && vselectedShifts.Count > 0)
                {
                    List<Department> dlDepartments = departmentBll.GetAllDepartment();
                    List<Employee> dlEmployees = employeeBll.GetAllEmployee(true);
                    List<DepartmentShift> dlDepartShifts = departmentShiftBll.GetAll();
                    List<EmployeeShift> dlEmpShifts = employeeShiftBLL.GetAll();
                    var dlAllShifts = AssignDetail.Combine(dlDepartments, dlDepartShifts, dlEmployees, dlEmpShifts);
                    // Keeps a row when its shift id equals the id of any checked shift; with
                    // shifts 1 and 3 checked, rows for shift 2 are dropped.
                    result = dlAllShifts.FindAll(item => vselectedShifts.FindAll(itemShift =>
                                                                                           item.shift.id == itemShift.id
                        ).Count > 0);
                }
                else
                {
                    // With no shift checked, an empty list is used and the grid is still rebound, so
                    // it shows no rows.
                    result = new List<AssignDetail>();
                }
                if (this != null)
                {
                    if (!this.IsDisposed && !this.Disposing)
                    {
                        try
                        {
                            // Column field names are set inside the Invoke on every run, before
                            // the version check, so even a discarded run rebinds them.
                            this.Invoke(new EventHandler((object oo, EventArgs ee) =>
                            {
                                //Deal with GridControl
                                ColShiftByShift.FieldName = "shift.shift_name";
                                ColDepartmentByShift.FieldName = "department.dept_name";
                                ColNameByShift.FieldName = "employee.emp_Name";
                                ColFromByShift.FieldName = "startDate";
                                ColToByShift.FieldName = "endDate";
                                ColSaveByShift.FieldName = "canSave";
                                ColDelByShift.FieldName = "readOnly";

                                if (version != shiftLoadVersion)
                                {
                                    return;
                                }
                                dtByShift = result;
                                gridAssignDetailsByShifts.DataSource = dtByShift;
                                // Column widths are refit after each rebind because
                                // ColumnAutoWidth is off for this view.
                                gridViewAssignDetailsByShifts.BestFitColumns();
                            }));
                        }
                        catch
                        {
                        }
                    }
                }
            });
        }

        //选择班次
        private void gridViewShift_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Rebuilds the filter from the Checked flags of all shifts rather than from the
            // changed row, so the list always matches the grid.
            vselectedShifts = shifts.FindAll(item => item.Checked);
            LoadBySelectedShifts();
        }
        #region 选择班次

        /// <summary>
        /// Turns a check-box row selection into the row's Checked value; that SetRowCellValue
        /// raises gridViewShift_CellValueChanged, which rebuilds the filter and reloads.
        /// </summary>
        private void gridViewShift_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.ControllerRow >= 0)
            {
                gridViewShift.SetRowCellValue(e.ControllerRow, ColCheck, e.Action == System.ComponentModel.CollectionChangeAction.Add);
            }
        }

        private void gridViewShift_RowCellClick(object sender, RowCellClickEventArgs e)
        {

        }

        #endregion

        #region 更改选定班次的指派详细信息

        /// <summary>
        /// Writes the focused row back only when it is editable and has been flagged saveable by an
        /// edit.
        /// </summary>
        private void ItemSaveByShift_Click(object sender, EventArgs e)
        {
            AssignDetail detail = gridViewAssignDetailsByShifts.GetFocusedRow() as AssignDetail;
            if (detail == null)
            {
                return;
            }
            if (!detail.readOnly && detail.canSave)
            {
                // Department rows are saved and then the whole tab is re-queried; employee rows
                // are saved and only their canSave flag is cleared, without a query.
                if (detail.type == (int)EnumAssignType.Department)
                {
                    departmentShiftBll.Update(new DepartmentShift
                    {
                        id = detail.id,
                        startDate = detail.startDate,
                        endDate = detail.endDate ?? new DateTime(3000, 12, 31),
                        NoEndDate = !detail.endDate.HasValue ? true : false,
                        modifyDate = DateTime.Now,
                        department = detail.department,
                        shift = detail.shift
                    });
                    LoadBySelectedShifts();
                }
                else
                {
                    employeeShiftBLL.Update(new EmployeeShift
                    {
                        id = detail.id,
                        startDate = detail.startDate,
                        endDate = detail.endDate ?? new DateTime(3000, 12, 31),
                        NoEndDate = !detail.endDate.HasValue ? true : false,
                        modifyDate = DateTime.Now,
                        employee = detail.employee,
                        shift = detail.shift
                    });
                    gridViewAssignDetailsByShifts.SetRowCellValue(gridViewAssignDetailsByShifts.FocusedRowHandle, ColSaveByShift, false);
                }
            }
        }

        /// <summary>
        /// Deletes the focused record if it is not read-only; read-only rows get an information
        /// message instead.
        /// </summary>
        private void ItemDelByShift_Click(object sender, EventArgs e)
        {
            AssignDetail detail = gridViewAssignDetailsByShifts.GetFocusedRow() as AssignDetail;

            if (detail == null)
            {
                return;
            }
            if (!detail.readOnly)
            {
                // Department deletions reload the tab from the tables; employee deletions remove
                // only the focused grid row, so the grid is not re-queried.
                if (detail.type == (int)EnumAssignType.Department)
                {
                    departmentShiftBll.Delete(new DepartmentShift()
                           {
                               id = detail.id,
                               startDate = detail.startDate,
                               endDate = detail.endDate ?? new DateTime(3000, 12, 31),
                               NoEndDate = !detail.endDate.HasValue ? true : false,
                               modifyDate = DateTime.Now,
                               department = detail.department,
                               shift = detail.shift
                           });
                    LoadBySelectedShifts();
                }
                else
                {
                    employeeShiftBLL.DeleteEmployeeShift(new EmployeeShift()
                            {
                                id = detail.id,
                                startDate = detail.startDate,
                                endDate = detail.endDate ?? new DateTime(3000, 12, 31),
                                NoEndDate = !detail.endDate.HasValue ? true : false,
                                modifyDate = DateTime.Now,
                                employee = detail.employee,
                                shift = detail.shift
                            });
                    int rowIndex = gridViewAssignDetailsByShifts.FocusedRowHandle;
                    // A negative handle means no data row is focused, so nothing is removed from
                    // the grid.
                    if (rowIndex >= 0)
                    {
                        gridViewAssignDetailsByShifts.DeleteRow(rowIndex);
                    }
                }
            }
            else
            {
                XtraMessageBoxHelper.Information(crm.GetString("InheritedNotAllowToBeDeleted",
                                                               "Inherited Object Is Not Allowed To Be Deleted"));
            }
        }
        #endregion

        #region 选择员工

        /// <summary>
        /// Runs the same background load as LoadBySelectedShifts, but filters on the departments
        /// and employees checked in the tree, and counts against employeeLoadVersion.
        /// </summary>
        private void LoadBySelectedEmployees()
        {
            int version = ++employeeLoadVersion;
            System.Threading.ThreadPool.QueueUserWorkItem((obj) =>
            {
                List<AssignDetail> result;
                if ((vselectedDepartments != null && vselectedDepartments.Count > 0) || (vselectedEmployees != null && vselectedEmployees.Count > 0))
                {
                    List<Department> dlDepartments = departmentBll.GetAllDepartment();
                    List<Employee> dlEmployees = employeeBll.GetAllEmployee(true);
                    List<DepartmentShift> dlDepartShifts = departmentShiftBll.GetAll();
                    List<EmployeeShift> dlEmpShifts = employeeShiftBLL.GetAll();
                    var dlAllShifts = AssignDetail.Combine(dlDepartments, dlDepartShifts, dlEmployees, dlEmpShifts);
                    // Department rows are kept when their department id is checked, all other rows
                    // when their employee id is checked; if one of the two lists is empty, rows of
                    // that kind are simply dropped.
                    result = dlAllShifts.FindAll(item =>
                    {
                        if (item.type == (int)EnumAssignType.Department)
                        {
                            return vselectedDepartments.FindAll(itemDep => item.department.id == itemDep.id).Count > 0;
                        }
                        else
                        {
                            return vselectedEmployees.FindAll(itemEmp => item.employee.id == itemEmp.id).Count > 0;
                        }
                    });
                }
                else
                {
                    result = new List<AssignDetail>();
                }
                if (this != null)
                {
                    if (!this.IsDisposed && !this.Disposing)
                    {
                        try
                        {
                            this.Invoke(new EventHandler((object oo, EventArgs ee) =>
                            {
                                //Deal with GridControl
                                ColShiftByEmployee.FieldName = "shift.shift_name";
                                ColDepartmentByEmployee.FieldName = "department.dept_name";
                                ColNameByEmployee.FieldName = "employee.emp_Name";
                                ColFromByEmployee.FieldName = "startDate";
                                ColToByEmployee.FieldName = "endDate";
                                ColSaveByEmployee.FieldName = "canSave";
                                ColDelByEmployee.FieldName = "readOnly";

                                if (version != employeeLoadVersion)
                                {
                                    return;
                                }
                                dtByEmployee = result;
                                gridAssignDetailsByEmployees.DataSource = dtByEmployee;
                                gridViewAssignDetailsByEmployees.BestFitColumns();
                            }));
                        }
                        catch { }
                    }
                }
            });
        }
        #endregion

        #region 更改选定员工的指派详细信息
        /// <summary>
        /// Same save rules as the shift tab's Save link, applied to the employee tab's focused row;
        /// a department save re-queries this tab only.
        /// </summary>
        private void ItemSaveByEmployee_Click(object sender, EventArgs e)
        {
            AssignDetail detail = gridViewAssignDetailsByEmployees.GetFocusedRow() as AssignDetail;
            if (detail == null)
            {
                return;
            }
            if (!detail.readOnly && detail.canSave)
            {
                if (detail.type == (int)EnumAssignType.Department)
                {
                    departmentShiftBll.Update(new DepartmentShift
                    {
                        id = detail.id,
                        startDate = detail.startDate,
                        endDate = detail.endDate ?? new DateTime(3000, 12, 31),
                        NoEndDate = !detail.endDate.HasValue ? true : false,
                        modifyDate = DateTime.Now,
                        department = detail.department,
                        shift = detail.shift
                    });
                    // Only this tab is reloaded, so the shift tab keeps showing the data from its
                    // last load.
                    LoadBySelectedEmployees();
                }
                else
                {
                    employeeShiftBLL.Update(new EmployeeShift
                    {
                        id = detail.id,
                        startDate = detail.startDate,
                        endDate = detail.endDate ?? new DateTime(3000, 12, 31),
                        NoEndDate = !detail.endDate.HasValue ? true : false,
                        modifyDate = DateTime.Now,
                        employee = detail.employee,
                        shift = detail.shift
                    });
                    gridViewAssignDetailsByEmployees.SetRowCellValue(gridViewAssignDetailsByEmployees.FocusedRowHandle, ColSaveByEmployee, false);
                }
            }
        }

        /// <summary>
        /// Same delete rules as the shift tab: read-only rows are refused, department rows reload
        /// this tab, employee rows are removed from the grid only.
        /// </summary>
        private void ItemDelByEmployee_Click(object sender, EventArgs e)
        {
            AssignDetail detail = gridViewAssignDetailsByEmployees.GetFocusedRow() as AssignDetail;

            if (detail == null)
            {
                return;
            }
            if (!detail.readOnly)
            {
                if (detail.type == (int)EnumAssignType.Department)
                {
                    departmentShiftBll.Delete(new DepartmentShift()
                    {
                        id = detail.id,
                        startDate = detail.startDate,
                        endDate = detail.endDate ?? new DateTime(3000, 12, 31),
                        NoEndDate = !detail.endDate.HasValue ? true : false,
                        modifyDate = DateTime.Now,
                        department = detail.department,
                        shift = detail.shift
                    });
                    LoadBySelectedEmployees();
                }
                else
                {
                    employeeShiftBLL.DeleteEmployeeShift(new EmployeeShift()
                    {
                        id = detail.id,
                        startDate = detail.startDate,
                        endDate = detail.endDate ?? new DateTime(3000, 12, 31),
                        NoEndDate = !detail.endDate.HasValue ? true : false,
                        modifyDate = DateTime.Now,
                        employee = detail.employee,
                        shift = detail.shift
                    });
                    int rowIndex = gridViewAssignDetailsByEmployees.FocusedRowHandle;
                    if (rowIndex >= 0)
                    {
                        gridViewAssignDetailsByEmployees.DeleteRow(rowIndex);
                    }
                }
            }
            else
            {
                XtraMessageBoxHelper.Information(crm.GetString("InheritedNotAllowToBeDeleted",
                                                               "Inherited Object Is Not Allowed To Be Deleted"));
            }
        }
        #endregion


        /// <summary>
        /// White and Black serve as unset markers; the first drawn cell replaces each one with the
        /// grid's own fore and back color, used later to restore rows.
        /// </summary>
        private Color fontNormalColor = Color.White;
        private Color backNormalColor = Color.Black;
        /// <summary>
        /// Shared by both detail grids. The Save column is normal only when the row is editable and
        /// saveable, other columns are gray for read-only rows, and department rows get a light
        /// green background.
        /// </summary>
        private void gridViewAssignDetails_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (fontNormalColor == Color.White)//获取背景色和前景色
            {
                fontNormalColor = e.Appearance.ForeColor;
            }
            if (backNormalColor == Color.Black)
            {
                backNormalColor = e.Appearance.BackColor;
            }
            // The row is read from the bound list by data-source index, so drawing goes by the
            // object in the list and not by the visible row order.
            var ds = ((DevExpress.XtraGrid.Views.Grid.GridView)(sender)).DataSource as List<AssignDetail>;
            if (ds == null || ds.Count == 0)
            {
                return;
            }
            if (e.RowHandle < 0 || e.RowHandle >= ds.Count)
            {
                return;
            }
            var row = ds[((DevExpress.XtraGrid.Views.Grid.GridView)(sender)).GetDataSourceRowIndex(e.RowHandle)];
            if (row == null)
            {
                return;
            }
            // Example: an editable row with canSave false shows its Save link gray while its other
            // cells keep the normal color.
            if (e.Column == ColSaveByShift || e.Column == ColSaveByEmployee)//不可更改项用灰色
            {
                if (!row.readOnly && row.canSave)
                {
                    e.Appearance.ForeColor = fontNormalColor;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
            else if (e.Column == ColDelByShift || e.Column == ColSaveByEmployee)//不可更改项用灰色
            {
                if (row.readOnly)
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
                else
                {
                    e.Appearance.ForeColor = fontNormalColor;
                }
            }
            else if (row.readOnly)
            {
                e.Appearance.ForeColor = Color.Gray;
            }
            else
            {
                e.Appearance.ForeColor = fontNormalColor;
            }
            //部门数据使用浅绿色
            if (row.type == (int)EnumAssignType.Department)
            {
                e.Appearance.BackColor = Color.LightGreen;
            }
            else
            {
                e.Appearance.BackColor = backNormalColor;
            }
        }

        /// <summary>
        /// Shared by both grids; cancelling the editor keeps read-only rows from being edited
        /// through any cell.
        /// </summary>
        private void gridViewAssignDetails_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AssignDetail detail = (sender as GridView).GetFocusedRow() as AssignDetail;
            if (detail.readOnly)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// An edit to any column other than Save and Delete sets the row's canSave flag, which
        /// enables its Save link. The nested SetRowCellValue raises this handler again for the Save
        /// column, and that case sets nothing, so it does not repeat.
        /// </summary>
        private void gridViewAssignDetails_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                GridView gridview = sender as GridView;
                // Grids are told apart by view name because one handler serves both.
                if (gridview.Name == gridViewAssignDetailsByShifts.Name)
                {
                    if (e.Column != ColSaveByShift && e.Column != ColDelByShift)
                    {
                        gridViewAssignDetailsByShifts.SetRowCellValue(e.RowHandle, ColSaveByShift, true);
                    }
                }
                else if (gridview.Name == gridViewAssignDetailsByEmployees.Name)
                {
                    if (e.Column != ColSaveByEmployee && e.Column != ColDelByEmployee)
                    {
                        gridViewAssignDetailsByEmployees.SetRowCellValue(e.RowHandle, ColSaveByEmployee, true);
                    }
                }
            }
        }


        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultAssign));
            this.btnSelectEmployees = new LorriNo.SimpleButton();
            this.pnlView = new DevExpress.XtraEditors.PanelControl();
            this.grpView = new System.Windows.Forms.Panel();
            this.tabView = new DevExpress.XtraTab.XtraTabControl();
            this.tpByShift = new DevExpress.XtraTab.XtraTabPage();
            this.pnlRulesOT = new System.Windows.Forms.Panel();
            this.panAssignDetailsByShift = new DevExpress.XtraEditors.PanelControl();
            this.gridAssignDetailsByShifts = new DevExpress.XtraGrid.GridControl();
            this.gridViewAssignDetailsByShifts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColShiftByShift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDepartmentByShift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNameByShift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColFromByShift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColToByShift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSaveByShift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemSaveByShift = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.ColDelByShift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemDelByShift = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panLeftListShift = new DevExpress.XtraEditors.PanelControl();
            this.gridShiftList = new DevExpress.XtraGrid.GridControl();
            this.gridViewShift = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemCheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ColShiftName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labAssignDetailsByShift = new DevExpress.XtraEditors.LabelControl();
            this.labShiftList = new DevExpress.XtraEditors.LabelControl();
            this.tpByDepartmentAndEmployee = new DevExpress.XtraTab.XtraTabPage();
            this.pnlRulesHoliday = new System.Windows.Forms.Panel();
            this.panAssignDetailsByEmployee = new DevExpress.XtraEditors.PanelControl();
            this.gridAssignDetailsByEmployees = new DevExpress.XtraGrid.GridControl();
            this.gridViewAssignDetailsByEmployees = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColShiftByEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDepartmentByEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNameByEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColFromByEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColToByEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSaveByEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemSaveByEmployee = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.ColDelByEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemDelByEmployee = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panLeftListEmployee = new DevExpress.XtraEditors.PanelControl();
            this.labAssignDetailsByEmployee = new DevExpress.XtraEditors.LabelControl();
            this.labLeftListEmployee = new DevExpress.XtraEditors.LabelControl();
            this.pnlOperateArea = new System.Windows.Forms.Panel();
            this.comShifts = new System.Windows.Forms.ComboBox();
            this.btnSelectDepartments = new LorriNo.SimpleButton();
            this.labShifts = new DevExpress.XtraEditors.LabelControl();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.lblEnd = new DevExpress.XtraEditors.LabelControl();
            this.lblStart = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlView)).BeginInit();
            this.pnlView.SuspendLayout();
            this.grpView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabView)).BeginInit();
            this.tabView.SuspendLayout();
            this.tpByShift.SuspendLayout();
            this.pnlRulesOT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panAssignDetailsByShift)).BeginInit();
            this.panAssignDetailsByShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssignDetailsByShifts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignDetailsByShifts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSaveByShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDelByShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftListShift)).BeginInit();
            this.panLeftListShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridShiftList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox)).BeginInit();
            this.tpByDepartmentAndEmployee.SuspendLayout();
            this.pnlRulesHoliday.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panAssignDetailsByEmployee)).BeginInit();
            this.panAssignDetailsByEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssignDetailsByEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignDetailsByEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSaveByEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDelByEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftListEmployee)).BeginInit();
            this.pnlOperateArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSelectEmployees
            // 
            this.btnSelectEmployees.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectEmployees.Appearance.Options.UseBackColor = true;
            this.btnSelectEmployees.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSelectEmployees.Location = new System.Drawing.Point(426, 42);
            this.btnSelectEmployees.Name = "btnSelectEmployees";
            this.btnSelectEmployees.Size = new System.Drawing.Size(162, 25);
            this.btnSelectEmployees.TabIndex = 53;
            this.btnSelectEmployees.Click += new System.EventHandler(this.btnSelectEmployees_Click);
            // 
            // pnlView
            // 
            this.pnlView.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlView.Appearance.Options.UseBackColor = true;
            this.pnlView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlView.Controls.Add(this.grpView);
            this.pnlView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlView.Location = new System.Drawing.Point(3, 105);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(834, 452);
            this.pnlView.TabIndex = 1;
            // 
            // grpView
            // 
            this.grpView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpView.Controls.Add(this.tabView);
            this.grpView.Location = new System.Drawing.Point(6, 6);
            this.grpView.Name = "grpView";
            this.grpView.Size = new System.Drawing.Size(819, 440);
            this.grpView.TabIndex = 2;
            // 
            // tabView
            // 
            this.tabView.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.tabView.Appearance.Options.UseBackColor = true;
            this.tabView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabView.Location = new System.Drawing.Point(0, 0);
            this.tabView.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.tabView.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.tabView.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabView.Name = "tabView";
            this.tabView.SelectedTabPage = this.tpByShift;
            this.tabView.Size = new System.Drawing.Size(819, 440);
            this.tabView.TabIndex = 1;
            this.tabView.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpByShift,
            this.tpByDepartmentAndEmployee});
            // 
            // tpByShift
            // 
            this.tpByShift.Controls.Add(this.pnlRulesOT);
            this.tpByShift.Name = "tpByShift";
            this.tpByShift.Size = new System.Drawing.Size(817, 412);
            this.tpByShift.Text = "By Shift";
            // 
            // pnlRulesOT
            // 
            this.pnlRulesOT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.pnlRulesOT.Controls.Add(this.panAssignDetailsByShift);
            this.pnlRulesOT.Controls.Add(this.panLeftListShift);
            this.pnlRulesOT.Controls.Add(this.labAssignDetailsByShift);
            this.pnlRulesOT.Controls.Add(this.labShiftList);
            this.pnlRulesOT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRulesOT.Location = new System.Drawing.Point(0, 0);
            this.pnlRulesOT.Name = "pnlRulesOT";
            this.pnlRulesOT.Size = new System.Drawing.Size(817, 412);
            this.pnlRulesOT.TabIndex = 1;
            // 
            // panAssignDetailsByShift
            // 
            this.panAssignDetailsByShift.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panAssignDetailsByShift.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panAssignDetailsByShift.Appearance.Options.UseBorderColor = true;
            this.panAssignDetailsByShift.Controls.Add(this.gridAssignDetailsByShifts);
            this.panAssignDetailsByShift.Location = new System.Drawing.Point(266, 30);
            this.panAssignDetailsByShift.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panAssignDetailsByShift.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panAssignDetailsByShift.LookAndFeel.UseWindowsXPTheme = true;
            this.panAssignDetailsByShift.Name = "panAssignDetailsByShift";
            this.panAssignDetailsByShift.Size = new System.Drawing.Size(542, 374);
            this.panAssignDetailsByShift.TabIndex = 28;
            // 
            // gridAssignDetailsByShifts
            // 
            this.gridAssignDetailsByShifts.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridAssignDetailsByShifts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAssignDetailsByShifts.Location = new System.Drawing.Point(4, 4);
            this.gridAssignDetailsByShifts.MainView = this.gridViewAssignDetailsByShifts;
            this.gridAssignDetailsByShifts.Name = "gridAssignDetailsByShifts";
            this.gridAssignDetailsByShifts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ItemSaveByShift,
            this.ItemDelByShift});
            this.gridAssignDetailsByShifts.Size = new System.Drawing.Size(534, 365);
            this.gridAssignDetailsByShifts.TabIndex = 1;
            this.gridAssignDetailsByShifts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAssignDetailsByShifts});
            // 
            // gridViewAssignDetailsByShifts
            // 
            this.gridViewAssignDetailsByShifts.ActiveFilterEnabled = false;
            this.gridViewAssignDetailsByShifts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColShiftByShift,
            this.ColDepartmentByShift,
            this.ColNameByShift,
            this.ColFromByShift,
            this.ColToByShift,
            this.ColSaveByShift,
            this.ColDelByShift});
            this.gridViewAssignDetailsByShifts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewAssignDetailsByShifts.GridControl = this.gridAssignDetailsByShifts;
            this.gridViewAssignDetailsByShifts.Name = "gridViewAssignDetailsByShifts";
            this.gridViewAssignDetailsByShifts.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAssignDetailsByShifts.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewAssignDetailsByShifts.OptionsCustomization.AllowFilter = false;
            this.gridViewAssignDetailsByShifts.OptionsCustomization.AllowGroup = false;
            this.gridViewAssignDetailsByShifts.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAssignDetailsByShifts.OptionsView.ColumnAutoWidth = false;
            this.gridViewAssignDetailsByShifts.OptionsView.ShowGroupPanel = false;
            this.gridViewAssignDetailsByShifts.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewAssignDetails_CustomDrawCell);
            this.gridViewAssignDetailsByShifts.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewAssignDetails_ShowingEditor);
            this.gridViewAssignDetailsByShifts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewAssignDetails_CellValueChanged);
            // 
            // ColShiftByShift
            // 
            this.ColShiftByShift.Caption = "Shift";
            this.ColShiftByShift.Name = "ColShiftByShift";
            this.ColShiftByShift.OptionsColumn.AllowEdit = false;
            this.ColShiftByShift.OptionsColumn.ReadOnly = true;
            this.ColShiftByShift.Visible = true;
            this.ColShiftByShift.VisibleIndex = 0;
            // 
            // ColDepartmentByShift
            // 
            this.ColDepartmentByShift.Caption = "Department";
            this.ColDepartmentByShift.Name = "ColDepartmentByShift";
            this.ColDepartmentByShift.OptionsColumn.AllowEdit = false;
            this.ColDepartmentByShift.OptionsColumn.ReadOnly = true;
            this.ColDepartmentByShift.Visible = true;
            this.ColDepartmentByShift.VisibleIndex = 1;
            this.ColDepartmentByShift.Width = 97;
            // 
            // ColNameByShift
            // 
            this.ColNameByShift.Caption = "Name";
            this.ColNameByShift.Name = "ColNameByShift";
            this.ColNameByShift.OptionsColumn.AllowEdit = false;
            this.ColNameByShift.OptionsColumn.ReadOnly = true;
            this.ColNameByShift.Visible = true;
            this.ColNameByShift.VisibleIndex = 2;
            this.ColNameByShift.Width = 105;
            // 
            // ColFromByShift
            // 
            this.ColFromByShift.Caption = "From";
            this.ColFromByShift.Name = "ColFromByShift";
            this.ColFromByShift.Visible = true;
            this.ColFromByShift.VisibleIndex = 3;
            this.ColFromByShift.Width = 87;
            // 
            // ColToByShift
            // 
            this.ColToByShift.Caption = "To";
            this.ColToByShift.Name = "ColToByShift";
            this.ColToByShift.Visible = true;
            this.ColToByShift.VisibleIndex = 4;
            this.ColToByShift.Width = 76;
            // 
            // ColSaveByShift
            // 
            this.ColSaveByShift.Caption = " ";
            this.ColSaveByShift.ColumnEdit = this.ItemSaveByShift;
            this.ColSaveByShift.Name = "ColSaveByShift";
            this.ColSaveByShift.OptionsColumn.ShowCaption = false;
            this.ColSaveByShift.OptionsFilter.AllowFilter = false;
            this.ColSaveByShift.Visible = true;
            this.ColSaveByShift.VisibleIndex = 5;
            this.ColSaveByShift.Width = 36;
            // 
            // ItemSaveByShift
            // 
            this.ItemSaveByShift.AutoHeight = false;
            this.ItemSaveByShift.Caption = "Save";
            this.ItemSaveByShift.Name = "ItemSaveByShift";
            this.ItemSaveByShift.Click += new System.EventHandler(this.ItemSaveByShift_Click);
            // 
            // ColDelByShift
            // 
            this.ColDelByShift.Caption = " ";
            this.ColDelByShift.ColumnEdit = this.ItemDelByShift;
            this.ColDelByShift.Name = "ColDelByShift";
            this.ColDelByShift.OptionsColumn.ShowCaption = false;
            this.ColDelByShift.OptionsFilter.AllowFilter = false;
            this.ColDelByShift.Visible = true;
            this.ColDelByShift.VisibleIndex = 6;
            this.ColDelByShift.Width = 48;
            // 
            // ItemDelByShift
            // 
            this.ItemDelByShift.AutoHeight = false;
            this.ItemDelByShift.Caption = "Delete";
            this.ItemDelByShift.Name = "ItemDelByShift";
            this.ItemDelByShift.Click += new System.EventHandler(this.ItemDelByShift_Click);
            // 
            // panLeftListShift
            // 
            this.panLeftListShift.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panLeftListShift.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panLeftListShift.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panLeftListShift.Appearance.Options.UseBackColor = true;
            this.panLeftListShift.Appearance.Options.UseBorderColor = true;
            this.panLeftListShift.Controls.Add(this.gridShiftList);
            this.panLeftListShift.Location = new System.Drawing.Point(9, 30);
            this.panLeftListShift.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panLeftListShift.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panLeftListShift.LookAndFeel.UseWindowsXPTheme = true;
            this.panLeftListShift.Name = "panLeftListShift";
            this.panLeftListShift.Size = new System.Drawing.Size(240, 374);
            this.panLeftListShift.TabIndex = 29;
            // 
            // gridShiftList
            // 
            this.gridShiftList.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridShiftList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridShiftList.Location = new System.Drawing.Point(4, 4);
            this.gridShiftList.MainView = this.gridViewShift;
            this.gridShiftList.Name = "gridShiftList";
            this.gridShiftList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ItemCheckBox});
            this.gridShiftList.Size = new System.Drawing.Size(232, 365);
            this.gridShiftList.TabIndex = 0;
            this.gridShiftList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewShift});
            // 
            // gridViewShift
            // 
            this.gridViewShift.ActiveFilterEnabled = false;
            this.gridViewShift.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColCheck,
            this.ColShiftName});
            this.gridViewShift.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewShift.GridControl = this.gridShiftList;
            this.gridViewShift.Name = "gridViewShift";
            this.gridViewShift.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewShift.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewShift.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewShift.OptionsCustomization.AllowFilter = false;
            this.gridViewShift.OptionsCustomization.AllowGroup = false;
            this.gridViewShift.OptionsMenu.EnableColumnMenu = false;
            this.gridViewShift.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            this.gridViewShift.OptionsSelection.MultiSelect = true;
            this.gridViewShift.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewShift.OptionsView.ShowGroupPanel = false;
            this.gridViewShift.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewShift_RowCellClick);
            this.gridViewShift.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewShift_CustomDrawRowIndicator);
            this.gridViewShift.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewShift_SelectionChanged);
            this.gridViewShift.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewShift_CellValueChanged);
            // 
            // ColCheck
            // 
            this.ColCheck.Caption = " ";
            this.ColCheck.ColumnEdit = this.ItemCheckBox;
            this.ColCheck.FieldName = "Checked";
            this.ColCheck.MaxWidth = 20;
            this.ColCheck.Name = "ColCheck";
            this.ColCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColCheck.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColCheck.OptionsColumn.AllowMove = false;
            this.ColCheck.OptionsColumn.AllowShowHide = false;
            this.ColCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColCheck.OptionsColumn.ShowCaption = false;
            this.ColCheck.OptionsColumn.ShowInCustomizationForm = false;
            this.ColCheck.OptionsColumn.ShowInExpressionEditor = false;
            this.ColCheck.OptionsFilter.AllowFilter = false;
            this.ColCheck.Width = 20;
            // 
            // ItemCheckBox
            // 
            this.ItemCheckBox.AutoHeight = false;
            this.ItemCheckBox.Caption = "Check";
            this.ItemCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.ItemCheckBox.Name = "ItemCheckBox";
            this.ItemCheckBox.NullText = "False";
            this.ItemCheckBox.PictureChecked = ((System.Drawing.Image)(resources.GetObject("ItemCheckBox.PictureChecked")));
            this.ItemCheckBox.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("ItemCheckBox.PictureUnchecked")));
            // 
            // ColShiftName
            // 
            this.ColShiftName.Caption = "Name";
            this.ColShiftName.FieldName = "shift_name";
            this.ColShiftName.Name = "ColShiftName";
            this.ColShiftName.OptionsColumn.AllowEdit = false;
            this.ColShiftName.OptionsColumn.ReadOnly = true;
            this.ColShiftName.Visible = true;
            this.ColShiftName.VisibleIndex = 1;
            this.ColShiftName.Width = 213;
            // 
            // labAssignDetailsByShift
            // 
            this.labAssignDetailsByShift.Location = new System.Drawing.Point(283, 10);
            this.labAssignDetailsByShift.Name = "labAssignDetailsByShift";
            this.labAssignDetailsByShift.Size = new System.Drawing.Size(73, 14);
            this.labAssignDetailsByShift.TabIndex = 26;
            this.labAssignDetailsByShift.Text = "Assign Details";
            // 
            // labShiftList
            // 
            this.labShiftList.Location = new System.Drawing.Point(12, 10);
            this.labShiftList.Name = "labShiftList";
            this.labShiftList.Size = new System.Drawing.Size(47, 14);
            this.labShiftList.TabIndex = 27;
            this.labShiftList.Text = "Shift List";
            // 
            // tpByDepartmentAndEmployee
            // 
            this.tpByDepartmentAndEmployee.Controls.Add(this.pnlRulesHoliday);
            this.tpByDepartmentAndEmployee.Name = "tpByDepartmentAndEmployee";
            this.tpByDepartmentAndEmployee.Size = new System.Drawing.Size(817, 412);
            this.tpByDepartmentAndEmployee.Text = "By Employees";
            // 
            // pnlRulesHoliday
            // 
            this.pnlRulesHoliday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.pnlRulesHoliday.Controls.Add(this.panAssignDetailsByEmployee);
            this.pnlRulesHoliday.Controls.Add(this.panLeftListEmployee);
            this.pnlRulesHoliday.Controls.Add(this.labAssignDetailsByEmployee);
            this.pnlRulesHoliday.Controls.Add(this.labLeftListEmployee);
            this.pnlRulesHoliday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRulesHoliday.Location = new System.Drawing.Point(0, 0);
            this.pnlRulesHoliday.Name = "pnlRulesHoliday";
            this.pnlRulesHoliday.Size = new System.Drawing.Size(817, 412);
            this.pnlRulesHoliday.TabIndex = 1;
            // 
            // panAssignDetailsByEmployee
            // 
            this.panAssignDetailsByEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panAssignDetailsByEmployee.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panAssignDetailsByEmployee.Appearance.Options.UseBorderColor = true;
            this.panAssignDetailsByEmployee.Controls.Add(this.gridAssignDetailsByEmployees);
            this.panAssignDetailsByEmployee.Location = new System.Drawing.Point(266, 30);
            this.panAssignDetailsByEmployee.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panAssignDetailsByEmployee.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panAssignDetailsByEmployee.LookAndFeel.UseWindowsXPTheme = true;
            this.panAssignDetailsByEmployee.Name = "panAssignDetailsByEmployee";
            this.panAssignDetailsByEmployee.Size = new System.Drawing.Size(542, 375);
            this.panAssignDetailsByEmployee.TabIndex = 32;
            // 
            // gridAssignDetailsByEmployees
            // 
            this.gridAssignDetailsByEmployees.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridAssignDetailsByEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAssignDetailsByEmployees.Location = new System.Drawing.Point(4, 4);
            this.gridAssignDetailsByEmployees.MainView = this.gridViewAssignDetailsByEmployees;
            this.gridAssignDetailsByEmployees.Name = "gridAssignDetailsByEmployees";
            this.gridAssignDetailsByEmployees.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ItemDelByEmployee,
            this.ItemSaveByEmployee});
            this.gridAssignDetailsByEmployees.Size = new System.Drawing.Size(534, 366);
            this.gridAssignDetailsByEmployees.TabIndex = 2;
            this.gridAssignDetailsByEmployees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAssignDetailsByEmployees});
            // 
            // gridViewAssignDetailsByEmployees
            // 
            this.gridViewAssignDetailsByEmployees.ActiveFilterEnabled = false;
            this.gridViewAssignDetailsByEmployees.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColShiftByEmployee,
            this.ColDepartmentByEmployee,
            this.ColNameByEmployee,
            this.ColFromByEmployee,
            this.ColToByEmployee,
            this.ColSaveByEmployee,
            this.ColDelByEmployee});
            this.gridViewAssignDetailsByEmployees.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewAssignDetailsByEmployees.GridControl = this.gridAssignDetailsByEmployees;
            this.gridViewAssignDetailsByEmployees.Name = "gridViewAssignDetailsByEmployees";
            this.gridViewAssignDetailsByEmployees.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAssignDetailsByEmployees.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewAssignDetailsByEmployees.OptionsCustomization.AllowFilter = false;
            this.gridViewAssignDetailsByEmployees.OptionsCustomization.AllowGroup = false;
            this.gridViewAssignDetailsByEmployees.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAssignDetailsByEmployees.OptionsView.ColumnAutoWidth = false;
            this.gridViewAssignDetailsByEmployees.OptionsView.ShowGroupPanel = false;
            this.gridViewAssignDetailsByEmployees.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewAssignDetails_CustomDrawCell);
            this.gridViewAssignDetailsByEmployees.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewAssignDetails_ShowingEditor);
            this.gridViewAssignDetailsByEmployees.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewAssignDetails_CellValueChanged);
            // 
            // ColShiftByEmployee
            // 
            this.ColShiftByEmployee.Caption = "Shift";
            this.ColShiftByEmployee.Name = "ColShiftByEmployee";
            this.ColShiftByEmployee.OptionsColumn.AllowEdit = false;
            this.ColShiftByEmployee.OptionsColumn.ReadOnly = true;
            this.ColShiftByEmployee.Visible = true;
            this.ColShiftByEmployee.VisibleIndex = 0;
            // 
            // ColDepartmentByEmployee
            // 
            this.ColDepartmentByEmployee.Caption = "Department";
            this.ColDepartmentByEmployee.Name = "ColDepartmentByEmployee";
            this.ColDepartmentByEmployee.OptionsColumn.AllowEdit = false;
            this.ColDepartmentByEmployee.OptionsColumn.ReadOnly = true;
            this.ColDepartmentByEmployee.Visible = true;
            this.ColDepartmentByEmployee.VisibleIndex = 1;
            this.ColDepartmentByEmployee.Width = 97;
            // 
            // ColNameByEmployee
            // 
            this.ColNameByEmployee.Caption = "Name";
            this.ColNameByEmployee.Name = "ColNameByEmployee";
            this.ColNameByEmployee.OptionsColumn.AllowEdit = false;
            this.ColNameByEmployee.OptionsColumn.ReadOnly = true;
            this.ColNameByEmployee.Visible = true;
            this.ColNameByEmployee.VisibleIndex = 2;
            this.ColNameByEmployee.Width = 105;
            // 
            // ColFromByEmployee
            // 
            this.ColFromByEmployee.Caption = "From";
            this.ColFromByEmployee.Name = "ColFromByEmployee";
            this.ColFromByEmployee.Visible = true;
            this.ColFromByEmployee.VisibleIndex = 3;
            this.ColFromByEmployee.Width = 87;
            // 
            // ColToByEmployee
            // 
            this.ColToByEmployee.Caption = "To";
            this.ColToByEmployee.Name = "ColToByEmployee";
            this.ColToByEmployee.Visible = true;
            this.ColToByEmployee.VisibleIndex = 4;
            this.ColToByEmployee.Width = 76;
            // 
            // ColSaveByEmployee
            // 
            this.ColSaveByEmployee.Caption = " ";
            this.ColSaveByEmployee.ColumnEdit = this.ItemSaveByEmployee;
            this.ColSaveByEmployee.Name = "ColSaveByEmployee";
            this.ColSaveByEmployee.OptionsColumn.ShowCaption = false;
            this.ColSaveByEmployee.OptionsFilter.AllowFilter = false;
            this.ColSaveByEmployee.Visible = true;
            this.ColSaveByEmployee.VisibleIndex = 5;
            this.ColSaveByEmployee.Width = 36;
            // 
            // ItemSaveByEmployee
            // 
            this.ItemSaveByEmployee.AutoHeight = false;
            this.ItemSaveByEmployee.Caption = "Save";
            this.ItemSaveByEmployee.Name = "ItemSaveByEmployee";
            this.ItemSaveByEmployee.Click += new System.EventHandler(this.ItemSaveByEmployee_Click);
            // 
            // ColDelByEmployee
            // 
            this.ColDelByEmployee.Caption = " ";
            this.ColDelByEmployee.ColumnEdit = this.ItemDelByEmployee;
            this.ColDelByEmployee.Name = "ColDelByEmployee";
            this.ColDelByEmployee.OptionsColumn.ShowCaption = false;
            this.ColDelByEmployee.OptionsFilter.AllowFilter = false;
            this.ColDelByEmployee.Visible = true;
            this.ColDelByEmployee.VisibleIndex = 6;
            this.ColDelByEmployee.Width = 48;
            // 
            // ItemDelByEmployee
            // 
            this.ItemDelByEmployee.AutoHeight = false;
            this.ItemDelByEmployee.Caption = "Delete";
            this.ItemDelByEmployee.Name = "ItemDelByEmployee";
            this.ItemDelByEmployee.Click += new System.EventHandler(this.ItemDelByEmployee_Click);
            // 
            // panLeftListEmployee
            // 
            this.panLeftListEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panLeftListEmployee.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panLeftListEmployee.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panLeftListEmployee.Appearance.Options.UseBackColor = true;
            this.panLeftListEmployee.Appearance.Options.UseBorderColor = true;
            this.panLeftListEmployee.Location = new System.Drawing.Point(9, 30);
            this.panLeftListEmployee.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panLeftListEmployee.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panLeftListEmployee.LookAndFeel.UseWindowsXPTheme = true;
            this.panLeftListEmployee.Name = "panLeftListEmployee";
            this.panLeftListEmployee.Size = new System.Drawing.Size(240, 375);
            this.panLeftListEmployee.TabIndex = 33;
            // 
            // labAssignDetailsByEmployee
            // 
            this.labAssignDetailsByEmployee.Location = new System.Drawing.Point(283, 10);
            this.labAssignDetailsByEmployee.Name = "labAssignDetailsByEmployee";
            this.labAssignDetailsByEmployee.Size = new System.Drawing.Size(73, 14);
            this.labAssignDetailsByEmployee.TabIndex = 30;
            this.labAssignDetailsByEmployee.Text = "Assign Details";
            // 
            // labLeftListEmployee
            // 
            this.labLeftListEmployee.Location = new System.Drawing.Point(12, 10);
            this.labLeftListEmployee.Name = "labLeftListEmployee";
            this.labLeftListEmployee.Size = new System.Drawing.Size(75, 14);
            this.labLeftListEmployee.TabIndex = 31;
            this.labLeftListEmployee.Text = "Employee List";
            // 
            // pnlOperateArea
            // 
            this.pnlOperateArea.Controls.Add(this.comShifts);
            this.pnlOperateArea.Controls.Add(this.btnSelectDepartments);
            this.pnlOperateArea.Controls.Add(this.labShifts);
            this.pnlOperateArea.Controls.Add(this.btnSelectEmployees);
            this.pnlOperateArea.Controls.Add(this.dtEndDate);
            this.pnlOperateArea.Controls.Add(this.dtStartDate);
            this.pnlOperateArea.Controls.Add(this.lblEnd);
            this.pnlOperateArea.Controls.Add(this.lblStart);
            this.pnlOperateArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOperateArea.Location = new System.Drawing.Point(3, 33);
            this.pnlOperateArea.Name = "pnlOperateArea";
            this.pnlOperateArea.Size = new System.Drawing.Size(834, 72);
            this.pnlOperateArea.TabIndex = 2;
            // 
            // comShifts
            // 
            this.comShifts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comShifts.FormattingEnabled = true;
            this.comShifts.Location = new System.Drawing.Point(88, 15);
            this.comShifts.Name = "comShifts";
            this.comShifts.Size = new System.Drawing.Size(307, 22);
            this.comShifts.TabIndex = 57;
            // 
            // btnSelectDepartments
            // 
            this.btnSelectDepartments.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectDepartments.Appearance.Options.UseBackColor = true;
            this.btnSelectDepartments.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSelectDepartments.Location = new System.Drawing.Point(426, 10);
            this.btnSelectDepartments.Name = "btnSelectDepartments";
            this.btnSelectDepartments.Size = new System.Drawing.Size(162, 25);
            this.btnSelectDepartments.TabIndex = 56;
            this.btnSelectDepartments.Click += new System.EventHandler(this.btnSelectDepartments_Click);
            // 
            // labShifts
            // 
            this.labShifts.Location = new System.Drawing.Point(16, 18);
            this.labShifts.Name = "labShifts";
            this.labShifts.Size = new System.Drawing.Size(25, 14);
            this.labShifts.TabIndex = 54;
            this.labShifts.Text = "Shift";
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(88, 47);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.dtStartDate.Properties.Appearance.Options.UseBackColor = true;
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Size = new System.Drawing.Size(100, 20);
            this.dtStartDate.TabIndex = 1;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(295, 47);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.dtEndDate.Properties.Appearance.Options.UseBackColor = true;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Size = new System.Drawing.Size(100, 20);
            this.dtEndDate.TabIndex = 1;
            // 
            // lblEnd
            // 
            this.lblEnd.Location = new System.Drawing.Point(232, 50);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(21, 14);
            this.lblEnd.TabIndex = 0;
            this.lblEnd.Text = "End";
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(16, 50);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(27, 14);
            this.lblStart.TabIndex = 0;
            this.lblStart.Text = "Start";
            // 
            // DefaultAssign
            // 
            
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(840, 560);
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.pnlOperateArea);
            this.Name = "DefaultAssign";
            this.Text = "";
            this.Load += new System.EventHandler(this.DefaultAssign_Load);
            this.Controls.SetChildIndex(this.pnlOperateArea, 0);
            this.Controls.SetChildIndex(this.pnlView, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlView)).EndInit();
            this.pnlView.ResumeLayout(false);
            this.grpView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabView)).EndInit();
            this.tabView.ResumeLayout(false);
            this.tpByShift.ResumeLayout(false);
            this.pnlRulesOT.ResumeLayout(false);
            this.pnlRulesOT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panAssignDetailsByShift)).EndInit();
            this.panAssignDetailsByShift.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAssignDetailsByShifts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignDetailsByShifts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSaveByShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDelByShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftListShift)).EndInit();
            this.panLeftListShift.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridShiftList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox)).EndInit();
            this.tpByDepartmentAndEmployee.ResumeLayout(false);
            this.pnlRulesHoliday.ResumeLayout(false);
            this.pnlRulesHoliday.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panAssignDetailsByEmployee)).EndInit();
            this.panAssignDetailsByEmployee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAssignDetailsByEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignDetailsByEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSaveByEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDelByEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftListEmployee)).EndInit();
            this.pnlOperateArea.ResumeLayout(false);
            this.pnlOperateArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    

    
        #endregion

    }
}
