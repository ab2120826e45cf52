/*
 * Shows one employee's loans in a grid and lets the user add, edit and delete them. LoadData
 * receives an Employee, accepts it only in salary operation mode, fetches its loans through
 * LoanDetailBLL and binds that list to the grid; under the loan-apply menu only phone loans are
 * kept. Add and edit open FrmLoanDetail modally and, on OK, call LoadData again with the stored
 * _employee, so LoadData must have run first. Delete removes the checked rows through the BLL,
 * writes a log entry and drops them from the bound list. On Load, captions and column bindings are
 * set from resource strings, and the toolbar buttons are shown or hidden by the user's rights.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.UI.Interfaces;
using BelviFen.BLL.Payroll;
using BelviFen.Entities.Payroll;
using BelviFen.Entities.HR;
using BelviFen.UI.Base;
using BelviFen.BLL.System;
using BelviFen.Entities.System;
using BelviFen.Global.Core;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Menu = BelviFen.Entities.System.Menu;

#endregion

namespace BelviFen.UI.Payroll
{
    public partial class LoanDetailModule : ModuleBase, IActionBase
    {
        #region Field

        /// <summary>
        /// Employee from the last LoadData call; it becomes null when LoadData gets null or a
        /// non-Employee entity. Add and edit both reload with it.
        /// </summary>
        private Employee _employee;
        /// <summary>
        /// Created once in the constructor and used for loading and batch deletion; AppendNewData
        /// builds its own separate instance for its check.
        /// </summary>
        private LoanDetailBLL loanBLL;

        #endregion

        #region Constructor
        
        public LoanDetailModule()
        {
            InitializeComponent();
            loanBLL = new LoanDetailBLL();
        }
        
        #endregion

        #region IOverride Members

        /// <summary>
        /// Caption keys gain a "_0" suffix under the loan-apply menu, so the same grid reads as
        /// applications there. Every column's FieldName is also set here, replacing the bindings
        /// from InitializeComponent; for example colActualAmount moves from "loanAmount" to
        /// "actualAmount", and colLoanAmount gets a binding it did not have.
        /// </summary>
        public override void LoadText()
        {

            colEmpName.Caption = crm.GetString("colEmpName.Caption", "Employee Name");
            colHireDate.Caption = crm.GetString("colHireDate.Caption", "Hire Date");
            if (Menu.CurrentMenu.MenuFlag == nameof(EnumSecondMenu.McLoanApply))
            {
                colLoanDate.Caption = crm.GetString("colLoanDate.Caption_0", "Apply Date");
                colLoanAmount.Caption = crm.GetString("colLoanAmount.Caption_0", "Apply Amount");
                colInterestRate.Caption = crm.GetString("colInterestRate.Caption_0", "Rate");
                colTotalAmount.Caption = crm.GetString("colTotalAmount.Caption_0", "Total Amount");
                colRepaymentStart.Caption = crm.GetString("colRepaymentStart.Caption_0", "Start Date");
                colRepaymentPeriod.Caption = crm.GetString("colRepaymentPeriod.Caption_0", "Period");
                colRepayPerPeriod.Caption = crm.GetString("colRepayPerPeriod.Caption_0", "Repay Per Period");
                colActualAmount.Caption = crm.GetString("colActualAmount.Caption_0", "Actual Amount");
                colLoanType.Caption = crm.GetString("colLoanType.Caption_0", "Type");
                colLoanReason.Caption = crm.GetString("colLoanReason.Caption_0", "Reason");
            }
            else
            {
                colLoanDate.Caption = crm.GetString("colLoanDate.Caption", "Loan Date");
                colLoanAmount.Caption = crm.GetString("colLoanAmount.Caption", "Loan Amount");
                colInterestRate.Caption = crm.GetString("colInterestRate.Caption", "Interest Rate");
                colTotalAmount.Caption = crm.GetString("colTotalAmount.Caption", "Total Amount");
                colRepaymentStart.Caption = crm.GetString("colRepaymentStart.Caption", "Start Date");
                colRepaymentPeriod.Caption = crm.GetString("colRepaymentPeriod.Caption", "Period");
                colRepayPerPeriod.Caption = crm.GetString("colRepayPerPeriod.Caption", "Repay Per Period");
                colActualAmount.Caption = crm.GetString("colActualAmount.Caption", "Actual Amount");
                colLoanType.Caption = crm.GetString("colLoanType.Caption", "Loan Type");
                colLoanReason.Caption = crm.GetString("colLoanReason.Caption", "Loan Reason");
            }


            colApproved.Caption = crm.GetString("colApproved.Caption", "Approved By");
            colSettled.Caption = crm.GetString("colSettled.Caption", "Settled");
            colRemark.Caption = crm.GetString("colRemark.Caption", "Comments");


            // Only Add and Delete are relabelled, with an empty fallback; the Edit button keeps
            // its designer text.
            btnAdd.Text = crm.GetString("barbtnAdd.Caption", "");
            btnDelete.Text = crm.GetString("barbtnDelete.Caption", "");
            // A nested property path, so the grid reads emp_Name from each loan's employee object.
            colEmpName.FieldName = "employee.emp_Name";
            colHireDate.FieldName = "hireDate";
            colLoanDate.FieldName = "loanDate";
            colLoanAmount.FieldName = "loanAmount";
            colInterestRate.FieldName = "interestRate";
            colTotalAmount.FieldName = "totalAmount";
            colRepaymentStart.FieldName = "repaymentStart";
            colRepaymentPeriod.FieldName = "repaymentPeriod";
            colRepayPerPeriod.FieldName = "perPeriod";
            colActualAmount.FieldName = "actualAmount";
            colLoanType.FieldName = "loanType";
            colLoanReason.FieldName = "loanReason";
            colApproved.FieldName = "approvedBy";
            colSettled.FieldName = "settled";
            colRemark.FieldName = "remark";
        }

        
        #endregion
        #region Privilege

        /// <summary>
        /// Both rights are checked against the pending-loan menu whatever menu is current. Add and
        /// Edit share the Update right, and the whole bar hides when the user holds neither right.
        /// </summary>
        private void setControlByPrivilege()
        {
            bool saveMenu = CheckAction.GetRightWithActionButton(LoginManagement.loginUser,
                    EnumSecondMenu.McLoanPending.ToString(),
                     "Update");

            bool delMenu = CheckAction.GetRightWithActionButton(LoginManagement.loginUser,
                    EnumSecondMenu.McLoanPending.ToString(),
                     "Delete");

            barbtnDelete.Visible = delMenu;
            barbtnAdd.Visible = saveMenu;
            barbtnEdit.Visible = saveMenu;
            pnlFunction.Visible = (saveMenu || delMenu);

        }
        #endregion
        #region Event Processing

        private void FrmLoanMain_Load(object sender, EventArgs e)
        {
            this.LoadText();
            this.setControlByPrivilege();
        }
        #endregion
        #region IActionBase Members

        /// <summary>
        /// Returns true only when the grid was rebound. A non-salary employee or a missing one
        /// shows an error and returns false, leaving the previous data source in the grid.
        /// </summary>
        public bool LoadData(object entity)
        {
            if (entity == null)
            {
                this._employee = null;
                return false;
            }
            _employee = entity as Employee;

            if (this._employee != null)
            {
                if (this._employee.emp_operationmode == (int)OperationMode.Salary)
                {
                    List<LoanDetail> staffLoanList = null;


                    staffLoanList = loanBLL.GetLoanInfo(_employee.id);
                    // Under the apply menu every loan that is not a PhoneLoan is dropped; under
                    // any other menu the predicate is false for all items and nothing is removed.
                    // Example: three loans with one PhoneLoan under McLoanApply leave one row.
                    staffLoanList.RemoveAll(item =>
                    {
                        return item.LoanType != LoanTypeEnum.PhoneLoan && Menu.CurrentMenu.MenuFlag == nameof(EnumSecondMenu.McLoanApply);
                    });

                    gvLoan.DataSource = staffLoanList;

                    CCurrentRecord.AllowDelete = true;
                    return true;
                }
                else
                {
                    XtraMessageBoxHelper.Error(crm.GetString("WageModeCannotDoThis", "Wage Mode Can not Do This"));
                }
            }

            else
            {
                XtraMessageBoxHelper.Error(crm.GetString("EmployeeNotExist", ""));
            }
            return false;

        }

        /// <summary>
        /// Needs a stored employee with a positive id. It returns true once the dialog has been
        /// shown, even if the user cancels it.
        /// </summary>
        public bool AppendNewData()
        {

            if ((this._employee != null) && (this._employee.id > 0))
            {
                // judge if there is unsettled loan, invite input.
                List<LoanDetail> loanNotSettled = new LoanDetailBLL().GetLoanInfo(_employee.id).FindAll(item => { return !item.settled; });

                // FindAll returns an empty list rather than null, so a single loan with settled
                // false blocks a new one. This check covers every loan type, including those
                // hidden by the menu filter in LoadData.
                if (loanNotSettled != null && loanNotSettled.Count > 0)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("CannotLoanMore", "Have Unsettled Record ,Cannot Loan More"));
                    return false;
                }
                else
                {
                    FrmLoanDetail frm = new FrmLoanDetail()
                    {
                        CurrentEmployee = _employee
                    };
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // reload
                        this.LoadData(this._employee);
                    }
                }
                return true;
            }

            else
            {
                XtraMessageBoxHelper.Error(crm.GetString("EmployeeNotExist", ""));
                return false;
            }

        }
        
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AppendNewData();
        }
               
        /// <summary>
        /// A no-op that reports nothing saved; in this class loans are created and changed only
        /// through the FrmLoanDetail dialog.
        /// </summary>
        public object SaveData(out bool isNew)
        {
            isNew = false;
            return null;
        }
        
        /// <summary>
        /// With nothing checked, no prompt appears. After Yes the grid is refreshed whether or not
        /// the deletion succeeded, and the method returns false in every case.
        /// </summary>
        public bool DeleteData(bool cancel = false)
        {
            List<LoanDetail> selLoanList = GetSelectedLoan();
            if (selLoanList.Count > 0)
            {
                DialogResult dialog = XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete", ""));
                if (dialog == DialogResult.Yes)
                {
                    List<object> selectedObj = new List<object>();
                    selLoanList.ForEach(s => { selectedObj.Add(s); });
                    // Logging and removing rows from the local list happen only when the BLL
                    // reports at least one deleted entity.
                    if (loanBLL.BatchDeleteEntity(selectedObj) > 0)
                    {
                        if (selLoanList.Count == 1)
                        {
                            // Both the single and the batch message take the employee name from
                            // the first selected loan; only the resource key differs.
                            LogBLL.CreateLog("LoanDetail", "Delete", string.Format(crm.GetString("logDeleteLoanDetails", ""), selLoanList[0].employee.emp_Name));
                        }
                        else
                        {
                            LogBLL.CreateLog("LoanDetail", "Delete", string.Format(crm.GetString("logBatchDeleteLoanDetails", ""), selLoanList[0].employee.emp_Name));
                        }
                        // Removing from the same List instance that the grid is bound to lets
                        // RefreshData show the change without another database query.
                        List<LoanDetail> empLoanList = this.gvFrmLoanMain.DataSource as List<LoanDetail>;
                        selLoanList.ForEach(a => { empLoanList.Remove(a); });
                    }
                    this.gvFrmLoanMain.RefreshData();
                }
            }
            return false;
        }
        
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteData(false);
        }        

        /// <summary>
        /// Always true; the setter discards any value assigned.
        /// </summary>
        public bool DeleteByActionMethod
        {
            get { return true; }
            set { }
        }
        #endregion        
        
        /// <summary>
        ///get loan history selected.
        /// </summary>
        /// <returns>selected loan list. </returns>
        private List<LoanDetail> GetSelectedLoan()
        {
            // Returns the handles of the checkbox-selected rows, which follow display order, not
            // list order.
            int[] selRowIndex = this.gvFrmLoanMain.GetSelectedRows();
            List<LoanDetail> dataSource = this.gvFrmLoanMain.DataSource as List<LoanDetail>;
            List<LoanDetail> retCheckGridData = new List<LoanDetail>();

            foreach (int rowHandle in selRowIndex)
            {
                // Maps each handle to its position in the bound list, so sorting cannot pick the
                // wrong loan; for example, after a sort, handle 0 may map to index 2. Negative or
                // out-of-range indexes are skipped.
                int index = this.gvFrmLoanMain.GetDataSourceRowIndex(rowHandle);
                if (index >= 0 && index < dataSource.Count)
                {
                    retCheckGridData.Add(dataSource[index]);
                }
            }

            return retCheckGridData;
        }

        #region IActionBase members
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditLoanDetails();
        }

        private void EditLoanDetails()
        {
            // A negative handle means no data row is focused, and then nothing opens.
            if (gvFrmLoanMain.FocusedRowHandle >= 0)
            {
                int dataSourceIndex = gvFrmLoanMain.GetDataSourceRowIndex(gvFrmLoanMain.FocusedRowHandle);
                List<LoanDetail> dataSource = this.gvFrmLoanMain.DataSource as List<LoanDetail>;
                // Relies on LoadData having bound a List<LoanDetail> to the grid.
                LoanDetail loan = dataSource[dataSourceIndex];
                this.EditLoanDetails(loan);
            }
        }

        private void EditLoanDetails(LoanDetail loanDetails)
        {
            // Passing the loan puts the dialog on an existing record, unlike the parameterless
            // form used by AppendNewData.
            FrmLoanDetail frm = new FrmLoanDetail(loanDetails)
            {
                CurrentEmployee = _employee
            };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Reload
                this.LoadData(this._employee);
            }
        }

        #endregion

        /// <summary>
        /// A double-click anywhere on the grid control edits whichever row is focused.
        /// </summary>
        private void gvLoan_DoubleClick(object sender, EventArgs e)
        {
            this.EditLoanDetails();
        }

        /// <summary>
        /// Runs for each painted cell and changes only display text. Interest rate shows its raw
        /// ToString value, and loan type shows the resource string keyed by the enum member name.
        /// The cast assumes the cell holds a LoanTypeEnum, and a missing resource yields an empty
        /// cell.
        /// </summary>
        private void gvFrmLoanMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("interestRate"))
            {
                if (e.CellValue != null)
                {
                    e.DisplayText = e.CellValue.ToString();
                }
            }
            else if (e.Column.FieldName.Equals("loanType"))
            {
                if (e.CellValue != null)
                {
                    e.DisplayText = crm.GetString(((LoanTypeEnum)e.CellValue).ToString(), "");
                }
            }
        }
    }

}
