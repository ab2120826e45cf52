/*
 * Lists one employee's loan records in a read-only grid with check-box multi-select, and lets the
 * user add, edit or batch-delete them. LoadData is the entry point: it fetches the employee again
 * by id, loads that employee's loans, binds the list to the grid and keeps the employee in
 * _employee, which the add and edit dialogs need. Add and edit open FrmLoanDetails modally and
 * reload everything when it returns OK. Delete removes the selected rows from the bound list once
 * the batch delete reports affected rows. On load the form applies localized captions and shows
 * toolbar buttons according to the login user's rights.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using BelviFen.Entities.Salary;
using BelviFen.BLL.HR;
using BelviFen.BLL.Salary;
using BelviFen.UI.Base;
using BelviFen.Global.Core;
using BelviFen.BLL.System;
using DevExpress.XtraGrid.Columns;

namespace BelviFen.UI.Salary
{
    public partial class FrmLoanMain : ModuleBase, BelviFen.UI.Interfaces.IActionBase
    {
        private Employee _employee = null;
        private EmployeeBLL empBLL;
        private LoanDetailsBLL loanBLL;
        private List<LoanDetails> allLoanDetails = new List<LoanDetails>();
        /// <summary>
        /// Caption passed to the FrmLoanDetails dialog; it stays empty until ReloadLanguage runs on
        /// Load.
        /// </summary>
        private string frmShowLoanDetails = string.Empty;

        public FrmLoanMain()
        {
            InitializeComponent();
            empBLL = new EmployeeBLL();
            loanBLL = new LoanDetailsBLL();
        }

        /// <summary>
        /// Each lookup falls back to its second argument when the resource key is missing, so the
        /// columns keep their English captions.
        /// </summary>
        public void ReloadLanguage()
        {
            gcHDate.Caption = crm.GetString("gcHDate", "Hire Date");
            gcLoanDate.Caption = crm.GetString("gcType", "Loan Applied Date");
            gcApproved.Caption = crm.GetString("gcApproved", "Approved/Rejected By");
            gcSanctioned.Caption = crm.GetString("gcSanctioned", "Sanctioned Amount");
            gcRate.Caption = crm.GetString("gcRate", "Interest Rate");
            gcTotal.Caption = crm.GetString("gcTotal", "Total Amount");
            gcInstallment.Caption = crm.GetString("gcInstallment", "Monthly Installment Amount");
            gcComments.Caption = crm.GetString("gcComments", "Comments");
            this.btnAdd.Text = crm.GetString("barbtnAdd.Caption", "");
            this.btnDelete.Text = crm.GetString("barbtnDelete.Caption", "");
            this.frmShowLoanDetails = crm.GetString("frmShowLoanDetails", "");
        }

        /// <summary>
        /// The single "Update" right controls both Add and Edit. For example, Update granted and
        /// Delete denied shows Add and Edit, hides Delete and keeps the toolbar visible; with
        /// neither right the whole toolbar is hidden.
        /// </summary>
        private void setControlByPrivilege()
        {
            bool addEditFlag = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.LoanDetails.ToString(), "Update");
            bool deleteFlag = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.LoanDetails.ToString(), "Delete");
            barbtnDelete.Visible = deleteFlag;
            barbtnAdd.Visible = addEditFlag;
            barbtnEdit.Visible = addEditFlag;
            pnlFunction.Visible = addEditFlag || deleteFlag;
        }


        private void FrmLoanMain_Load(object sender, EventArgs e)
        {
            ReloadLanguage();
            setControlByPrivilege();

        }

        #region IActionBase 成员

        /// <summary>
        /// Does nothing until LoadData has set an employee, and returns true either way. On OK the
        /// full list is queried again rather than the new record being inserted locally.
        /// </summary>
        public bool AppendNewData()
        {
            if (_employee != null)
            {
                FrmLoanDetails frm = new FrmLoanDetails();
                frm.CurrentEmployee = _employee;
                frm.FormCaption = frmShowLoanDetails;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadData(_employee);
                }
            }
            return true;
        }

        /// <summary>
        /// A null entity clears the current employee and returns false. Any other non-Employee
        /// value makes the as-cast yield null, and reading .id then throws. The employee is fetched
        /// again by id, so a reload that passes _employee itself still picks up stored changes.
        /// </summary>
        public bool LoadData(object entity)
        {
            if (entity == null)
            {
                _employee = null;
                return false;
            }

            int employeeID = (entity as Employee).id;
            _employee = empBLL.GetEmployeeByID(employeeID);//获取指定员工信息
            if (_employee != null)
            {
                //按员工Id获取该员工下所有的LoanDetails。
                _employee.loanDetails = loanBLL.GetLoanInfo(_employee.id);
                this.gvLoan.DataSource = _employee.loanDetails;

                CCurrentRecord.AllowDelete = true;//设置当前允许删除
                return true;
            }
            // An unknown id leaves _employee null, so Add and Edit stop working until a valid
            // employee is loaded.
            XtraMessageBoxHelper.Error(crm.GetString("EmployeeNotExist", ""));
            return false;
        }

        #endregion

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AppendNewData();
        }

        #region IActionBase 成员


        /// <summary>
        /// Saving does not happen here: it reports isNew as false and returns null.
        /// </summary>
        public object SaveData(out bool isNew)
        {
            isNew = false;
            return null;
        }

        #endregion

        #region IActionBase 成员 批量删除


        /// <summary>
        /// Nothing happens unless at least one row is checked and the user answers Yes. The method
        /// returns false in every case.
        /// </summary>
        public bool DeleteData(bool cancel = false)
        {
            List<LoanDetails> selectedLoanList = this.GetSelectedLoan();
            if (selectedLoanList.Count > 0)
            {
                DialogResult confirmRes = XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete", ""));
                if (confirmRes == DialogResult.Yes)
                {
                    List<object> selectedObj = new List<object>();
                    selectedLoanList.ForEach(s => selectedObj.Add(s));
                    LoanDetailsBLL loanblll = new LoanDetailsBLL();
                    if (loanblll.BatchDeleteLoanDetails(selectedObj) > 0)
                    {
                        selectedLoanList.ForEach(s => allLoanDetails.Remove(s));

                        if (selectedLoanList.Count == 1)
                        {
                            // Both log messages use the first selected record's employee name,
                            // since every row in the grid belongs to the one loaded employee.
                            LogBLL.CreateLog("LoanDetails", "Delete", string.Format(crm.GetString("logDeleteLoanDetails", ""), selectedLoanList[0].empId.emp_Name));
                        }
                        else
                        {
                            LogBLL.CreateLog("LoanDetails", "Delete", string.Format(crm.GetString("logBatchDeleteLoanDetails", ""), selectedLoanList[0].empId.emp_Name));
                        }
                        // The bound list is _employee.loanDetails. Removing the same instances
                        // from it updates the grid in place, and RefreshData then redraws it
                        // without a new query.
                        List<LoanDetails> empLoanList = gvFrmLoanMain.DataSource as List<LoanDetails>;
                        selectedLoanList.ForEach(a => empLoanList.Remove(a));
                    }
                    gvFrmLoanMain.RefreshData();
                }
            }
            return false;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        #endregion

        /// <summary>
        /// Grid row handles are mapped back to positions in the bound list, so the mapping stays
        /// correct after sorting. Any index outside the list is skipped rather than throwing.
        /// </summary>
        private List<LoanDetails> GetSelectedLoan()
        {
            int[] rows = gvFrmLoanMain.GetSelectedRows();
            List<LoanDetails> empLoanList = gvFrmLoanMain.DataSource as List<LoanDetails>;
            List<LoanDetails> selectedLoanList = new List<LoanDetails>();
            foreach (int rowHandle in rows)
            {
                int index = gvFrmLoanMain.GetDataSourceRowIndex(rowHandle);
                if (index >= 0 && index < empLoanList.Count)
                {
                    selectedLoanList.Add(empLoanList[index]);
                }
            }
            return selectedLoanList;
        }


        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditLoanDetails();
        }

        /// <summary>
        /// A negative focused handle means no data row is focused, so the method does nothing.
        /// Because of the index mapping, with the grid sorted, visible row 0 may be list item 3.
        /// </summary>
        private void EditLoanDetails()
        {
            if (gvFrmLoanMain.FocusedRowHandle >= 0)
            {
                int index = gvFrmLoanMain.GetDataSourceRowIndex(gvFrmLoanMain.FocusedRowHandle);
                List<LoanDetails> empLoanList = gvFrmLoanMain.DataSource as List<LoanDetails>;
                LoanDetails ld = empLoanList[index];
                EditLoanDetails(ld);
            }
        }

        /// <summary>
        /// Passes the existing record to the dialog for editing. On OK the list is loaded again
        /// from storage instead of being patched locally.
        /// </summary>
        private void EditLoanDetails(LoanDetails loanDetails)
        {
            FrmLoanDetails frm = new FrmLoanDetails(loanDetails);
            frm.CurrentEmployee = _employee;
            frm.FormCaption = frmShowLoanDetails;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadData(_employee);
            }
        }

        private void gvLoan_DoubleClick(object sender, EventArgs e)
        {
            EditLoanDetails();
        }

        /// <summary>
        /// Only the displayed text changes; the bound values stay the same. For example, a rate of
        /// 12.5 is shown as "12.5%".
        /// </summary>
        private void gvFrmLoanMain_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("interestRate") && e.CellValue != null)
            {
                e.DisplayText = e.CellValue.ToString() + "%";
            }
            if (e.Column.FieldName.Equals("approvedBy"))
            {
                // Convert.ToInt32 returns 0 for a null cell, so an empty approvedBy also shows the
                // "Accounts Manager" text. Values other than 0 and 1 keep their default text.
                if (Convert.ToInt32(e.CellValue) == 0)
                {
                    e.DisplayText = crm.GetString("Accounts Manager", "");
                }
                if (Convert.ToInt32(e.CellValue) == 1)
                {
                    e.DisplayText = crm.GetString("CEO", "");
                }
            }
        }
    }
}
