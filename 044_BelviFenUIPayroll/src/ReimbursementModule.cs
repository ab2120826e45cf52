/*
 * Shows one employee's reimbursement records in a read-only, multi-select grid and lets the user
 * add, edit or delete them. The host passes an employee to LoadData, which fetches that employee's
 * records from ReimbursementBLL and binds the list to the grid. Add and edit open FrmRbDetail and,
 * on OK, refetch the whole list through LoadData; delete instead removes the deleted items from
 * the bound list in place. On Load, grid captions and field names are replaced from crm strings,
 * and toolbar buttons are shown or hidden by the login user's Update and Delete rights.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.BLL.Payroll;
using BelviFen.Entities.HR;
using BelviFen.Entities.Payroll;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;
using BelviFen.BLL.HR;
using BelviFen.Entities;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BelviFen.BLL.System;
using BelviFen.Global.Core;
using BelviFen.Language;
using DevExpress.XtraEditors.Controls;

namespace BelviFen.UI.Payroll
{
    public partial class ReimbursementModule : ModuleBase, IActionBase
    {
        /// <summary>
        /// Employee whose records are shown; null until LoadData receives an Employee, and Add does
        /// nothing while it is null.
        /// </summary>
        Employee _employee;
        EmployeeBLL empBLL;
        ReimbursementBLL rbsBLL;
        public ReimbursementModule()
        {
            InitializeComponent();

            empBLL = new EmployeeBLL();
            rbsBLL = new ReimbursementBLL();
        }
        /// <summary>
        /// Field names set here replace the designer's, e.g. gcDate binds to "rDate" rather than
        /// "date" and gcforCash to "forCash", so renaming a ReimbursementDetail property must be
        /// matched here.
        /// </summary>
        public override void LoadText()
        {
            gcEmpName.Caption = crm.GetString("gcEmpName.Caption");
            gcEmpName.FieldName = "employee.emp_Name";

            gcDate.Caption = crm.GetString("gcRbDate.Caption");
            gcDate.FieldName = "rDate";

            gcInvestType.Caption = crm.GetString("gcInvestType.Caption");
            gcInvestType.FieldName = "investType";

            gcTypeOther.Caption = crm.GetString("gcTypeOther.Caption");
            gcTypeOther.FieldName = "typeOther";

            gcApproved.Caption = crm.GetString("gcRbApproved.Caption");
            gcApproved.FieldName = "approvedBy";

            gcTotal.Caption = crm.GetString("gcTotalAmount.Caption");
            gcTotal.FieldName = "amount";

            gcforCash.Caption = crm.GetString("gcforCash.Caption");
            gcforCash.FieldName = "forCash";

            gcRemark.Caption = crm.GetString("gcRbRemark.Caption");
            gcRemark.FieldName = "remarks";

            btnAdd.Text = crm.GetString("barbtnAdd.Caption");
            btnDelete.Text = crm.GetString("barbtnDelete.Caption");     

        }

        /// <summary>
        /// The Update right governs both Add and Edit; the Delete right governs Delete; the whole
        /// toolbar panel is hidden only when the user has neither right.
        /// </summary>
        private void setControlByPrivilege()
        {
            bool isUpdate = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.ReimbursementsManagement.ToString(), "Update");
            bool isDelete = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.ReimbursementsManagement.ToString(), "Delete");

            barbtnDelete.Visible = isDelete ? true : false;

            barbtnAdd.Visible = isUpdate ? true : false;
            barbtnEdit.Visible = isUpdate ? true : false;

            pnlFunction.Visible = (isUpdate) ? true : (isDelete ? true : false);

        }

        private void FrmReimbursement_Load(object sender, EventArgs e)
        {
            LoadText();
            setControlByPrivilege();
        }

        /// <summary>
        /// Returns true whether or not a record was added or an employee is loaded.
        /// </summary>
        public bool AppendNewData()
        {
            if(_employee!=null)
            {
                FrmRbDetail dlg = new FrmRbDetail();
                dlg.CurrentEmployee = _employee;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    LoadData(_employee);
                }
            }
            return true;
        }

        /// <summary>
        /// Converts visible row handles to indices in the bound list, so the right records are
        /// found even after the grid is sorted; indices outside the list are skipped.
        /// </summary>
        private List<ReimbursementDetail> GetSelectedRbs()
        {
            int[] selectedRows = gvFrmReimbursement.GetSelectedRows();
            List<ReimbursementDetail> tempRbsList = gvFrmReimbursement.DataSource as List<ReimbursementDetail>;
            List<ReimbursementDetail> selectedRbs= new List<ReimbursementDetail>();
            int dsRowsIndex;
            foreach (var row in selectedRows)
            {
                dsRowsIndex=gvFrmReimbursement.GetDataSourceRowIndex(row);
                if (dsRowsIndex >= 0 && dsRowsIndex < tempRbsList.Count)
                {
                    selectedRbs.Add(tempRbsList[dsRowsIndex]);
                }
            }
            return selectedRbs;
        }

        /// <summary>
        /// Returns false on every path, whether or not anything was deleted.
        /// </summary>
        public bool DeleteData(bool cancel = false)
        {
            List<ReimbursementDetail> selectedRbs = GetSelectedRbs();
            if (selectedRbs.Count > 0)
            {
                DialogResult dlgRes = XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete"));
                if (dlgRes == DialogResult.Yes)
                {
                    List<object> selectedObj = new List<object>();
                    // BatchDeleteEntity takes a List<object>, so the typed selection is copied
                    // into one.
                    selectedRbs.ForEach(s => { selectedObj.Add(s); });
                    if (rbsBLL.BatchDeleteEntity(selectedObj) > 0)
                    {
                        // One record gets the single-delete log text, several get the batch text;
                        // both are formatted with the first selected record's employee name.
                        if (selectedRbs.Count == 1)
                        {
                            LogBLL.CreateLog("ReimbursementDetail", "Delete", string.Format(crm.GetString("logDeleteReimbursementDetail"), selectedRbs[0].employee.emp_Name));
                        }
                        else
                        {
                            LogBLL.CreateLog("ReimbursementDetail", "Delete", string.Format(crm.GetString("logBatchDeleteReimbursementDetail"), selectedRbs[0].employee.emp_Name));
                        }

                        // Removing the deleted items from the bound list and then calling
                        // RefreshData keeps the grid in step without another fetch.
                        List<ReimbursementDetail> empRbsList = gvFrmReimbursement.DataSource as List<ReimbursementDetail>;
                        selectedRbs.ForEach(a => { empRbsList.Remove(a); });
                        
                    }
                    gvFrmReimbursement.RefreshData();
                }
            }
            return false;
        }
        /// <summary>
        /// A null entity clears _employee and returns false silently; any other non-Employee object
        /// also leaves _employee null but shows the EmployeeNotExist error.
        /// </summary>
        public bool LoadData(object entity)
        {
            if (entity == null)
            {
                _employee = null;
                return false;
            }
            _employee = entity as Employee;
            if(_employee!=null)
            {
                List<ReimbursementDetail> rbsList = rbsBLL.GetReimbursements(_employee.id);
                gvReimbursement.DataSource = rbsList;
              
                CCurrentRecord.AllowDelete = true;
                
                return true;
            }
            else
            {
                XtraMessageBoxHelper.Error(crm.GetString("EmployeeNotExist"));
            
                return false;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AppendNewData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditRbsDetails();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData(false);
        }

        /// <summary>
        /// Acts on the focused row, not on the checkbox selection, and reloads the whole list when
        /// the dialog returns OK.
        /// </summary>
        private void EditRbsDetails()
        {
            if (gvFrmReimbursement.FocusedRowHandle >= 0)
            {
                int dsRowsIndex = gvFrmReimbursement.GetDataSourceRowIndex(gvFrmReimbursement.FocusedRowHandle);
                List<ReimbursementDetail> rbsList = gvFrmReimbursement.DataSource as List<ReimbursementDetail>;

                ReimbursementDetail selectedRbs = rbsList[dsRowsIndex];
                FrmRbDetail dlg = new FrmRbDetail(selectedRbs);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    LoadData(_employee);
                }
            }
        }

        private void gvReimbursement_DoubleClick(object sender, EventArgs e)
        {
            // The Update right is checked again because the grid stays usable even when the Edit
            // button is hidden.
            if (!CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.ReimbursementsManagement.ToString(), "Update"))
            {
                return;
            }
            EditRbsDetails();
        }

        private void gvFrmReimbursement_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            // The raw cell value is cast to InvestTypeEnum and its name is used as a crm key, so
            // the type shows as localized text; any other value type in this column makes the cast
            // throw.
            if (e.Column.FieldName.Equals("investType"))
            {
                e.DisplayText = crm.GetString(((InvestTypeEnum)e.CellValue).ToString());
            }

        }

        #region IActionBase 成员
        /// <summary>
        /// Always reports true; assignments are ignored.
        /// </summary>
        public bool DeleteByActionMethod
        {
            get
            {
                return true;
            }
            set {}
        }

        /// <summary>
        /// Performs no save: isNew is set to false and null is returned.
        /// </summary>
        public object SaveData(out bool isNew)
        {
            isNew = false;
            return null;
        }
        #endregion
    }
}
