/*
 * Shows one employee's reimbursement records in a read-only, multi-select grid and lets a
 * permitted user add, edit or delete them. LoadData re-reads the employee by id, fetches its
 * reimbursement list and binds it as the grid source. Add and edit open FrmRbDetails as a dialog
 * and call LoadData again when it returns OK. Deletes go to the BLL as one batch, and then the
 * same objects are removed from the bound list. CustomDrawCell turns stored integer codes into
 * localized text, and the dialog caption comes from frmRbShow, which ReloadLanguage fills when the
 * form loads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BelviFen.Entities.Salary;
using System.Windows.Forms;
using BelviFen.BLL.Salary;
using BelviFen.UI.Interfaces;
using BelviFen.Entities.HR;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BelviFen.BLL.HR;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BelviFen.UI.Base;
using BelviFen.BLL.System;
using BelviFen.Global.Core;

namespace BelviFen.UI.Salary
{
    public partial class FrmReimbursement : ModuleBase, IActionBase
    {
        /// <summary>
        /// _employee is the employee currently shown; Add does nothing while it is null, and both
        /// dialogs reload through it.
        /// </summary>
        Employee _employee; List<ReimbursementDetails> allRbsDetails = new List<ReimbursementDetails>();
        EmployeeBLL empBLL; ReimbursementBLL rbsBLL;
        string frmRbShow = string.Empty;

        public FrmReimbursement()
        {
            InitializeComponent();
            empBLL = new EmployeeBLL (); rbsBLL = new ReimbursementBLL();
        }

        private void FrmReimbursement_Load(object sender, EventArgs e)
        {
            ReloadLanguage();
            setControlByPrivilege();
        }

        private void setControlByPrivilege()
        {
            // The Update right controls Add and Edit, and the Delete right controls only Delete.
            // The whole toolbar is hidden when the user has neither; for example, a user with only
            // the Delete right sees just the Delete button.
            bool boolEdit = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Reimbursement.ToString(), "Update");
            bool boolDelete = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Reimbursement.ToString(), "Delete");
            barbtnDelete.Visible = boolDelete;
            barbtnAdd.Visible = boolEdit;
            barbtnEdit.Visible = boolEdit;
            pnlFunction.Visible = boolEdit || boolDelete;
        } 

        #region IActionBase Members

        public object SaveData(out bool isNew)
        {
            // Nothing is persisted here: the method always reports a new record and returns null.
            isNew = true; return null;
        }

        public bool AppendNewData()
        {
            // With no employee loaded (a null entity or an id that was not found), Add opens
            // nothing but still returns true.
            if (_employee != null)
            {
                FrmRbDetails frm = new FrmRbDetails ();
                frm.CurrentEmployee = _employee;
                frm.FormCaption = frmRbShow;
                // The grid is rebuilt from the BLL only on OK, so cancelling leaves the current
                // rows untouched.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadData(_employee);
                }
            }
            return true;
        }

        public bool DeleteData(bool cancel = false)
        {
            List<ReimbursementDetails> selectedRbsList = GetSelectedRbs();
            // An empty selection returns at once without asking for confirmation.
            if (selectedRbsList.Count > 0)
            {
                DialogResult result = XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete"));
                if (result == DialogResult.Yes)
                {
                    // BatchDeleteRbsDetails takes a List<object>, so the typed records are copied
                    // into one.
                    List<object> selectedObj = new List<object>();
                    selectedRbsList.ForEach(s =>
                    {
                        selectedObj.Add(s);
                    });

                   // The local lists are trimmed only when the BLL reports more than zero rows
                   // deleted; RefreshData below runs either way.
                   if (this.rbsBLL.BatchDeleteRbsDetails(selectedObj) > 0)
                   {
                       selectedRbsList.ForEach(s =>
                       {
                           allRbsDetails.Remove(s);
                       });

                       // The log text uses a single or a batch template, but both are formatted
                       // with the first selected record's employee name.
                       if (selectedRbsList.Count == 1)
                       {
                           LogBLL.CreateLog("ReimbursementDetails", "Delete", string.Format(crm.GetString("logDeleteReimbursementDetails"), selectedRbsList[0].empId.emp_Name));
                       }
                       else
                       {
                           LogBLL.CreateLog("ReimbursementDetails", "Delete", string.Format(crm.GetString("logBatchDeleteReimbursementDetails"), selectedRbsList[0].empId.emp_Name));
                       }
                     
                       // The view's data source is the list bound in LoadData, so removing the
                       // records here updates the grid without fetching again.
                       List<ReimbursementDetails> empRbsList = this.gvFrmReimbursement.DataSource as List<ReimbursementDetails>;
                       selectedRbsList.ForEach(a =>
                       {
                           empRbsList.Remove(a);
                       });
                   }
                   this.gvFrmReimbursement.RefreshData();
                }
            }
            // The return value is always false, whatever the outcome.
            return false;
        }

        public bool LoadData(object entity)
        {
            if (entity == null)
            {
                _employee = null;
                return false;
            }
            // Only the id of the passed Employee is used; the full record is read again from the
            // BLL, so the caller's copy may be stale.
            int empId = (entity as Employee).id;
            _employee = empBLL.GetEmployeeByID(empId);
            if (_employee != null)
            {
                ///Retrive Reimbursement details for given employee.
                _employee.reimbrusementList = rbsBLL.GetRbsInfo(_employee.id);

                this.gvReimbursement.DataSource = _employee.reimbrusementList;

                CCurrentRecord.AllowDelete = true;

                return true;
            }

            // The lookup has already set _employee to null, but the grid keeps whatever source it
            // had before.
            XtraMessageBoxHelper.Error(crm.GetString("EmployeeNotExist"));
            return false;
        }

        #endregion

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
            DeleteData();
        }

        private void EditRbsDetails()
        {
            // Negative handles (no focused row) are skipped.
            if (this.gvFrmReimbursement.FocusedRowHandle >= 0)
            {
                // The row handle is mapped to the list index because sorting changes the visual
                // order; for example, after a sort, handle 0 may be list item 3.
                int index = this.gvFrmReimbursement.GetDataSourceRowIndex(this.gvFrmReimbursement.FocusedRowHandle);
                List<ReimbursementDetails> rbsDetails = this.gvFrmReimbursement.DataSource as List<ReimbursementDetails>;
                ReimbursementDetails rbs = rbsDetails[index];
                // The edit dialog receives only the record, whereas Add sets CurrentEmployee
                // instead.
                FrmRbDetails frmRbs = new FrmRbDetails(rbs);
                frmRbs.FormCaption = frmRbShow;
                if (frmRbs.ShowDialog() == DialogResult.OK)
                {
                    LoadData(_employee);
                }
            }
        }

        private List<ReimbursementDetails> GetSelectedRbs()
        {
            int[] rowIndexs = gvFrmReimbursement.GetSelectedRows();
            List<ReimbursementDetails> rbsDetails = this.gvFrmReimbursement.DataSource as List<ReimbursementDetails>;
            List<ReimbursementDetails> selectedList = new List<ReimbursementDetails>();
            int index = 0;
            foreach (int rowHandle in rowIndexs)
            {
                // Handles that map outside the list, such as -1, are dropped rather than causing
                // an index error.
                index = this.gvFrmReimbursement.GetDataSourceRowIndex(rowHandle);
                if (index >= 0 && index < rbsDetails.Count)
                {
                    selectedList.Add(rbsDetails[index]);
                }
            }
            return selectedList;
        }


        private void gvReimbursement_DoubleClick(object sender, EventArgs e)
        {
            // The Update right is checked again here because the grid stays visible and clickable
            // even when the toolbar is hidden.
            if (!CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Reimbursement.ToString(), "Update"))
            {
                return;
            }
            EditRbsDetails();
        }

        public void ReloadLanguage()
        {
            // Only the Add and Delete button texts are localized; Edit keeps its designer text.
            gcDate.Caption = crm.GetString("gcRbDate.Caption");
            gcInvestType.Caption = crm.GetString("gcInvestType.Caption");
            gcApproved.Caption = crm.GetString("gcRbApproved.Caption");
            gcSpendReason.Caption = crm.GetString("gcSpendReason.Caption");
            gcTotal.Caption = crm.GetString("gcTotalAmount.Caption");
            gcInvoice.Caption = crm.GetString("gcInvoice.Caption");
            gcRemark.Caption = crm.GetString("gcRbRemark.Caption");
            btnAdd.Text = crm.GetString("barbtnAdd.Caption");
            btnDelete.Text = crm.GetString("barbtnDelete.Caption");
            frmRbShow = crm.GetString("frmRbShow");
        }

        private void gvFrmReimbursement_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // approvedBy codes: 0 shows AccountsManager, 1 shows CEO, and any other value shows
            // DepartmentManager. Convert.ToInt32 turns a null cell into 0, so an empty approver
            // shows as AccountsManager.
            if (e.Column.FieldName.Equals("approvedBy"))
            {
                if (Convert.ToInt32(e.CellValue) == 0)
                {
                    e.DisplayText = crm.GetString("AccountsManager");
                }
                else if (Convert.ToInt32(e.CellValue) == 1)
                {
                    e.DisplayText = crm.GetString("CEO");
                }
                else
                {
                    e.DisplayText = crm.GetString("DepartmentManager");
                }
            }

            // spendingReason codes 0, 1 and 2 map to petrol, travel and mobile expenses, and any
            // other value shows the AddaNew text.
            if (e.Column.FieldName.Equals("spendingReason"))
            {
                if (Convert.ToInt32(e.CellValue) == 0)
                {
                    e.DisplayText = crm.GetString("PetrolExpenses");
                }
                else if (Convert.ToInt32(e.CellValue) == 1)
                {
                    e.DisplayText = crm.GetString("TravelExpenses");
                }
                else if (Convert.ToInt32(e.CellValue) == 2)
                {
                    e.DisplayText = crm.GetString("MobileExpenses");
                }
                else
                {
                    e.DisplayText = crm.GetString("AddaNew");
                }
            }

            // investType 0 shows the self-investment text, and every other value shows the
            // company-advance text.
            if (e.Column.FieldName.Equals("investType"))
            {
                if (Convert.ToInt32(e.CellValue) == 0)
                {
                    e.DisplayText = crm.GetString("IsSelfInvestment");
                }
                else
                {
                    e.DisplayText = crm.GetString("IsCompanyAdvance");
                }
            }
        }
    }
}
