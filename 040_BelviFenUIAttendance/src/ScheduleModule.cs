/*
 * Lets a user assign shifts to employees and departments over a date range, then review, edit or
 * delete those assignments in two tabbed grids. The load handler fills one shift list that the
 * combo box and the left shift grid share. It also builds a checkable department/employee tree and
 * fills both detail grids. Selecting shifts or checking tree nodes replaces the view filters and
 * starts a background reload: it fetches every assignment, combines them into AssignDetail rows,
 * filters them and binds the result on the UI thread. The assign buttons create records and reload
 * both grids, while each row's Save and Delete links update or remove one record.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;
using BelviFen.BLL.System;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.UI.Base;
using BelviFen.UI.HR;
using BelviFen.LorriNo;

namespace BelviFen.UI.Attendance
{
    public class ScheduleModule : ModuleBase
    {
        /// <summary>
        /// View filter for the By Employees tab, listing the employees whose assignments are shown.
        /// The tree replaces this list and the department list as a whole whenever its checks
        /// change, and the constructors may seed one entry.
        /// </summary>
        private List<Employee> vselectedEmployees = new List<Employee>();
        private List<Department> vselectedDepartments = new List<Department>();
        /// <summary>
        /// View filter for the By Shift tab. It is rebuilt from the left grid's selected rows on
        /// every selection change and read by the background loader.
        /// </summary>
        private List<Shift> vselectedShifts = new List<Shift>();

        /// <summary>
        /// State for the assign dialogs: the shift taken from the combo box, plus the ID lists the
        /// selection dialogs last returned. Those lists are passed back in, so a reopened dialog
        /// starts with the previous choice. When the combo has nothing selected, aselectedShift
        /// keeps the shift from the previous assign.
        /// </summary>
        private Shift aselectedShift = null;
        private List<int> aselectedEmployees = new List<int>();
        private List<int> aselectedDepartments = new List<int>();
        /// <summary>
        /// One list serves as data source for both the combo box and the shift grid. Each Shift's
        /// Checked flag records whether its row is selected in the grid.
        /// </summary>
        private List<Shift> shifts = new List<Shift>();

        /// <summary>
        /// Data-access helpers. They are called from the UI handlers and also from the thread-pool
        /// work items of the two loaders.
        /// </summary>
        private ShiftBLL shiftBLL = new ShiftBLL();
        private EmployeeShiftBLL employeeShiftBLL = new EmployeeShiftBLL();
        private DepartmentShiftBLL departmentShiftBll = new DepartmentShiftBLL();
        private DepartmentBLL departmentBll = new DepartmentBLL();
        private EmployeeBLL employeeBll = new EmployeeBLL();

        /// <summary>
        /// Selection dialogs kept between clicks and recreated only once disposed.
        /// </summary>
        private EmployeeSelectForm employeeSelectForm;
        private DepartmentSelectForm dSelectForm;

        /// <summary>
        /// Checkable department/employee tree placed in the left panel of the By Employees tab.
        /// </summary>
        private TreeListModule treeEmployees = new TreeListModule();

        /// <summary>
        /// Set to 0 when the module is opened for a shift and 1 when opened for an employee or
        /// department. It is read only on load, to decide whether Checked flags are seeded from
        /// vselectedShifts.
        /// </summary>
        private int filterBy = 0;

        /// <summary>
        /// Last result of each background load. Each is replaced as a whole list and then bound to
        /// its grid on the UI thread.
        /// </summary>
        private List<AssignDetail> dtByShift = new List<AssignDetail>();
        private List<AssignDetail> dtByEmployee = new List<AssignDetail>();

        /// <summary>
        /// White and Black act as "not captured yet" markers. The first drawn cell overwrites them
        /// with the grid's real fore and back colors, which are later restored on rows that are
        /// neither grayed nor green.
        /// </summary>
        private Color fontNormalColor = Color.White;
        private Color backNormalColor = Color.Black;

        /// <summary>
        /// The designer controls are built first because the tree is parented into
        /// panLeftListEmployee, which must already exist. The tree shows check boxes without a
        /// search box, and each change of its checked nodes refilters the By Employees tab.
        /// </summary>
        public ScheduleModule()
        {
            InitializeComponent();
            #region 工号、区域筛选树

            treeEmployees.Parent = this.panLeftListEmployee;
            treeEmployees.Dock = DockStyle.Fill;
            treeEmployees.ShowSearchBox = false;
            treeEmployees.ShowCheckBoxes = true;
            treeEmployees.TreeView.CheckedNodesChanged += TreeView_CheckedNodesChanged;

            #endregion

        }

        /// <summary>
        /// Takes the tree's current checked departments and employees as the new filter, then
        /// reloads the By Employees grid in the background.
        /// </summary>
        private void TreeView_CheckedNodesChanged(object sender, EventArgs e)
        {
            this.vselectedDepartments = this.treeEmployees.CheckedDepartment;
            this.vselectedEmployees = this.treeEmployees.CheckedEmps;
            LoadBySelectedEmployees();
        }

        /// <summary>
        /// Opens the module focused on one employee; a null employee or one with a non-positive id
        /// is ignored, leaving the filter empty. The chained parameterless constructor runs first,
        /// so the tree is already set up.
        /// </summary>
        public ScheduleModule(Employee employee)
            : this()
        {
            if (employee != null && employee.id > 0)
            {
                this.vselectedEmployees.Add(employee);
            }
            filterBy = 1;

        }

        /// <summary>
        /// Same as the employee overload, but seeds the department filter instead.
        /// </summary>
        public ScheduleModule(Department department)
            : this()
        {
            if (department != null && department.id > 0)
            {
                this.vselectedDepartments.Add(department);
            }
            filterBy = 1;

        }

        /// <summary>
        /// Seeds the shift filter. With filterBy at 0, the load handler marks this shift Checked,
        /// so the left grid shows it selected.
        /// </summary>
        public ScheduleModule(Shift shift)
            : this()
        {
            if (shift != null && shift.id > 0)
            {
                this.vselectedShifts.Add(shift);
            }
            filterBy = 0;
        }

        /// <summary>
        /// Order matters here. Shifts must be loaded and their Checked flags set before LoadShift
        /// binds them. The tree must also be generated before the first By Employees load reads its
        /// checked sets.
        /// </summary>
        private void DefaultAssign_Load(object sender, EventArgs e)
        {
            this.LoadText();

            // Users without the Update right on the Schedule menu don't see any of the three
            // assign buttons. The grids' Save and Delete links are not affected by this check.
            bool canUpdate = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Schedule.ToString(), "Update");
            this.btnSelectEmployees.Visible = btnSelectDepartments.Visible = this.btnAssignSmartShift.Visible = canUpdate;

            dtStartDate.DateTime = DateTime.Now.Date;
            dtEndDate.DateTime = DateTime.Now.Date;

            // A null result is replaced by an empty list, so the ForEach and the bindings below
            // always receive a list.
            this.shifts = this.shiftBLL.GetAllShiftWithDetails();
            if (shifts == null) shifts = new List<Shift>();

            // Checked becomes true on shifts whose id matches a preselected shift and false on all
            // others; a preselected id of 5 marks only the shift with id 5. When the module was
            // opened for an employee or department, the flags are left as loaded.
            if (filterBy == 0 && vselectedShifts != null && vselectedShifts.Count > 0)
            {
                shifts.ForEach(itemshift =>
                {
                    if (vselectedShifts.FindIndex(itemtmp => { return itemshift.id == itemtmp.id; }) >= 0)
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

            // Builds the tree, then starts both background loads. They run concurrently, and each
            // binds its own grid when done.
            treeEmployees.generateTreeList(true, true, null);
            LoadBySelectedShifts();
            LoadBySelectedEmployees();
        }

        /// <summary>
        /// Sets captions from the resource manager crm, falling back to the English text given.
        /// Matching columns on the two tabs share one string.
        /// </summary>
        public override void LoadText()
        {
            this.btnSelectDepartments.Text = crm.GetString("btnSelectDepartments.Text", "Assign To Departments");
            this.btnSelectEmployees.Text = crm.GetString("btnSelectEmployees.Text", "Assign To Employees");
            this.btnAssignSmartShift.Text = crm.GetString("btnAssignSmartShift.Text", "Assign Smart Shift");

            this.ColShiftName.Caption = crm.GetString("colShiftName", "Shift Name");

            this.ColNameByEmployee.Caption = this.ColNameByShift.Caption = crm.GetString("colEmployeeName", "Name");
            this.ColShiftByEmployee.Caption = this.ColShiftByShift.Caption = crm.GetString("colShiftName", "Shift Name");
            this.ColDepartmentByEmployee.Caption = this.ColDepartmentByShift.Caption = crm.GetString("colDepartmentName", "Department");
            this.ColFromByEmployee.Caption = this.ColFromByShift.Caption = crm.GetString("colFrom", "From");
            this.ColToByEmployee.Caption = this.ColToByShift.Caption = crm.GetString("colTo", "To");

            this.ItemSaveByEmployee.Caption = ItemSaveByShift.Caption = crm.GetString("Save", "Save");
            this.ItemDelByEmployee.Caption = this.ItemDelByShift.Caption = crm.GetString("Delete", "Delete");
        }

        // 加载班次
        private void LoadShift()
        {
            // ValueMember and DisplayMember are set before DataSource, so the combo binds with
            // them in place. Both controls get the same list instance, so Checked changes made
            // through the grid are visible in that list.
            this.comShifts.ValueMember = "id";
            this.comShifts.DisplayMember = "shift_name";
            this.comShifts.DataSource = shifts;

            this.gridShiftList.DataSource = shifts;
        }

        #region 按员工赋值

        /// <summary>
        /// Creates one employee-shift record per employee chosen in the dialog. All records use the
        /// combo's shift and the same date range, and both grids are reloaded afterwards.
        /// </summary>
        private void btnSelectEmployees_Click(object sender, EventArgs e)
        {
            // The order of the dates is checked only when an end date is used. With the box
            // cleared, any end date passes because the record is marked as having none, though
            // endDate is still filled from the editor.
            if (this.chkHasEndDate.Checked)
            {
                if (this.dtStartDate.DateTime.Date > this.dtEndDate.DateTime.Date)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("HintStartDateBeforeEnd", "End Date must after Start Date"));
                    return;
                }
            }

            if (comShifts.SelectedItem != null)
            {
                aselectedShift = comShifts.SelectedItem as Shift;
            }

            if (this.employeeSelectForm == null || this.employeeSelectForm.IsDisposed || this.employeeSelectForm.Disposing)
                this.employeeSelectForm = new EmployeeSelectForm();

            // The dialog receives the IDs chosen last time. Cancel leaves everything unchanged,
            // and a null ID list creates nothing.
            if (this.employeeSelectForm.ShowDialog(this.aselectedEmployees) == DialogResult.OK)
            {
                this.aselectedEmployees = this.employeeSelectForm.GetSelectedEmployeeID();
                if (this.aselectedEmployees != null)
                {
                    // Each ID is fetched one at a time with its own lookup before its record is
                    // created. NoEndDate is the inverse of the check box.
                    this.aselectedEmployees.ForEach(itememp =>
                    {
                        Employee employee = employeeBll.GetEmployeeByID(itememp);
                        this.employeeShiftBLL.CreateEmployeeShift(new EmployeeShift
                        {
                            startDate = this.dtStartDate.DateTime.Date,
                            // 将结束时间设定为23：59：59
                            endDate = this.dtEndDate.DateTime.Date.AddDays(1).AddSeconds(-1),
                            NoEndDate = (!this.chkHasEndDate.Checked),
                            modifyDate = DateTime.Now,
                            shift = this.aselectedShift,
                            employee = employee
                        });

                    });

                    LoadBySelectedShifts();
                    LoadBySelectedEmployees();
                }
            }

        }

        #endregion

        #region 按部门赋值

        /// <summary>
        /// Department counterpart of btnSelectEmployees_Click. It uses the same date check, shift
        /// choice and dialog reuse, and creates one DepartmentShift per chosen department ID with
        /// the end set to the last second of the end day.
        /// </summary>
        private void btnSelectDepartments_Click(object sender, EventArgs e)
        {
            if (this.chkHasEndDate.Checked)
            {
                if (this.dtStartDate.DateTime.Date > this.dtEndDate.DateTime.Date)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("HintStartDateBeforeEnd", "End Date must after Start Date"));
                    return;
                }
            }

            if (comShifts.SelectedItem != null)
            {
                aselectedShift = comShifts.SelectedItem as Shift;
            }

            if (this.dSelectForm == null || this.dSelectForm.IsDisposed || this.dSelectForm.Disposing)
                this.dSelectForm = new DepartmentSelectForm();

            if (this.dSelectForm.ShowDialog(this.aselectedDepartments) == DialogResult.OK)
            {
                this.aselectedDepartments = this.dSelectForm.GetSelectedDepartmentsID();
                if (this.aselectedDepartments != null)
                {
                    this.aselectedDepartments.ForEach(itemdp =>
                        {
                            Department department = departmentBll.GetDepartmentByID(itemdp);
                            this.departmentShiftBll.Create(new DepartmentShift
                            {
                                startDate = this.dtStartDate.DateTime.Date,
                                endDate = this.dtEndDate.DateTime.Date.AddDays(1).AddSeconds(-1),
                                NoEndDate = (!this.chkHasEndDate.Checked),
                                modifyDate = DateTime.Now,
                                shift = this.aselectedShift,
                                department = department
                            });
                        });

                    LoadBySelectedShifts();
                    LoadBySelectedEmployees();

                }

            }
        }

        #endregion

        /// <summary>
        /// Pushes Checked flags into the grid selection: whenever a row indicator is drawn for a
        /// row whose Shift is Checked, that row gets selected. This is how shifts preselected on
        /// load appear selected, and SelectRow then raises SelectionChanged. The bounds check keeps
        /// RowHandle inside the list before it is mapped to a data source index.
        /// </summary>
        private void gridViewShift_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            List<Shift> lstsource = gridViewShift.DataSource as List<Shift>;
            if (lstsource != null &&
                lstsource.Count > 0 &&
                e.RowHandle >= 0 && e.RowHandle < lstsource.Count)
            {
                Shift tmpshift = lstsource[gridViewShift.GetDataSourceRowIndex(e.RowHandle)];
                if (tmpshift != null && tmpshift.Checked)
                {
                    gridViewShift.SelectRow(e.RowHandle);
                }
            }
        }

        // 按班次查看分配情况
        private void LoadBySelectedShifts()
        {
            // Runs on a thread-pool thread. With no shift selected the result is an empty list.
            // Otherwise every department, employee and both kinds of assignment are fetched and
            // combined, and rows whose shift id matches any selected shift are kept. For example,
            // selected ids 2 and 5 keep only the rows for those two shifts.
            ThreadPool.QueueUserWorkItem(o =>
            {
                if (vselectedShifts != null && vselectedShifts.Count > 0)
                {
                    List<Department> lstdep = this.departmentBll.GetAllDepartment();
                    List<Employee> lstemp = this.employeeBll.GetAllEmployee(true);

                    List<DepartmentShift> lstresultdepshift = this.departmentShiftBll.GetAll();
                    List<EmployeeShift> lstresultempshift = this.employeeShiftBLL.GetAll();


                    List<AssignDetail> tmpData = AssignDetail.Combine(lstdep, lstresultdepshift, lstemp, lstresultempshift);
                    dtByShift = tmpData.FindAll(item =>
                        {
                            return vselectedShifts.FindAll(itemShift => { return item.shift.id == itemShift.id; }).Count > 0;
                        });
                }
                else
                {
                    this.dtByShift = new List<AssignDetail>();
                }
                // Binding has to happen on the UI thread, so it goes through Invoke. An exception
                // raised there, for example from a control disposed in the meantime, is swallowed,
                // and the grid keeps its old rows.
                if (this != null && !this.IsDisposed && !this.Disposing)
                {
                    try
                    {
                        this.Invoke(
                            new EventHandler(
                            delegate
                                {
                                    // Field names are nested property paths into AssignDetail. The
                                    // Save and Delete link columns are bound to canSave and
                                    // readOnly, which the draw and edit handlers read back.
                                    this.ColShiftByShift.FieldName = "shift.shift_name";
                                    this.ColDepartmentByShift.FieldName = "department.dept_name";
                                    this.ColNameByShift.FieldName = "employee.emp_Name";

                                    this.ColFromByShift.FieldName = "startDate";
                                    this.ColToByShift.FieldName = "endDate";
                                    this.ColSaveByShift.FieldName = "canSave";
                                    this.ColDelByShift.FieldName = "readOnly";


                                    this.gridAssignDetailsByShifts.DataSource = this.dtByShift;
                                    this.gridViewAssignDetailsByShifts.BestFitColumns();
                                }));
                    }
                    catch { }
                }

            });
        }

        /// <summary>
        /// Rebuilds the shift filter from the grid. Each row's Checked flag is set to its selection
        /// state, and the selected shifts become vselectedShifts. BeginSelection and EndSelection
        /// bracket the loop, and any error is shown together with this method's name.
        /// </summary>
        private void gridViewShift_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                List<Shift> lstseledted = new List<Shift>();
                gridViewShift.BeginSelection();
                for (int i = 0; i < gridViewShift.RowCount; ++i)
                {
                    Shift tmpshift = gridViewShift.GetRow(i) as Shift;
                    if (tmpshift != null)
                    {
                        tmpshift.Checked = gridViewShift.IsRowSelected(i);
                        if (tmpshift.Checked)
                        {
                            lstseledted.Add(tmpshift);
                        }
                    }
                }
                gridViewShift.EndSelection();


                vselectedShifts = lstseledted;
                LoadBySelectedShifts();
            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(MethodBase.GetCurrentMethod().Name + "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// A click on a data cell toggles that row's selection, so clicking a shift name works like
        /// its check box. The toggle raises SelectionChanged, which refilters the By Shift grid.
        /// Clicks on columns with a negative AbsoluteIndex are ignored.
        /// </summary>
        private void gridViewShift_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                if (e.Column.AbsoluteIndex < 0) return;
                if (!gridViewShift.IsRowSelected(e.RowHandle))
                {
                    gridViewShift.SelectRow(e.RowHandle);
                }
                else
                {
                    gridViewShift.UnselectRow(e.RowHandle);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(MethodBase.GetCurrentMethod().Name + "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void ItemSaveByShift_Click(object sender, EventArgs e)
        {
            // Saves the focused row only if it is not readOnly and has pending changes; canSave is
            // set by gridViewAssignDetails_CellValueChanged. A missing end date is written as
            // NoEndDate together with a fixed far-future end date.
            try
            {
                AssignDetail tmp = gridViewAssignDetailsByShifts.GetFocusedRow() as AssignDetail;
                if (tmp == null) return;

                if (!tmp.readOnly && tmp.canSave)
                {
                    // A department row is saved and then the whole tab reloads. An employee row is
                    // saved, and only its canSave cell is reset to false, which grays its Save
                    // link again.
                    if (tmp.type == (int)EnumAssignType.Department)
                    {
                        this.departmentShiftBll.Update(new DepartmentShift
                        {
                            id = tmp.id,
                            startDate = tmp.startDate,
                            endDate = tmp.endDate.HasValue ? tmp.endDate.Value : new DateTime(3000, 12, 31),
                            NoEndDate = (!tmp.endDate.HasValue),
                            modifyDate = DateTime.Now,
                            department = tmp.department,
                            shift = tmp.shift

                        });
                        LoadBySelectedShifts();
                    }
                    else
                    {
                        this.employeeShiftBLL.Update(new EmployeeShift
                            {
                                id = tmp.id,
                                startDate = tmp.startDate,
                                endDate = tmp.endDate.HasValue ? tmp.endDate.Value : new DateTime(3000, 12, 31),
                                NoEndDate = (!tmp.endDate.HasValue),
                                modifyDate = DateTime.Now,
                                employee = tmp.employee,
                                shift = tmp.shift
                            });

                        gridViewAssignDetailsByShifts.SetRowCellValue(gridViewAssignDetailsByShifts.FocusedRowHandle, this.ColSaveByShift, false);

                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(MethodBase.GetCurrentMethod().Name + "\r\n" + ex.Message);
            }

        }

        /// <summary>
        /// 删除
        /// </summary>
        private void ItemDelByShift_Click(object sender, EventArgs e)
        {
            // Deletes the focused assignment without asking for confirmation. readOnly rows, shown
            // gray and called inherited in the message, are refused. Deleting a department row
            // reloads the tab, while deleting an employee row removes the focused row from the
            // grid directly.
            AssignDetail tmp = gridViewAssignDetailsByShifts.GetFocusedRow() as AssignDetail;
            if (tmp == null) return;

            if (!tmp.readOnly)
            {
                if (tmp.type == (int)EnumAssignType.Department)
                {
                    this.departmentShiftBll.Delete(new DepartmentShift
                    {
                        id = tmp.id,
                        startDate = tmp.startDate,
                        endDate = tmp.endDate.HasValue ? tmp.endDate.Value : new DateTime(3000, 12, 31),
                        NoEndDate = (!tmp.endDate.HasValue),
                        modifyDate = DateTime.Now,
                        department = tmp.department,
                        shift = tmp.shift

                    });

                    LoadBySelectedShifts();
                }
                else
                {
                    this.employeeShiftBLL.DeleteEmployeeShift(new EmployeeShift
                        {
                            id = tmp.id,
                            startDate = tmp.startDate,
                            endDate = tmp.endDate.HasValue ? tmp.endDate.Value : new DateTime(3000, 12, 31),
                            NoEndDate = (!tmp.endDate.HasValue),
                            modifyDate = DateTime.Now,
                            employee = tmp.employee,
                            shift = tmp.shift
                        });

                    // A negative focused handle means no data row is focused, so nothing is
                    // removed from the grid.
                    int rowHandle = this.gridViewAssignDetailsByShifts.FocusedRowHandle;
                    if (rowHandle >= 0)
                    {
                        this.gridViewAssignDetailsByShifts.DeleteRow(rowHandle);
                    }

                }
            }
            else
            {
                XtraMessageBoxHelper.Information(crm.GetString("InheritedNotAllowToBeDeleted", "Inherited Object Is Not Allowed To Be Deleted"));
            }

        }

        // 按员工查看分配情况
        private void LoadBySelectedEmployees()
        {
            // Background load for the By Employees tab; when neither filter has entries, the grid
            // is cleared. Otherwise department-type rows are kept when their department id is
            // among the checked departments. Every other row is kept when its employee id is among
            // the checked employees.
            ThreadPool.QueueUserWorkItem(o =>
            {
                if ((vselectedDepartments != null && vselectedDepartments.Count > 0) || (vselectedEmployees != null && vselectedEmployees.Count > 0))
                {
                    List<Department> lstdep = this.departmentBll.GetAllDepartment();
                    List<Employee> lstemp = this.employeeBll.GetAllEmployee(true);

                    List<DepartmentShift> lstresultdepshift = this.departmentShiftBll.GetAll();
                    List<EmployeeShift> lstresultempshift = this.employeeShiftBLL.GetAll();

                    List<AssignDetail> tmpdata = AssignDetail.Combine(lstdep, lstresultdepshift, lstemp, lstresultempshift);

                    dtByEmployee = tmpdata.FindAll(item =>
                        {
                            if (item.type == (int)EnumAssignType.Department)
                            {
                                return vselectedDepartments.FindAll(itemDep => { return item.department.id == itemDep.id; }).Count > 0;
                            }
                            else
                            {
                                return vselectedEmployees.FindAll(itemEmp => { return item.employee.id == itemEmp.id; }).Count > 0;
                            }
                        });

                }
                else
                {
                    this.dtByEmployee = new List<AssignDetail>();
                }
                if (this != null && !this.IsDisposed && !this.Disposing)
                {
                    try
                    {
                        this.Invoke(
                            new EventHandler(
                            delegate
                                {

                                    this.ColShiftByEmployee.FieldName = "shift.shift_name";
                                    this.ColDepartmentByEmployee.FieldName = "department.dept_name";
                                    this.ColNameByEmployee.FieldName = "employee.emp_Name";

                                    this.ColFromByEmployee.FieldName = "startDate";
                                    this.ColToByEmployee.FieldName = "endDate";
                                    this.ColSaveByEmployee.FieldName = "canSave";
                                    this.ColDelByEmployee.FieldName = "readOnly";


                                    this.gridAssignDetailsByEmployees.DataSource = this.dtByEmployee;
                                    this.gridViewAssignDetailsByEmployees.BestFitColumns();
                                }));
                    }
                    catch { }
                }
            });
        }

        /// <summary>
        /// Applies the same save rules as ItemSaveByShift_Click to the By Employees grid. A
        /// department save reloads only this tab.
        /// </summary>
        private void ItemSaveByEmployee_Click(object sender, EventArgs e)
        {
            try
            {
                AssignDetail tmp = gridViewAssignDetailsByEmployees.GetFocusedRow() as AssignDetail;
                if (tmp == null) return;

                if (!tmp.readOnly && tmp.canSave)
                {
                    if (tmp.type == (int)EnumAssignType.Department)
                    {
                        this.departmentShiftBll.Update(new DepartmentShift
                        {
                            id = tmp.id,
                            startDate = tmp.startDate,
                            endDate = tmp.endDate.HasValue ? tmp.endDate.Value : new DateTime(3000, 12, 31),
                            NoEndDate = (!tmp.endDate.HasValue),
                            modifyDate = DateTime.Now,
                            department = tmp.department,
                            shift = tmp.shift

                        });
                        LoadBySelectedEmployees();
                    }
                    else
                    {
                        this.employeeShiftBLL.Update(new EmployeeShift
                        {
                            id = tmp.id,
                            startDate = tmp.startDate,
                            endDate = tmp.endDate.HasValue ? tmp.endDate.Value : new DateTime(3000, 12, 31),
                            NoEndDate = (!tmp.endDate.HasValue),
                            modifyDate = DateTime.Now,
                            employee = tmp.employee,
                            shift = tmp.shift
                        });

                        gridViewAssignDetailsByEmployees.SetRowCellValue(gridViewAssignDetailsByEmployees.FocusedRowHandle, this.ColSaveByEmployee, false);

                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(MethodBase.GetCurrentMethod().Name + "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Applies the same delete rules as ItemDelByShift_Click to the By Employees grid.
        /// </summary>
        private void ItemDelByEmployee_Click(object sender, EventArgs e)
        {
            AssignDetail tmp = gridViewAssignDetailsByEmployees.GetFocusedRow() as AssignDetail;
            if (tmp == null) return;

            if (!tmp.readOnly)
            {
                if (tmp.type == (int)EnumAssignType.Department)
                {
                    this.departmentShiftBll.Delete(new DepartmentShift
                    {
                        id = tmp.id,
                        startDate = tmp.startDate,
                        endDate = tmp.endDate.HasValue ? tmp.endDate.Value : new DateTime(3000, 12, 31),
                        NoEndDate = (!tmp.endDate.HasValue),
                        modifyDate = DateTime.Now,
                        department = tmp.department,
                        shift = tmp.shift

                    });

                    LoadBySelectedEmployees();
                }
                else
                {
                    this.employeeShiftBLL.DeleteEmployeeShift(new EmployeeShift
                    {
                        id = tmp.id,
                        startDate = tmp.startDate,
                        endDate = tmp.endDate.HasValue ? tmp.endDate.Value : new DateTime(3000, 12, 31),
                        NoEndDate = (!tmp.endDate.HasValue),
                        modifyDate = DateTime.Now,
                        employee = tmp.employee,
                        shift = tmp.shift
                    });

                    int rowHandle = this.gridViewAssignDetailsByEmployees.FocusedRowHandle;
                    if (rowHandle >= 0)
                    {
                        this.gridViewAssignDetailsByEmployees.DeleteRow(rowHandle);
                    }

                }
            }
            else
            {
                XtraMessageBoxHelper.Information(crm.GetString("InheritedNotAllowToBeDeleted", "Inherited Object Is Not Allowed To Be Deleted"));
            }


        }

        /// <summary>
        /// Shared draw handler for both detail grids; the sender identifies which grid's list to
        /// read. Text on readOnly rows is gray, and department rows get a light green background
        /// while others get the captured normal color. Errors are shown in a message box.
        /// </summary>
        private void gridViewAssignDetails_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (fontNormalColor == Color.White)
                {
                    fontNormalColor = e.Appearance.ForeColor;
                }

                if (backNormalColor == Color.Black)
                {
                    backNormalColor = e.Appearance.BackColor;
                }

                List<AssignDetail> lstsource = (sender as GridView).DataSource as List<AssignDetail>;
                if (lstsource == null || lstsource.Count == 0 ||
                    e.RowHandle < 0 || e.RowHandle >= lstsource.Count) return;

                // RowHandle is a visible position that can differ from the list index once rows
                // are sorted, so it is mapped with GetDataSourceRowIndex before indexing.
                AssignDetail tmp = lstsource[(sender as GridView).GetDataSourceRowIndex(e.RowHandle)];
                if (tmp == null) return;

                #region 字体颜色


                // On the Save link column, text keeps the normal color only when the row is
                // editable and has pending changes; otherwise it is gray.
                if (e.Column == ColSaveByShift || e.Column == ColSaveByEmployee)
                {
                    if (!tmp.readOnly && tmp.canSave)
                    {
                        e.Appearance.ForeColor = fontNormalColor;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Gray;
                    }

                }
                else if (e.Column == ColDelByShift || e.Column == ColSaveByEmployee)
                {
                    if (tmp.readOnly)
                    {
                        e.Appearance.ForeColor = Color.Gray;
                    }
                    else
                    {
                        e.Appearance.ForeColor = fontNormalColor;
                    }
                }
                else
                {
                    if (tmp.readOnly)
                    {
                        e.Appearance.ForeColor = Color.Gray;
                    }
                    else
                    {
                        e.Appearance.ForeColor = fontNormalColor;
                    }

                }

                #endregion

                #region 背景颜色

                // 部门
                if (tmp.type == (int)EnumAssignType.Department)
                {
                    e.Appearance.BackColor = Color.LightGreen;
                }
                else
                {
                    e.Appearance.BackColor = backNormalColor;
                }

                #endregion

            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(MethodBase.GetCurrentMethod().Name + "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Cancels any cell editor on a readOnly row, so inherited assignments cannot be changed in
        /// place.
        /// </summary>
        private void gridViewAssignDetails_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                AssignDetail tmpAssignDetail = ((GridView)sender).GetFocusedRow() as AssignDetail;
                if (tmpAssignDetail.readOnly)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(MethodBase.GetCurrentMethod().Name + "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// An edit to any column except Save or Delete sets that row's Save cell to true, which
        /// enables its Save link. Setting that cell raises this event again, but for the Save
        /// column, which is skipped, so the handler does not recurse. One handler serves both
        /// views, so they are told apart by Name.
        /// </summary>
        private void gridViewAssignDetails_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    GridView tmpView = (sender as GridView);
                    if (tmpView.Name == this.gridViewAssignDetailsByShifts.Name)
                    {
                        if (e.Column != ColSaveByShift && e.Column != ColDelByShift)
                        {
                            this.gridViewAssignDetailsByShifts.SetRowCellValue(e.RowHandle, this.ColSaveByShift, true);
                        }
                    }
                    else if (tmpView.Name == this.gridViewAssignDetailsByEmployees.Name)
                    {
                        if (e.Column != ColSaveByEmployee && e.Column != ColDelByEmployee)
                        {
                            this.gridViewAssignDetailsByEmployees.SetRowCellValue(e.RowHandle, this.ColSaveByEmployee, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(MethodBase.GetCurrentMethod().Name + "\r\n" + ex.Message);
            }


        }

        #region 智能排班
        /// <summary>
        /// Opens the smart-shift dialog modally; neither grid is reloaded afterwards.
        /// </summary>
        private void btnAssignSmartShift_Click(object sender, EventArgs e)
        {
            SmartAssign smartAssign = new SmartAssign();
            smartAssign.ShowDialog();
        }

        #endregion

        /// <summary>
        /// The end-date editor is usable only while the box is checked, and the box starts checked.
        /// </summary>
        private void chkHasEndDate_CheckedChanged(object sender, EventArgs e)
        {
            this.dtEndDate.Enabled = this.chkHasEndDate.Checked;
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer container, released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlView;
        private System.Windows.Forms.Panel pnlOperateArea;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.LabelControl lblEnd;
        private DevExpress.XtraEditors.LabelControl lblStart;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private BelviFen.LorriNo.SimpleButton btnSelectEmployees;
        private System.Windows.Forms.Panel grpView;
        private DevExpress.XtraTab.XtraTabControl tabView;
        private DevExpress.XtraTab.XtraTabPage tpByShift;
        private System.Windows.Forms.Panel pnlRulesOT;
        private DevExpress.XtraTab.XtraTabPage tpByDepartmentAndEmployee;
        private System.Windows.Forms.Panel pnlRulesHoliday;
        private DevExpress.XtraEditors.LabelControl labShifts;
        private BelviFen.LorriNo.SimpleButton btnSelectDepartments;
        private DevExpress.XtraEditors.PanelControl panAssignDetailsByShift;
        private DevExpress.XtraEditors.PanelControl panLeftListShift;
        private DevExpress.XtraEditors.LabelControl labAssignDetailsByShift;
        private DevExpress.XtraEditors.LabelControl labShiftList;
        private DevExpress.XtraEditors.LabelControl labAssignDetailsByEmployee;
        private DevExpress.XtraEditors.LabelControl labLeftListEmployee;
        private DevExpress.XtraEditors.PanelControl panAssignDetailsByEmployee;
        private DevExpress.XtraEditors.PanelControl panLeftListEmployee;
        /// <summary>
        /// Plain WinForms drop-down list; its SelectedItem supplies the Shift used by both assign
        /// buttons.
        /// </summary>
        private System.Windows.Forms.ComboBox comShifts;
        private DevExpress.XtraGrid.GridControl gridShiftList;
        private DevExpress.XtraGrid.Columns.GridColumn ColCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ItemCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn ColShiftName;
        /// <summary>
        /// Multi-select grid with check-box row selection. The row selection, rather than a bound
        /// column, drives the shift filter.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewShift;
        private DevExpress.XtraGrid.GridControl gridAssignDetailsByShifts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignDetailsByShifts;
        private DevExpress.XtraGrid.Columns.GridColumn ColNameByShift;
        private DevExpress.XtraGrid.Columns.GridColumn ColDelByShift;
        private DevExpress.XtraGrid.Columns.GridColumn ColDepartmentByShift;
        private DevExpress.XtraGrid.Columns.GridColumn ColFromByShift;
        private DevExpress.XtraGrid.Columns.GridColumn ColToByShift;
        private DevExpress.XtraGrid.Columns.GridColumn ColSaveByShift;
        private DevExpress.XtraGrid.Columns.GridColumn ColShiftByShift;
        /// <summary>
        /// Hyperlink editors whose Click events carry the Save and Delete actions for the focused
        /// row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ItemSaveByShift;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ItemDelByShift;
        private DevExpress.XtraGrid.GridControl gridAssignDetailsByEmployees;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignDetailsByEmployees;
        private DevExpress.XtraGrid.Columns.GridColumn ColShiftByEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn ColDepartmentByEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn ColNameByEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn ColFromByEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn ColToByEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn ColSaveByEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn ColDelByEmployee;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ItemSaveByEmployee;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ItemDelByEmployee;
        private BelviFen.LorriNo.SimpleButton btnAssignSmartShift;
        /// <summary>
        /// Starts checked; while cleared, new assignments are created with NoEndDate set.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkHasEndDate;

        /// <summary>
        /// Disposes the designer components, then the base module.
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
        /// Designer-generated layout. A top panel holds the shift combo, date editors, end-date
        /// check box and assign buttons. Below it, a tab control has By Shift and By Employees
        /// pages, each with a left list and a right detail grid. This method also wires every event
        /// handler used above, including the draw, editor and value-change handlers shared by the
        /// two detail grids.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleModule));
            this.btnSelectEmployees = new BelviFen.LorriNo.SimpleButton();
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
            this.ColShiftName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemCheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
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
            this.chkHasEndDate = new DevExpress.XtraEditors.CheckEdit();
            this.btnAssignSmartShift = new BelviFen.LorriNo.SimpleButton();
            this.comShifts = new System.Windows.Forms.ComboBox();
            this.btnSelectDepartments = new BelviFen.LorriNo.SimpleButton();
            this.labShifts = new DevExpress.XtraEditors.LabelControl();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.chkHasEndDate.Properties)).BeginInit();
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
            this.btnSelectEmployees.Location = new System.Drawing.Point(428, 42);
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
            this.pnlView.Location = new System.Drawing.Point(0, 72);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(840, 488);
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
            this.grpView.Size = new System.Drawing.Size(825, 476);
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
            this.tabView.Size = new System.Drawing.Size(825, 476);
            this.tabView.TabIndex = 1;
            this.tabView.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpByShift,
            this.tpByDepartmentAndEmployee});
            // 
            // tpByShift
            // 
            this.tpByShift.Controls.Add(this.pnlRulesOT);
            this.tpByShift.Name = "tpByShift";
            this.tpByShift.Size = new System.Drawing.Size(823, 448);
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
            this.pnlRulesOT.Size = new System.Drawing.Size(823, 448);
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
            this.panAssignDetailsByShift.Size = new System.Drawing.Size(548, 411);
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
            this.gridAssignDetailsByShifts.Size = new System.Drawing.Size(540, 402);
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
            this.panLeftListShift.Size = new System.Drawing.Size(240, 411);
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
            this.gridShiftList.Size = new System.Drawing.Size(232, 402);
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
            this.gridViewShift.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewShift_SelectionChanged);
            this.gridViewShift.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewShift_CustomDrawRowIndicator);
            // 
            // ColCheck
            // 
            this.ColCheck.Caption = " ";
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
            // ItemCheckBox
            // 
            this.ItemCheckBox.AutoHeight = false;
            this.ItemCheckBox.Caption = "Check";
            this.ItemCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.ItemCheckBox.Name = "ItemCheckBox";
            this.ItemCheckBox.NullText = "False";
            this.ItemCheckBox.PictureChecked = ((System.Drawing.Image)(resources.GetObject("ItemCheckBox.PictureChecked")));
            this.ItemCheckBox.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("ItemCheckBox.PictureUnchecked")));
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
            this.tpByDepartmentAndEmployee.Size = new System.Drawing.Size(823, 448);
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
            this.pnlRulesHoliday.Size = new System.Drawing.Size(823, 448);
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
            this.panAssignDetailsByEmployee.Size = new System.Drawing.Size(548, 411);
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
            this.gridAssignDetailsByEmployees.Size = new System.Drawing.Size(540, 402);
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
            this.panLeftListEmployee.Size = new System.Drawing.Size(240, 411);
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
            this.pnlOperateArea.Controls.Add(this.chkHasEndDate);
            this.pnlOperateArea.Controls.Add(this.btnAssignSmartShift);
            this.pnlOperateArea.Controls.Add(this.comShifts);
            this.pnlOperateArea.Controls.Add(this.btnSelectDepartments);
            this.pnlOperateArea.Controls.Add(this.labShifts);
            this.pnlOperateArea.Controls.Add(this.btnSelectEmployees);
            this.pnlOperateArea.Controls.Add(this.dtEndDate);
            this.pnlOperateArea.Controls.Add(this.dtStartDate);
            this.pnlOperateArea.Controls.Add(this.lblEnd);
            this.pnlOperateArea.Controls.Add(this.lblStart);
            this.pnlOperateArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOperateArea.Location = new System.Drawing.Point(0, 0);
            this.pnlOperateArea.Name = "pnlOperateArea";
            this.pnlOperateArea.Size = new System.Drawing.Size(840, 72);
            this.pnlOperateArea.TabIndex = 2;
            // 
            // chkHasEndDate
            // 
            this.chkHasEndDate.EditValue = true;
            this.chkHasEndDate.Location = new System.Drawing.Point(401, 47);
            this.chkHasEndDate.Name = "chkHasEndDate";
            this.chkHasEndDate.Properties.Caption = " ";
            this.chkHasEndDate.Size = new System.Drawing.Size(18, 19);
            this.chkHasEndDate.TabIndex = 59;
            this.chkHasEndDate.CheckedChanged += new System.EventHandler(this.chkHasEndDate_CheckedChanged);
            // 
            // btnAssignSmartShift
            // 
            this.btnAssignSmartShift.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAssignSmartShift.Appearance.Options.UseBackColor = true;
            this.btnAssignSmartShift.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAssignSmartShift.Location = new System.Drawing.Point(596, 10);
            this.btnAssignSmartShift.Name = "btnAssignSmartShift";
            this.btnAssignSmartShift.Size = new System.Drawing.Size(162, 25);
            this.btnAssignSmartShift.TabIndex = 58;
            this.btnAssignSmartShift.Click += new System.EventHandler(this.btnAssignSmartShift_Click);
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
            this.btnSelectDepartments.Location = new System.Drawing.Point(428, 10);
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
            // ScheduleModule
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.pnlOperateArea);
            this.Name = "ScheduleModule";
            this.Size = new System.Drawing.Size(840, 560);
            this.Load += new System.EventHandler(this.DefaultAssign_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.chkHasEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
