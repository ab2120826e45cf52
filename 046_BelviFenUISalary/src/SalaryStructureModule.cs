/*
 * Shows one employee's salary increment records in a grid and runs add, edit, delete, batch
 * update, import and export on them. LoadData binds the records for the given employee and
 * remembers that employee, so later actions can reload the grid. Add, batch update and export
 * first broadcast a "SelectedEmployeeForSalary" request through ObserverMidModule. The handler for
 * the "SelectedEmployeeForSalaryResult" reply replaces employeeList, and the add and batch paths
 * then apply one record to each employee in it. Export defers its work: the isExport flag makes
 * that handler start the export when the reply arrives. Button visibility is set once on load from
 * the logged-in user's rights.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.Utils;

using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;

using BelviFen.Entities.HR;
using BelviFen.Entities.Salary;

using BelviFen.BLL.Salary;
using BelviFen.BLL.System;
using BelviFen.Language;
using BelviFen.Global.Utilities;
using BelviFen.Global.Core;

namespace BelviFen.UI.Salary
{
    public partial class SalaryStructureModule : ModuleBase, IActionBase
    {
        /// <summary>
        /// Employees that add, batch update and export act on. Only ObserverMidModule_EventSend
        /// fills this list, and it clears the list first, so the list holds only the latest reply.
        /// </summary>
        private List<Employee> employeeList = new List<Employee>();
        private SalaryStructureBLL salaryStructureBll = new SalaryStructureBLL();
        /// <summary>
        /// Set by LoadData. Add and import use it to reload the grid afterwards; while it is null
        /// those reloads do nothing.
        /// </summary>
        private Employee currentEmployee = null;

        public SalaryStructureModule()
        {
            InitializeComponent();
            // Subscribing here lets the module receive the employee selection replies that its own
            // requests ask for.
            ObserverMidModule.EventSend += new ObserverMidModule.MsgDlg(ObserverMidModule_EventSend);
        }

        #region Function Help
        /// <summary>
        /// Add and Edit share the "Update" right, while the other buttons each have their own
        /// right. The whole toolbar is hidden when the user holds none of the five rights.
        /// </summary>
        private void setControlByPrivilege()
        {
            bool allowUpdate = CheckAction.GetRightWithActionButton(LoginManagement.loginUser,
                EnumSecondMenu.SalaryStructure.ToString(), "Update");
            bool allowDelete = CheckAction.GetRightWithActionButton(LoginManagement.loginUser,
                EnumSecondMenu.SalaryStructure.ToString(), "Delete");
            bool allowImport = CheckAction.GetRightWithActionButton(LoginManagement.loginUser,
                EnumSecondMenu.SalaryStructure.ToString(), "Import");
            bool allowExport = CheckAction.GetRightWithActionButton(LoginManagement.loginUser,
                EnumSecondMenu.SalaryStructure.ToString(), "Export");
            bool allowBatchUpdate = CheckAction.GetRightWithActionButton(LoginManagement.loginUser,
                EnumSecondMenu.SalaryStructure.ToString(), "BatchUpdate");

            barbtnDelete.Visible = allowDelete;

            barbtnAdd.Visible = allowUpdate;
            barbtnEdit.Visible = allowUpdate;

            barbtnImport.Visible = allowImport;
            barbtnExport.Visible = allowExport;
            barbtnBatchUpdate.Visible = allowBatchUpdate;

            pnlFunction.Visible = allowUpdate || allowDelete || allowImport || allowExport || allowBatchUpdate;
        }
        #endregion

        #region ReloadLanguage

        /// <summary>
        /// Only some captions come from resources. Edit, Import, Export and the three total columns
        /// keep their designer text. The effective date is shown as month and four-digit year, with
        /// no day.
        /// </summary>
        public void ReloadLanguage()
        {
            this.colEffectiveDate.Caption = crm.GetString("colEffectiveDate");
            this.colBasic.Caption = crm.GetString("colBasic");
            this.colHRA.Caption = crm.GetString("colHRA");
            this.colOT.Caption = crm.GetString("colOT");
            this.colDA.Caption = crm.GetString("colDA");
            this.colConveyance.Caption = crm.GetString("colConveyance");
            this.colTDS.Caption = crm.GetString("colTDS");
            this.colPT.Caption = crm.GetString("colPT");
            this.colESIC.Caption = crm.GetString("colESIC");
            this.colESICForEmployee.Caption = crm.GetString("colESICForEmployee");
            this.colPF.Caption = crm.GetString("colPF");
            this.colPFForEmployee.Caption = crm.GetString("colPFForEmployee");
            btnAdd.Text = crm.GetString("barbtnAdd.Caption");
            btnDelete.Text = crm.GetString("barbtnDelete.Caption");
            btnBatchUpdate.Text = crm.GetString("barbtnBatchUpdate.Caption");
            this.colEffectiveDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEffectiveDate.DisplayFormat.FormatString = "M/yyyy";
        }

        #endregion

        /// <summary>
        /// Captions are set before privileges are applied. Both run on every Load.
        /// </summary>
        private void SalaryStructureModule_Load(object sender, EventArgs e)
        {
            ReloadLanguage();
            setControlByPrivilege();
        }

        /// <summary>
        /// Set only by btnExport_Click and cleared only in exportSalaryStructure's finally block.
        /// While it is true, any selection reply starts an export.
        /// </summary>
        private bool isExport = false;

        private void ObserverMidModule_EventSend(object sender, object args)
        {
            if (sender != null)
            {
                string who = sender.ToString();
                switch (who)
                {
                    case "SelectedEmployeeForSalaryResult":
                        #region
                        // With a null payload the previous employeeList is kept unchanged. Each
                        // element is cast to Employee as it is copied.
                        if (args != null)
                        {
                            this.employeeList.Clear();

                            List<object> list = args as List<object>;
                            list.ForEach(o =>
                            {
                                this.employeeList.Add(o as Employee);
                            });
                            if (isExport)
                            {
                                this.exportSalaryStructure();
                            }
                        }
                        #endregion
                        break;
                }
            }
        }

        #region LoadDataHelper
        public object SaveData(out bool isNew)
        {
            isNew = false;
            return true;
        }

        public bool AppendNewData()
        {
            return true;
        }

        public bool DeleteData(bool cancel = false)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// A null entity returns false and leaves both the grid and currentEmployee untouched.
        /// Otherwise the grid is rebound to a fresh list from the BLL.
        /// </summary>
        public bool LoadData(object entity)
        {
            if (entity != null)
            {
                this.currentEmployee = entity as Employee;

                List<SalaryIncrement> salaryList = this.salaryStructureBll.getSalaryByEmployee(currentEmployee.id);
                this.gridControlStructure.DataSource = salaryList;
                this.gvStructure.RefreshData();

                return true;
            }
            return false;
        }

        /// <summary>
        /// The dialog works on a blank record dated now. After OK, that record is deep-cloned once
        /// per employee so each insert is a separate object. Employees who already have a record on
        /// the same effective date are skipped rather than overwritten. Example: with three
        /// selected employees, one of whom already has a record on that date, two records are
        /// added.
        /// </summary>
        private void appendSalaryStructure()
        {
            SalaryIncrement structure = new SalaryIncrement();
            structure.effectiveDate = DateTime.Now;

            FrmSalaryStructureEdit frm
                = new FrmSalaryStructureEdit(structure);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<object> salaryStructureList = new List<object>();
                SalaryIncrement tempStructure = null;
                foreach (Employee employee in employeeList)
                {
                    tempStructure = SerializationHelper.DeepClone(structure) as SalaryIncrement;
                    tempStructure.employee = employee;

                    SalaryIncrement existing = this.salaryStructureBll.getSalaryByEmployeeAndDate(employee.id, tempStructure.effectiveDate);
                    if (existing == null)
                    {
                        salaryStructureList.Add(tempStructure);
                    }
                }

                // Skipping the call when the list is empty avoids a batch insert with nothing in
                // it.
                if (salaryStructureList.Count > 0)
                {
                    this.salaryStructureBll.batchAddSalaryIncrement(salaryStructureList);
                }

                this.LoadData(this.currentEmployee);
            }
        }

        private void editSalaryStructure()
        {
            // A negative focused handle means there is no data row to edit.
            if (this.gvStructure.FocusedRowHandle >= 0)
            {
                // The row handle is mapped to the data source index because the grid's row handles
                // and the bound list's positions are separate numbering schemes.
                int index = this.gvStructure.GetDataSourceRowIndex(this.gvStructure.FocusedRowHandle);

                List<SalaryIncrement> structureList = this.gvStructure.DataSource as List<SalaryIncrement>;
                SalaryIncrement structure = structureList[index];

                // The dialog gets the bound list's own object, so its edits are already in the
                // grid's data. RefreshData only redraws it.
                FrmSalaryStructureEdit frm = new FrmSalaryStructureEdit(structure);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.salaryStructureBll.updateSalaryIncrement(structure);
                    this.gvStructure.RefreshData();
                }
            }
        }

        /// <summary>
        /// Works with the check-box multi-select. Handles that do not map inside the bound list are
        /// dropped, and no selection gives an empty list.
        /// </summary>
        private List<SalaryIncrement> GetSelectedSalaryStructure()
        {
            int[] selectedRows = this.gvStructure.GetSelectedRows();
            List<SalaryIncrement> structureList = this.gvStructure.DataSource as List<SalaryIncrement>;

            List<SalaryIncrement> selectedStructureList = new List<SalaryIncrement>();

            foreach (int handle in selectedRows)
            {
                int index = this.gvStructure.GetDataSourceRowIndex(handle);
                if (index >= 0 && index < structureList.Count)
                    selectedStructureList.Add(structureList[index]);
            }
            return selectedStructureList;
        }

        private void deleteSalaryStructure()
        {
            List<SalaryIncrement> selectedStructureList = this.GetSelectedSalaryStructure();
            if (selectedStructureList.Count > 0)
            {
                DialogResult result = XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete"));
                if (result == DialogResult.Yes)
                {
                    // The batch delete takes a List<object>, so the typed records are copied into
                    // one.
                    List<object> selectedObj = new List<object>();
                    selectedStructureList.ForEach(s =>
                    {
                        selectedObj.Add(s);
                    });
                    // Rows leave the grid only when the delete reports at least one affected
                    // record. Otherwise they stay visible.
                    if (this.salaryStructureBll.batchDeleteSalaryIncrement(selectedObj) > 0)
                    {
                        this.gvStructure.DeleteSelectedRows();
                    }
                    this.gvStructure.RefreshData();
                }
            }
        }

        /// <summary>
        /// The edited template is cloned for each employee and matched on that employee and the
        /// template's effective date. With no match, id 0 and the employee mark the clone as new.
        /// With a match, the clone takes the existing id and employee, so the update overwrites
        /// that record. Example: employees A and B, where only A has a record on that date, give
        /// one update (A) and one add (B).
        /// </summary>
        private void batchUpdateSalaryStructure(SalaryIncrement structure)
        {
            List<object> addList = new List<object>();
            List<object> updateList = new List<object>();

            SalaryIncrement tempStructure =null;
            SalaryIncrement existing =null;

            foreach (Employee employee in employeeList)
            {
                tempStructure = SerializationHelper.DeepClone(structure) as SalaryIncrement;
                existing = this.salaryStructureBll
                        .getSalaryByEmployeeAndDate(employee.id, tempStructure.effectiveDate);

                if (existing == null)
                {
                    tempStructure.id = 0;
                    tempStructure.employee = employee;
                    addList.Add(tempStructure);
                }
                else
                {
                    tempStructure.id = existing.id;
                    tempStructure.employee = existing.employee;
                    updateList.Add(tempStructure);
                }
            }

            if (addList.Count > 0)
            {
                this.salaryStructureBll.batchAddSalaryIncrement(addList);
            }

            if (updateList.Count > 0)
            {
                this.salaryStructureBll.batchUpdateSalaryIncrement(updateList);
            }
        }

        private void exportSalaryStructure()
        {
            try
            {
                // Export requires at least one row in the grid. Otherwise an error message is
                // shown.
                if (this.gvStructure.RowCount > 0)
                {
                    // The ids start with "-1" and get ",id" appended per employee. Employees 5 and
                    // 9 give "-1,5,9", and an empty list gives just "-1".
                    string ids = "-1";
                    foreach (Employee employee in employeeList)
                    {
                        ids += "," + employee.id.ToString();
                    }
                    BelviFen.LorriNo.ExportWizard exportWizard = new BelviFen.LorriNo.ExportWizard();
                    exportWizard.ShowInTaskbar = false;
                    exportWizard.SelectedEmployees = ids;
                    exportWizard.ShowDialog();
                }
                else
                {
                    XtraMessageBoxHelper.Error(crm.GetString("NoData"));

                }
            }
            catch { }
            finally
            {
                this.isExport = false;
            }

        }

        #region Events
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The request comes before the dialog opens, so appendSalaryStructure reads whatever
            // employeeList holds once this call returns.
            ObserverMidModule.SendMessage("SelectedEmployeeForSalary", null);

            appendSalaryStructure();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            editSalaryStructure();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            deleteSalaryStructure();
        }

        private void gvStructure_DoubleClick(object sender, EventArgs e)
        {
            editSalaryStructure();
        }

        private void btnBatchUpdate_Click(object sender, EventArgs e)
        {
            ObserverMidModule.SendMessage("SelectedEmployeeForSalary", null);

            // The focused row is the template. The dialog edits that row's object in place, and
            // its values are then applied to every selected employee.
            if (this.gvStructure.FocusedRowHandle >= 0)
            {
                int index = this.gvStructure.GetDataSourceRowIndex(this.gvStructure.FocusedRowHandle);

                List<SalaryIncrement> structureList = this.gvStructure.DataSource as List<SalaryIncrement>;
                SalaryIncrement structure = structureList[index];

                FrmSalaryStructureEdit frm = new FrmSalaryStructureEdit(structure);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    batchUpdateSalaryStructure(structure);
                    this.gvStructure.RefreshData();
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            BelviFen.LorriNo.ImportWizard importWizard = new BelviFen.LorriNo.ImportWizard();
            if (importWizard.ShowDialog() == DialogResult.OK)
            {
                int succeedCount = importWizard.SucceedRecords;
                if (succeedCount > 0)
                {
                    // The same message key reports the count whether or not any records succeeded.
                    // Only a positive count reloads the grid, and only when an employee has been
                    // loaded.
                    XtraMessageBoxHelper.Information(string.Format(crm.GetString("SucceedImportPunches"), succeedCount));
                    this.Cursor = Cursors.WaitCursor;
                    if (this.currentEmployee != null)
                    {
                        this.LoadData(this.currentEmployee);
                    }
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    XtraMessageBoxHelper.Information(string.Format(crm.GetString("SucceedImportPunches"), succeedCount));
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The flag must be set before the request, so the reply handler knows to start the
            // export.
            this.isExport = true;
            ObserverMidModule.SendMessage("SelectedEmployeeForSalary", null);
        }
        #endregion
    }
}
