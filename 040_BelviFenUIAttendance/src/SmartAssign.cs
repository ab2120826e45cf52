/*
 * Lets the user pick a department or employee in a tree, move shifts between an unassigned and an
 * assigned grid, and save or reset the stored smart-shift assignments for that selection.
 * SmartAssign_Load fetches every shift once and builds the tree. Each selection change goes
 * through LoadObject, which on a thread-pool thread reads the stored assignments and splits the
 * shift list into shiftsLeft and shiftsRight. LoadAsign then rebinds both grids on the UI thread.
 * The arrow buttons move items between the two lists in memory only. Save turns the lists into
 * deletes and creates, Reset deletes everything stored for the selection, and both reload
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using BelviFen.Entities;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.BLL.Terminal;
using BelviFen.BLL.HR;
using BelviFen.UI.HR;
using BelviFen.UI.Base;

using BelviFen.LorriNo;
using BelviFen.Entities.Attendance;
using BelviFen.BLL.Attendance;

namespace BelviFen.UI.Attendance
{
    public partial class SmartAssign : FrmBase
    {
        public SmartAssign()
        {
            InitializeComponent();
        }

        #region Variables

        /// <summary>
        /// Tree of departments and employees hosted in panEmployeeList; its selection decides whose
        /// assignments the grids show.
        /// </summary>
        private TreeListModule treeEmployees;
        /// <summary>
        /// Current tree selection: null, a Department or an Employee. LoadObject also compares
        /// against it to drop results of loads that were overtaken by a newer selection.
        /// </summary>
        private object selectedObj = null;

        /// <summary>
        /// Every shift, fetched once at load; each LoadObject call partitions this full set between
        /// the two grids.
        /// </summary>
        private List<Shift> shifts = new List<Shift>();
        /// <summary>
        /// shiftsLeft and shiftsRight are bound directly as grid data sources; a plain list gives no
        /// change notifications, so LoadAsign refreshes the grids after binding them.
        /// </summary>
        private List<SmartAssignObject> shiftsLeft = new List<SmartAssignObject>();
        /// <summary>
        /// After a load, each shift in shifts sits in exactly one of the two lists; the arrow
        /// buttons keep that true by moving items, not copying them.
        /// </summary>
        private List<SmartAssignObject> shiftsRight = new List<SmartAssignObject>();

        private ShiftBLL shiftBLL = new ShiftBLL();
        private EmployeeSmartShiftBLL employeeShiftBLL = new EmployeeSmartShiftBLL();
        private DepartmentSmartShiftBLL departmentShiftBll = new DepartmentSmartShiftBLL();
        private DepartmentBLL departmentBll = new DepartmentBLL();
        private EmployeeBLL employeeBll = new EmployeeBLL();

        private object selectedModel;

        #endregion

        /// <summary>
        /// shifts is fetched before the tree is built, so any load started by the tree selection
        /// below has the full shift list to partition.
        /// </summary>
        private void SmartAssign_Load(object sender, EventArgs e)
        {
            //Load Shifts
            this.shifts = this.shiftBLL.GetAllShiftWithDetails();

            //TreeList
            treeEmployees = new TreeListModule();
            treeEmployees.Parent = panEmployeeList;
            treeEmployees.Dock = DockStyle.Fill;
            treeEmployees.ShowSearchBox = true;
            treeEmployees.ShowCheckBoxes = false;
            treeEmployees.OnSelectedChanged += treelistModel1_OnSelectedChanged;
            treeEmployees.generateTreeList(true, true);

            // Selects the first root node, when the tree has any, so the form opens with a
            // department or employee already chosen.
            if (treeEmployees.TreeView.Nodes.Count > 0)
            {
                treeEmployees.TreeView.SelectedNode = treeEmployees.TreeView.Nodes[0];
            }

            // Captions are set here at run time, replacing the designer texts such as "Save",
            // "Reset" and "Name".
            FormCaption = crm.GetString("SmartShiftAssign", "Smart Shift Assign");

            //barbtnSave           
            barbtnSave.Text = crm.GetString("barbtnSave.Caption");

            //barbtnReset           
            barbtnReset.Text = crm.GetString("barbtnReset.Caption");


            // Both grids take their column caption from the same resource key.
            ColShiftNameAssigned.Caption = crm.GetString("colShiftName", "Shift Name");
            ColShiftNameUnassigned.Caption = crm.GetString("colShiftName", "Shift Name");
        }

        /// <summary>
        /// selectedObj is recorded before LoadObject runs, because LoadObject checks its argument
        /// against selectedObj to discard stale results.
        /// </summary>
        private void treelistModel1_OnSelectedChanged(TreeNode selectedNode)
        {
            this.selectedObj = treeEmployees.GetSelectedObject();
            this.LoadObject(selectedObj);
        }

        /// <summary>
        /// Called from LoadObject's thread-pool work, so it re-enters itself through Invoke to
        /// touch the grids on the UI thread. Invoke is synchronous, so the worker waits until the
        /// grids are rebound.
        /// </summary>
        private void LoadAsign()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate
                {
                    this.LoadAsign();
                }));
                return;
            }

            // The form may have been closed while the background load ran; rebinding is skipped
            // then. Column FieldName is switched to the nested path "shift.shift_name" because the
            // rows are SmartAssignObject items whose shift property holds the Shift.
            if (!this.IsDisposed && !this.Disposing)
            {
                //Shift list - unassigned
                ColShiftNameUnassigned.FieldName = "shift.shift_name";
                gridShiftListUnassigned.DataSource = shiftsLeft;
                gridShiftListUnassigned.RefreshDataSource();
                gridViewShiftUnassigned.BestFitColumns();


                //Shift list - assigned
                ColShiftNameAssigned.FieldName = "shift.shift_name";
                gridShiftListAssigned.DataSource = shiftsRight;
                gridShiftListAssigned.RefreshDataSource();
                gridViewShiftAssigned.BestFitColumns();
            }
        }

        /// <summary>
        /// Queues the work on the thread pool so the UI stays responsive. Every call reads all
        /// departments, all employees and both stored assignment tables, combines them, and picks
        /// the detail for obj. Example: shifts A, B, C and a stored entry for B with id 7 give
        /// right = [B, id 7] and left = [A, C], both with id 0.
        /// </summary>
        private void LoadObject(object obj)
        {
            ThreadPool.QueueUserWorkItem(delegate(object oo)
            {
                if (obj != null)
                {
                    // Any exception in this block is caught and ignored, so for that load
                    // LoadAsign is never reached and the grids are not rebound.
                    try
                    {
                        List<Department> departments = departmentBll.GetAllDepartment();
                        List<Employee> employees = employeeBll.GetAllEmployee(true);
                        List<DepartmentSmartShift> departmentShifts = this.departmentShiftBll.GetAll();
                        List<EmployeeSmartShift> employeeShifts = this.employeeShiftBLL.GetAll();
                        List<SmartAssignDetail> datasDetail = SmartAssignDetail.Combine(departments, departmentShifts, employees, employeeShifts);

                        SmartAssignDetail assign = null;

                        // Type is checked before id because department and employee details are
                        // matched separately; the first match wins.
                        if (obj is Department)
                        {
                            assign = datasDetail.FindAll(delegate(SmartAssignDetail itemDetail)
                            {
                                if (itemDetail.type == (int)EnumAssignType.Department && itemDetail.department != null)
                                {
                                    if (itemDetail.department.id == (obj as Department).id)
                                        return true;
                                    else
                                        return false;
                                }
                                else
                                {
                                    return false;
                                }

                            }).FirstOrDefault();
                        }
                        else if (obj is Employee)
                        {
                            assign = datasDetail.FindAll(delegate(SmartAssignDetail itemDetail)
                            {
                                if (itemDetail.type == (int)EnumAssignType.Employee && itemDetail.employee != null)
                                {
                                    if (itemDetail.employee.id == (obj as Employee).id)
                                        return true;
                                    else
                                        return false;
                                }
                                else
                                {
                                    return false;
                                }
                            }).FirstOrDefault();
                        }

                        // With no stored detail, or an obj that is neither Department nor
                        // Employee, an empty detail is used and every shift goes left.
                        if (assign == null)
                            assign = new SmartAssignDetail();

                        assign.shifts = assign.shifts ?? new List<SmartAssignObject>();
                        // A load overtaken by another node's selection leaves the lists to that node.
                        if (obj != this.selectedObj)
                            return;
                        // The lists are cleared and refilled in place. Only the LoadAsign call at
                        // the end makes the grids show the new contents.
                        shiftsLeft.Clear();
                        shiftsRight.Clear();

                        //Assign Smart Model
                        shifts.ForEach(delegate(Shift itemshift)
                        {
                            // Matches by shift id. Only the first match's id and Inherited flag
                            // are kept; the row's Shift object is always taken from shifts.
                            List<SmartAssignObject> storedShifts = assign.shifts.FindAll(delegate(SmartAssignObject stored)
                            {
                                return (stored.shift.id == itemshift.id);
                            });

                            if (storedShifts != null && storedShifts.Count > 0)
                            {
                                shiftsRight.Add(new SmartAssignObject()
                                {
                                    id = storedShifts[0].id,
                                    Inherited = storedShifts[0].Inherited,
                                    shift = itemshift
                                });
                            }
                            else
                            {
                                // An id of 0 marks a shift with no stored row; Save relies on this
                                // to decide what to create.
                                shiftsLeft.Add(new SmartAssignObject()
                                 {
                                     id = 0,
                                     Inherited = false,
                                     shift = itemshift
                                 });
                            }
                        });

                        //Call method to display in list
                        this.LoadAsign();
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else
                {
                    // With nothing selected, every shift is shown as unassigned.
                    shiftsLeft.Clear();
                    shiftsRight.Clear();

                    //Assign Smart Model
                    shifts.ForEach(delegate(Shift itemshift)
                    {
                        shiftsLeft.Add(new SmartAssignObject()
                        {
                            id = 0,
                            Inherited = false,
                            shift = itemshift
                        });
                    });

                    //Call method to display in list
                    this.LoadAsign();
                }
            });
        }

        /// <summary>
        /// Maps list contents to store calls. Left items with id &gt; 0 that are not inherited are
        /// deleted. Right items with id 0 are created, and inherited right items get a row of their
        /// own for this object. Right items that are stored and not inherited are left as they are.
        /// Example: B (id 7, own) moved left is deleted; A (id 0) moved right is created.
        /// </summary>
        private void barbtnSave_Click(object sender, EventArgs e)
        {
            // Save and Reset both need a department or employee to act on.
            if (selectedObj == null)
            {
                XtraMessageBoxHelper.Information(crm.GetString("infoSelectEmployee"));
                return;
            }

            if (selectedObj is Department)
            {
                this.shiftsLeft.ForEach(delegate(SmartAssignObject itemD)
                {
                    if (itemD.id > 0 && itemD.Inherited == false)
                        departmentShiftBll.DeleteByID(itemD.id);
                });
                this.shiftsRight.ForEach(delegate(SmartAssignObject itemD)
                {
                    if (itemD.id == 0)
                    {
                        //create
                        this.departmentShiftBll.Create(new DepartmentSmartShift()
                        {
                            department = selectedObj as Department,
                            shift = itemD.shift
                        });
                    }
                    else if (itemD.Inherited)
                    {
                        this.departmentShiftBll.Create(new DepartmentSmartShift()
                        {
                            department = selectedObj as Department,
                            shift = itemD.shift
                        });
                    }
                });
            }
            else if (selectedObj is Employee)
            {
                this.shiftsLeft.ForEach(delegate(SmartAssignObject itemE)
                {
                    if (itemE.id > 0 && itemE.Inherited == false)
                        employeeShiftBLL.DeleteByID(itemE.id);
                });

                //update all with new data
                this.shiftsRight.ForEach(delegate(SmartAssignObject itemE)
                {
                    if (itemE.id == 0)
                    {
                        //create
                        employeeShiftBLL.Create(new EmployeeSmartShift()
                        {
                            employee = selectedObj as Employee,
                            shift = itemE.shift
                        });
                    }
                    else
                    {
                        if(itemE.Inherited == true)
                        {
                            employeeShiftBLL.Create(new EmployeeSmartShift()
                            {
                                employee = selectedObj as Employee,
                                shift = itemE.shift
                            });
                        }
                    }
                });
            }
            // The reload replaces the 0 ids with stored ones. It runs in the background, so the
            // success message can appear before the grids refresh.
            LoadObject(selectedObj);
            XtraMessageBoxHelper.Information(crm.GetString("SuccessfullyString"));
        }

        /// <summary>
        /// Deletes every row stored for the selected department or employee, then reloads so the
        /// grids show the state without them.
        /// </summary>
        private void barbtnReset_Click(object sender, EventArgs e)
        {
            if (selectedObj == null)
            {
                XtraMessageBoxHelper.Information(crm.GetString("infoSelectEmployee"));
                return;
            }

            if (selectedObj is Department)
            {
                this.departmentShiftBll.DeleteByDepartmentID((selectedObj as Department).id);
            }
            else if (selectedObj is Employee)
            {
                this.employeeShiftBLL.DeleteByEmployeeID((selectedObj as Employee).id);
            }
            LoadObject(selectedObj);
            XtraMessageBoxHelper.Information(crm.GetString("SuccessfullyString"));
        }

        /// <summary>
        /// The view reports row handles, which GetDataSourceRowIndex turns into indexes in
        /// shiftsLeft, since sorting can make the two differ.
        /// </summary>
        private void btnToRight_Click(object sender, EventArgs e)
        {
            int[] rows = gridViewShiftUnassigned.GetSelectedRows();

            if (rows == null || rows.Length == 0)
            {
                return;
            }

            List<object> objsSelected = new List<object>();
            foreach (int item in rows)
            {
                if (item >= 0 && item < this.shiftsLeft.Count)
                    objsSelected.Add(shiftsLeft[gridViewShiftUnassigned.GetDataSourceRowIndex(item)]);
            }

            // Items are collected first and moved afterwards; removing them inside the index loop
            // would shift the indexes of the rows still to read.
            objsSelected.ForEach(delegate(object itemSel)
            {
                this.shiftsRight.Add(itemSel as SmartAssignObject);
                this.shiftsLeft.Remove(itemSel as SmartAssignObject);
            });
            this.LoadAsign();
        }

        /// <summary>
        /// Mirror of btnToRight_Click, moving selected assigned shifts back to the unassigned list.
        /// </summary>
        private void btnToLeft_Click(object sender, EventArgs e)
        {
            int[] rows = gridViewShiftAssigned.GetSelectedRows();

            if (rows == null || rows.Length == 0)
            {
                return;
            }

            List<object> objsSelected = new List<object>();
            foreach (int item in rows)
            {
                if (item >= 0 && item < this.shiftsRight.Count)
                    objsSelected.Add(shiftsRight[gridViewShiftAssigned.GetDataSourceRowIndex(item)]);
            }

            objsSelected.ForEach(delegate(object itemSel)
            {
                this.shiftsLeft.Add(itemSel as SmartAssignObject);
                this.shiftsRight.Remove(itemSel as SmartAssignObject);
            });
            this.LoadAsign();
        }
    }
}
