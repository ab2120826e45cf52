/*
 * Edits one stored payslip record in a dialog. The id constructor loads the record through
 * PaylsipRecordsBLL. LoadData copies its amounts into spin editors and deserializes its extra
 * earning and deduction lists into two grids, and Save serializes those lists back, recalculates
 * and writes the record as a one-item batch update. The PaylsipRecords instance pr is shared
 * state: each ValueChanged handler writes one editor's value into it, calls pr.Calculate and
 * copies the totals and net pay back into read-only editors. The isloading flag stays true from
 * construction until the Load event, so those handlers do nothing while LoadData fills the
 * editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelviFen.UI.Base;
using BelviFen.Entities.Salary;
using BelviFen.BLL.Salary;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Salary
{
    /// <summary>
    /// Modify payslip
    /// </summary>
    public class FrmModifyPayslip : FrmBase
    {
        /// <summary>
        /// id
        /// </summary>
        int m_id;
        /// <summary>
        /// paylip
        /// </summary>
        PaylsipRecords pr;
        /// <summary>
        /// paylip bll
        /// </summary>
        PaylsipRecordsBLL prbll;
        /// <summary>
        /// other earnings
        /// </summary>
        List<OtherComponent> otherEarlings = new List<OtherComponent>();
        /// <summary>
        /// other deductions
        /// </summary>
        List<OtherComponent> otherDeductable = new List<OtherComponent>();
        /// <summary>
        /// other earning
        /// </summary>
        decimal otherEarn;
        /// <summary>
        /// other deduct
        /// </summary>
        decimal otherDeduct;
        /// <summary>
        /// is loading
        /// </summary>
        bool isloading;
        /// <summary>
        /// Constructor
        /// </summary>
        public FrmModifyPayslip()
        {
            // InitializeComponent must run first, because every later step, including LoadData in
            // the id constructor, touches the controls it creates.
            InitializeComponent();
            // Raised before LoadData fills the editors so that their ValueChanged handlers skip
            // recalculation; it is cleared only in the Load handler.
            isloading = true;

            // Created here so both constructors have it before GetModel is called.
            prbll = new PaylsipRecordsBLL();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="_id">id</param>
        public FrmModifyPayslip(int _id)
            : this()
        {
            m_id = _id;
            // Only a positive id loads a record. With zero or a negative id pr stays null,
            // LoadData does nothing, every change handler and Save skip their work, and the grids
            // get no data source.
            if (m_id > 0)
            {
                // The period of an existing payslip cannot be changed in this form.
                sEYear.Enabled = false;
                mEMonth.Enabled = false;
                pr = prbll.GetModel(m_id);
            }
            // Runs inside the constructor, while isloading is still true.
            LoadData();
        }
        /// <summary>
        /// load data
        /// </summary>
        void LoadData()
        {
            if (pr != null)
            {
                try
                {
                    // pr.month is read as month/year text: the part after the slash becomes the
                    // year and the part before it the month, and the picker shows the first day of
                    // that month. Text without a slash or with non-numeric parts throws. The empty
                    // catch then leaves the year and month editors as they were, and the rest of
                    // the load goes on.
                    sEYear.Value = Convert.ToInt32(pr.month.Split('/')[1]);
                    mEMonth.DateTime = new DateTime((int)sEYear.Value, Convert.ToInt32(pr.month.Split('/')[0]), 1);
                }
                catch { }

                // Each assignment raises ValueChanged, but the handlers ignore it because
                // isloading is still true, so the stored totals and net pay are shown as saved
                // rather than recalculated.
                txtEAbsentDays.Value = pr.AbsentDays;
                txtEBasic.Value = pr.basic;
                txtEConveyance.Value = pr.Conveyance;
                txtEDA.Value = pr.DA;
                txtEESIC.Value = pr.EmpESIC;
                txtEHRA.Value = pr.HRA;
                txtENetPay.Value = pr.netPay;
                txtEOTHours.Value = pr.OTHours;
                txtEOTPerHour.Value = pr.OTPerHour;
                txtEPF.Value = pr.EmpPF;
                txtEPT.Value = pr.PT;
                txtETDS.Value = pr.TDS;
                txtETotalDeduction.Value = pr.totalDeductions;
                txtETotalEarning.Value = pr.totalEarnings;
                txtETotalOT.Value = pr.TotalOT;

                // Company-side amounts come from pr.PF and pr.ESIC, separate from the EmpPF and
                // EmpESIC values shown above.
                txtCmpPF.Value = pr.PF;
                txtCmpESIC.Value = pr.ESIC;

                // Loan and reimbursement are display only; no handler in this form writes them
                // back to pr.
                txtLoanManagement.Value = pr.Loan;
                txtReimbursement.Value = pr.Reimburse;

                // A null byte field keeps the empty list from the field initializer, so the grid
                // still has a list to add rows to.
                if (pr.earnings != null)
                {
                    // The stored bytes are turned back into a list; the as-cast yields null rather
                    // than throwing when they hold another type.
                    otherEarlings = pr.earnings.DeserializeFromBytes() as List<OtherComponent>;
                }
                if (pr.deductions != null)
                {
                    otherDeductable = pr.deductions.DeserializeFromBytes() as List<OtherComponent>;
                }

                // Binding the lists through BindingSource lets the grids' add and remove actions
                // change otherEarlings and otherDeductable in place, which Save then serializes.
                bindingSourceEarning.DataSource = otherEarlings;
                bindingSourceDeductable.DataSource = otherDeductable;
                gCEarnings.DataSource = bindingSourceEarning;
                gCDeductions.DataSource = bindingSourceDeductable;
            }
        }
        /// <summary>
        /// save
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only a loaded record with a positive id is written; otherwise the dialog just
            // returns OK.
            if (pr != null && pr.id > 0)
            {
                // Serializing again from the binding sources captures rows added or removed in the
                // grids, which no change handler records.
                pr.earnings = bindingSourceEarning.DataSource.SerializeToBytes();
                pr.deductions = bindingSourceDeductable.DataSource.SerializeToBytes();
                // Recalculated after both lists are stored, so the totals reflect the lists just
                // written into pr.
                pr.Calculate();

                List<PaylsipRecords> lst = new List<PaylsipRecords>();
                // Marked as modified before the update so the stored record carries the flag.
                pr.isModified = true;
                lst.Add(pr);
                // BatchUpdateEntity takes a list, so the single record is wrapped in one.
                prbll.BatchUpdateEntity(lst);
            }
            // Set whether or not a record was written; assigning DialogResult on a modally shown
            // form closes it.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// load language layout
        /// </summary>
        private void LoadLanguage()
        {
            // Each label's text is looked up under its control name plus ".Text", so renaming a
            // control needs a matching resource key.
            lblAbsentDays.Text = crm.GetString("lblAbsentDays.Text");
            lblBasic.Text = crm.GetString("lblBasic.Text");
            lblConveyance.Text = crm.GetString("lblConveyance.Text");
            lblDA.Text = crm.GetString("lblDA.Text");
            lblEffeectiveDate.Text = crm.GetString("lblEffeectiveDate.Text");
            lblESIC.Text = crm.GetString("lblESIC.Text");
            lblHRA.Text = crm.GetString("lblHRA.Text");
            lblNetPay.Text = crm.GetString("lblNetPay.Text");
            lblNRO.Text = crm.GetString("lblNRO.Text");
            lblOtherDeductions.Text = crm.GetString("lblOtherDeductions.Text");
            lblOtherEarnings.Text = crm.GetString("lblOtherEarnings.Text");
            lblOTHours.Text = crm.GetString("lblOTHours.Text");
            lblOTPerH.Text = crm.GetString("lblOTPerH.Text");
            lblPF.Text = crm.GetString("lblPF.Text");
            lblPT.Text = crm.GetString("lblPT.Text");
            lblTDS.Text = crm.GetString("lblTDS.Text");
            lblTotalDeductions.Text = crm.GetString("lblTotalDeductions.Text");
            lblTotalE.Text = crm.GetString("lblTotalE.Text");
            lblTotalOT.Text = crm.GetString("lblTotalOT.Text");
            
            gBDeduction.Text = crm.GetString("gBDeduction.Text");
            gBEarning.Text = crm.GetString("gBEarning.Text");
            // The earning and deduction grids share one caption per column through chained
            // assignment.
            gColAmount.Caption = _gColAmount.Caption = crm.GetString("gColAmount");
            gColRemark.Caption = _gColRemark.Caption = crm.GetString("gColRemark");
            gColType.Caption = _gColType.Caption = crm.GetString("gColType");
            
            this.FormCaption = crm.GetString("FrmModifyPayslip.Text");
        }
        /// <summary>
        /// form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmModifyPayslip_Load(object sender, EventArgs e)
        {
            // Disables derived and display-only editors. txtEAbsentDays is editable as built in
            // InitializeComponent and is turned off only here.
            SetControlsStatus();
            // From this point on, editor changes write into pr and recalculate.
            isloading = false;

            this.FormCaption = crm.GetString("FrmModifyPayslip.Text");
        }
        /// <summary>
        /// Basic change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEBasic_ValueChanged(object sender, EventArgs e)
        {
            // isloading suppresses the writes LoadData triggers, and pr is null when no record was
            // loaded. The new value goes into pr, Calculate runs, and only the earnings total and
            // net pay editors are refreshed from it.
            if (!isloading && pr != null)
            {
                pr.basic = txtEBasic.Value;
                pr.Calculate();
                txtETotalEarning.Value = pr.totalEarnings;
                txtENetPay.Value = pr.netPay;
            }
        }
        /// <summary>
        /// HRA change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEHRA_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern as basic: HRA refreshes the earnings total and net pay.
            if (!isloading && pr != null)
            {
                pr.HRA = txtEHRA.Value;
                pr.Calculate();
                txtETotalEarning.Value = pr.totalEarnings;
                txtENetPay.Value = pr.netPay;
            }
        }
        /// <summary>
        /// DA change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEDA_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern as basic, for DA.
            if (!isloading && pr != null)
            {
                pr.DA = txtEDA.Value;
                pr.Calculate();
                txtETotalEarning.Value = pr.totalEarnings;
                txtENetPay.Value = pr.netPay;
            }
        }
        /// <summary>
        /// Conveyance change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEConveyance_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern as basic, for conveyance.
            if (!isloading && pr != null)
            {
                pr.Conveyance = txtEConveyance.Value;
                pr.Calculate();
                txtETotalEarning.Value = pr.totalEarnings;
                txtENetPay.Value = pr.netPay;
            }
        }
        /// <summary>
        /// OT Hours change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEOTHours_ValueChanged(object sender, EventArgs e)
        {
            // Overtime hours also change TotalOT, so the OT total editor is refreshed along with
            // the earnings total and net pay.
            if (!isloading && pr != null)
            {
                pr.OTHours = txtEOTHours.Value;
                pr.Calculate();
                txtETotalOT.Value = pr.TotalOT;
                txtETotalEarning.Value = pr.totalEarnings;
                txtENetPay.Value = pr.netPay;
            }
        }
        /// <summary>
        /// OT per hour change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEOTPerHour_ValueChanged(object sender, EventArgs e)
        {
            // Same as the OT hours handler, for the hourly rate.
            if (!isloading && pr != null)
            {
                pr.OTPerHour = txtEOTPerHour.Value;
                pr.Calculate();
                txtETotalOT.Value = pr.TotalOT;
                txtETotalEarning.Value = pr.totalEarnings;
                txtENetPay.Value = pr.netPay;
            }
        }
        /// <summary>
        /// TDS change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtETDS_ValueChanged(object sender, EventArgs e)
        {
            // TDS is a deduction-side input: the deduction total and net pay are refreshed, and
            // the earnings total is not.
            if (!isloading && pr != null)
            {
                pr.TDS = txtETDS.Value;
                pr.Calculate();
                txtETotalDeduction.Value = pr.totalDeductions;
                txtENetPay.Value = pr.netPay;
            }
        }
        /// <summary>
        /// ESIC change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEESIC_ValueChanged(object sender, EventArgs e)
        {
            // Writes the employee ESIC amount into pr.EmpESIC, then refreshes the deduction total
            // and net pay.
            if (!isloading && pr != null)
            {
                pr.EmpESIC = txtEESIC.Value;
                pr.Calculate();
                txtETotalDeduction.Value = pr.totalDeductions;
                txtENetPay.Value = pr.netPay;
            }
        }
        /// <summary>
        /// PF change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEPF_ValueChanged(object sender, EventArgs e)
        {
            // Writes the employee PF amount into pr.EmpPF, then refreshes the deduction total and
            // net pay.
            if (!isloading && pr != null)
            {
                pr.EmpPF = txtEPF.Value;
                pr.Calculate();
                txtETotalDeduction.Value = pr.totalDeductions;
                txtENetPay.Value = pr.netPay;
            }
        }
        /// <summary>
        /// PT change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEPT_ValueChanged(object sender, EventArgs e)
        {
            // Same deduction-side pattern, for PT.
            if (!isloading && pr != null)
            {
                pr.PT = txtEPT.Value;
                pr.Calculate();
                txtETotalDeduction.Value = pr.totalDeductions;
                txtENetPay.Value = pr.netPay;
            }
        }
        /// <summary>
        /// Absent Days change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEAbsentDays_ValueChanged(object sender, EventArgs e)
        {
            // Absent days refresh the deduction total and net pay. After Load this editor is
            // disabled, so user input no longer reaches this handler.
            if (!isloading && pr != null)
            {
                pr.AbsentDays = txtEAbsentDays.Value;
                pr.Calculate();
                txtETotalDeduction.Value = pr.totalDeductions;
                txtENetPay.Value = pr.netPay;
            }
        }

        /// <summary>
        /// Writes the company ESIC amount into pr.ESIC and refreshes the earnings total and net
        /// pay, not the deduction total.
        /// </summary>
        private void txtCmpESIC_ValueChanged(object sender, EventArgs e)
        {
            if (!isloading && pr != null)
            {
                pr.ESIC = txtCmpESIC.Value;
                pr.Calculate();
                txtETotalEarning.Value = pr.totalEarnings;
                txtENetPay.Value = pr.netPay;
            }
        }

        /// <summary>
        /// Writes the company PF amount into pr.PF and refreshes the earnings total and net pay,
        /// not the deduction total.
        /// </summary>
        private void txtCmpPF_ValueChanged(object sender, EventArgs e)
        {
            if (!isloading && pr != null)
            {
                pr.PF = txtCmpPF.Value;
                pr.Calculate();
                txtETotalEarning.Value = pr.totalEarnings;
                txtENetPay.Value = pr.netPay;
            }
        }

        /// <summary>
        /// check otherEarning row status
        /// </summary>
        /// <returns></returns>
        private bool checkOtherEarning()
        {
            // Starts true, so no focused row, a negative data-source index or an index past the
            // end of the list all allow a new row.
            bool ok = true;
            // The focused grid row handle is mapped to a list index; an invalid handle gives a
            // negative index.
            int currRowIx = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (currRowIx >= 0 && otherEarlings.Count > currRowIx)
            {
                OtherComponent otherEarning = otherEarlings[currRowIx];
                if (otherEarning != null)
                {
                    // A row without a type blocks adding another: when the focused row's otherType
                    // is null or empty the method returns false, so blank rows cannot pile up.
                    if (string.IsNullOrEmpty(otherEarning.otherType))
                    {
                        ok = false;
                    }
                    else
                    {
                        ok = true;
                    }
                }
            }
            return ok;
        }
        /// <summary>
        /// add earning row
        /// </summary>
        private void otherEarningAddRow()
        {
            // AddNew appends a new OtherComponent to otherEarlings through the binding source.
            // Focus and selection then move to the last grid row, which is the new one as long as
            // the grid stays unsorted.
            bindingSourceEarning.AddNew();
            gridView1.FocusedRowHandle = gridView1.RowCount - 1;
            gridView1.SelectRow(gridView1.RowCount - 1);
        }
        /// <summary>
        /// delete earning
        /// </summary>
        private void otherEarningDeleteRow()
        {
            // Removes the binding source's current item. No cell-change event fires, so
            // pr.earnings and the totals catch up only on a later amount edit or on Save.
            bindingSourceEarning.RemoveCurrent();
        }
        /// <summary>
        /// gridView1 click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_Click(object sender, EventArgs e)
        {
            // Post any pending changes to data
            gridView1.PostEditor();

            // Obtain mouse coordinates relative to the grid control
            Point p = this.gridView1.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);

            // Using the CalcHitInfo method of the GridView, get information on the item underneath the mouse
            GridHitInfo hitInfo = gridView1.CalcHitInfo(p);

            // Clicked on the Add header button
            if (hitInfo != null
                && hitInfo.InColumn
                && hitInfo.Column != null
                && hitInfo.Column.Name == "gColAddEarnings")
            {
                // A click on the add column's header adds a row even when the grid has no rows or
                // no focus, subject only to the blank-type check.
                if (checkOtherEarning())
                {
                    otherEarningAddRow();
                }

            }

            // Clicked on a grid row item
            else if (hitInfo != null
                && hitInfo.InRowCell
                && hitInfo.Column != null && gridView1.FocusedRowHandle >= 0)
            {
                // Cell clicks need a focused row. Column names are compared case-insensitively
                // here, while the header test above uses the exact name.
                if (hitInfo.Column.Name.ToLower() == "gColAddEarnings".ToLower())
                {
                    if (checkOtherEarning())
                    {
                        otherEarningAddRow();
                    }
                }
                else if (hitInfo.Column.Name.ToLower() == "gColDelEarnings".ToLower() && hitInfo.RowHandle == gridView1.FocusedRowHandle)
                {
                    // Deletes only when the clicked row is also the focused row, so the row
                    // removed is the one the user clicked.
                    otherEarningDeleteRow();
                }
            }
        }

        /// <summary>
        /// gridView1 custom draw
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Draws a square icon centred in the add and delete cells. The height is the cell
            // height less 2, the width is the same but capped at the height, and X centres it with
            // a 1-pixel shift. For bounds Left 200, Right 230, Top 10, Height 20: Y is 11, Height
            // 18, Width 28 capped to 18, and X = 1 + 430/2 - 9 = 207.
            if (e != null && e.Column != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                Rectangle imgRect = new Rectangle();
                imgRect.Y = r.Top + 1;
                imgRect.Height = r.Height - 2;
                imgRect.Width = r.Width - 2;
                if (imgRect.Width > imgRect.Height)
                    imgRect.Width = imgRect.Height;
                imgRect.X = 1 + (r.Left + r.Right) / 2 - imgRect.Width / 2;

                // Only real data rows get an icon; negative handles are left to default drawing.
                if (e.RowHandle >= 0 && e.RowHandle < (sender as DevExpress.XtraGrid.Views.Grid.GridView).RowCount)
                {
                    if (e.Column.Name.ToLower() == "gColAddEarnings".ToLower())
                    {
                        // Only the top-left 15 by 15 pixels of the resource image are scaled into
                        // the square. Handled stops the grid from painting the cell's default
                        // content over it.
                        g.DrawImage(Properties.Resources.add, imgRect, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                    else if (e.Column.Name.ToLower() == "gColDelEarnings".ToLower())
                    {
                        g.DrawImage(Properties.Resources.delete, imgRect, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// check other deductable data added
        /// </summary>
        /// <returns></returns>
        private bool checkOtherDeductable()
        {
            // Same rule as checkOtherEarning, applied to the deduction grid's focused row and
            // otherDeductable.
            bool ok = true;
            int currRowIx = gridView2.GetDataSourceRowIndex(gridView2.FocusedRowHandle);
            if (currRowIx >= 0 && otherDeductable.Count > currRowIx)
            {
                OtherComponent otherDeductableData = otherDeductable[currRowIx];
                if (otherDeductableData != null)
                {
                    if (string.IsNullOrEmpty(otherDeductableData.otherType))
                    {
                        ok = false;
                    }
                    else
                    {
                        ok = true;
                    }
                }
            }
            return ok;
        }
        /// <summary>
        /// add deductable
        /// </summary>
        private void otherDeductableAddRow()
        {
            // Appends to otherDeductable and focuses the last row, as in otherEarningAddRow.
            bindingSourceDeductable.AddNew();
            gridView2.FocusedRowHandle = gridView2.RowCount - 1;
            gridView2.SelectRow(gridView2.RowCount - 1);
        }
        /// <summary>
        /// delete deductable
        /// </summary>
        private void otherDeductableDeleteRow()
        {
            // As with earnings, pr.deductions and the totals are rewritten only on a later amount
            // edit or on Save.
            bindingSourceDeductable.RemoveCurrent();
        }
        /// <summary>
        /// gridView2 click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_Click(object sender, EventArgs e)
        {
            // Post any pending changes to data
            gridView2.PostEditor();

            // Obtain mouse coordinates relative to the grid control
            Point p = this.gridView2.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);

            // Using the CalcHitInfo method of the GridView, get information on the item underneath the mouse
            GridHitInfo hitInfo = gridView2.CalcHitInfo(p);

            // Clicked on the Add header button
            if (hitInfo != null
                && hitInfo.InColumn
                && hitInfo.Column != null
                && hitInfo.Column.Name == "_gColAddDeductions")
            {
                // Mirrors gridView1_Click for the deduction grid, keyed on the underscored column
                // names.
                if (checkOtherDeductable())
                {
                    otherDeductableAddRow();
                }

            }

            // Clicked on a grid row item
            else if (hitInfo != null
                && hitInfo.InRowCell
                && hitInfo.Column != null && gridView2.FocusedRowHandle >= 0)
            {
                if (hitInfo.Column.Name.ToLower() == "_gColAddDeductions".ToLower())
                {
                    if (checkOtherDeductable())
                    {
                        otherDeductableAddRow();
                    }
                }
                else if (hitInfo.Column.Name.ToLower() == "_gColDelDeductions".ToLower() && hitInfo.RowHandle == gridView2.FocusedRowHandle)
                {
                    // Removes the clicked row only when it is also the focused one.
                    otherDeductableDeleteRow();
                }
            }
        }
        /// <summary>
        /// gridView2 custom draw
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Same icon geometry as gridView1_CustomDrawCell, keyed on the deduction column names.
            if (e != null && e.Column != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                Rectangle imgRect = new Rectangle();
                imgRect.Y = r.Top + 1;
                imgRect.Height = r.Height - 2;
                imgRect.Width = r.Width - 2;
                if (imgRect.Width > imgRect.Height)
                    imgRect.Width = imgRect.Height;
                imgRect.X = 1 + (r.Left + r.Right) / 2 - imgRect.Width / 2;

                if (e.RowHandle >= 0 && e.RowHandle < (sender as DevExpress.XtraGrid.Views.Grid.GridView).RowCount)
                {
                    if (e.Column.Name.ToLower() == "_gColAddDeductions".ToLower())
                    {
                        g.DrawImage(Properties.Resources.add, imgRect, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                    else if (e.Column.Name.ToLower() == "_gColDelDeductions".ToLower())
                    {
                        g.DrawImage(Properties.Resources.delete, imgRect, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// other earning
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only an amount edit in the earning grid recalculates; type and remark edits do not.
            // The current list is serialized into pr.earnings before Calculate runs, then the
            // earnings total and net pay are refreshed.
            if (e != null && e.Column != null && e.Column.Name != null && e.Column.Name.ToLowerInvariant() == "gColAmount".ToLowerInvariant())
            {
                if (pr != null)
                {
                    pr.earnings = bindingSourceEarning.DataSource.SerializeToBytes();
                }
                pr.Calculate();
                txtETotalEarning.Value = pr.totalEarnings;
                txtENetPay.Value = pr.netPay;
            }
        }
        /// <summary>
        /// other deductions
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Matches _gColAmount, the deduction grid's amount column. It stores the list in
            // pr.deductions before recalculating, then refreshes the deduction total and net pay.
            if (e != null && e.Column != null && e.Column.Name != null && e.Column.Name.ToLowerInvariant() == "_gColAmount".ToLowerInvariant())
            {
                if (pr != null)
                {
                    pr.deductions = bindingSourceDeductable.DataSource.SerializeToBytes();
                }
                pr.Calculate();
                txtETotalDeduction.Value = pr.totalDeductions;
                txtENetPay.Value = pr.netPay;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Set explicitly because the button's own DialogResult is None; Close then ends the
            // dialog.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// set controls status
        /// </summary>
        private void SetControlsStatus()
        {
            // One shared flag: every editor listed here is disabled, so totals, net pay, loan,
            // reimbursement and absent days are shown but cannot be typed into.
            bool status = false;

            txtETotalOT.Enabled = status;
            txtEAbsentDays.Enabled = status;
            txtETotalEarning.Enabled = status;
            txtETotalDeduction.Enabled = status;
            txtENetPay.Enabled = status;
            txtReimbursement.Enabled = status;
            txtLoanManagement.Enabled = status;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the non-visual components created with it, including the two binding sources and
        /// the image collection, so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Those components are released only on an explicit dispose; the base form then
            // releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two group boxes, grids, spin editors and buttons and wires their events.
        /// Money editors cap at 99999999 and display "#0.##", while OT hours and absent days cap at
        /// 9000. The year editor is hidden at the same position as the disabled month picker, which
        /// masks input as M/yyyy.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModifyPayslip));
            this.gBEarning = new System.Windows.Forms.GroupBox();
            this.txtReimbursement = new DevExpress.XtraEditors.SpinEdit();
            this.lblReimbursement = new System.Windows.Forms.Label();
            this.gCEarnings = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gColType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColAddEarnings = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColDelEarnings = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.txtETotalEarning = new DevExpress.XtraEditors.SpinEdit();
            this.txtEOTPerHour = new DevExpress.XtraEditors.SpinEdit();
            this.txtETotalOT = new DevExpress.XtraEditors.SpinEdit();
            this.txtEOTHours = new DevExpress.XtraEditors.SpinEdit();
            this.txtEConveyance = new DevExpress.XtraEditors.SpinEdit();
            this.txtEDA = new DevExpress.XtraEditors.SpinEdit();
            this.txtEHRA = new DevExpress.XtraEditors.SpinEdit();
            this.txtEBasic = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalE = new System.Windows.Forms.Label();
            this.lblOtherEarnings = new System.Windows.Forms.Label();
            this.lblOTPerH = new System.Windows.Forms.Label();
            this.lblTotalOT = new System.Windows.Forms.Label();
            this.lblOTHours = new System.Windows.Forms.Label();
            this.lblConveyance = new System.Windows.Forms.Label();
            this.lblDA = new System.Windows.Forms.Label();
            this.lblHRA = new System.Windows.Forms.Label();
            this.lblBasic = new System.Windows.Forms.Label();
            this.lblEffeectiveDate = new System.Windows.Forms.Label();
            this.gBDeduction = new System.Windows.Forms.GroupBox();
            this.txtLoanManagement = new DevExpress.XtraEditors.SpinEdit();
            this.lblLoanManagement = new System.Windows.Forms.Label();
            this.txtCmpPF = new DevExpress.XtraEditors.SpinEdit();
            this.lblCmpPF = new System.Windows.Forms.Label();
            this.txtCmpESIC = new DevExpress.XtraEditors.SpinEdit();
            this.lblCmpESIC = new System.Windows.Forms.Label();
            this.gCDeductions = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._gColType = new DevExpress.XtraGrid.Columns.GridColumn();
            this._gColAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._gColRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this._gColAddDeductions = new DevExpress.XtraGrid.Columns.GridColumn();
            this._gColDelDeductions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtETotalDeduction = new DevExpress.XtraEditors.SpinEdit();
            this.txtEPT = new DevExpress.XtraEditors.SpinEdit();
            this.txtEAbsentDays = new DevExpress.XtraEditors.SpinEdit();
            this.txtEPF = new DevExpress.XtraEditors.SpinEdit();
            this.txtEESIC = new DevExpress.XtraEditors.SpinEdit();
            this.txtETDS = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalDeductions = new System.Windows.Forms.Label();
            this.lblOtherDeductions = new System.Windows.Forms.Label();
            this.lblPT = new System.Windows.Forms.Label();
            this.lblAbsentDays = new System.Windows.Forms.Label();
            this.lblPF = new System.Windows.Forms.Label();
            this.lblESIC = new System.Windows.Forms.Label();
            this.lblTDS = new System.Windows.Forms.Label();
            this.txtENetPay = new DevExpress.XtraEditors.SpinEdit();
            this.lblNRO = new System.Windows.Forms.Label();
            this.lblNetPay = new System.Windows.Forms.Label();
            this.btnSave = new BelviFen.LorriNo.SimpleButton();
            this.sEYear = new DevExpress.XtraEditors.SpinEdit();
            this.bindingSourceEarning = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDeductable = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new BelviFen.LorriNo.SimpleButton();
            this.mEMonth = new DevExpress.XtraEditors.DateEdit();
            this.gBEarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReimbursement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCEarnings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETotalEarning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOTPerHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETotalOT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOTHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEConveyance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEDA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEHRA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEBasic.Properties)).BeginInit();
            this.gBDeduction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanManagement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpESIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCDeductions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETotalDeduction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEAbsentDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEESIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtENetPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeductable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEMonth.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEMonth.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gBEarning
            // 
            this.gBEarning.BackColor = System.Drawing.Color.Transparent;
            this.gBEarning.Controls.Add(this.txtReimbursement);
            this.gBEarning.Controls.Add(this.lblReimbursement);
            this.gBEarning.Controls.Add(this.gCEarnings);
            this.gBEarning.Controls.Add(this.txtETotalEarning);
            this.gBEarning.Controls.Add(this.txtEOTPerHour);
            this.gBEarning.Controls.Add(this.txtETotalOT);
            this.gBEarning.Controls.Add(this.txtEOTHours);
            this.gBEarning.Controls.Add(this.txtEConveyance);
            this.gBEarning.Controls.Add(this.txtEDA);
            this.gBEarning.Controls.Add(this.txtEHRA);
            this.gBEarning.Controls.Add(this.txtEBasic);
            this.gBEarning.Controls.Add(this.lblTotalE);
            this.gBEarning.Controls.Add(this.lblOtherEarnings);
            this.gBEarning.Controls.Add(this.lblOTPerH);
            this.gBEarning.Controls.Add(this.lblTotalOT);
            this.gBEarning.Controls.Add(this.lblOTHours);
            this.gBEarning.Controls.Add(this.lblConveyance);
            this.gBEarning.Controls.Add(this.lblDA);
            this.gBEarning.Controls.Add(this.lblHRA);
            this.gBEarning.Controls.Add(this.lblBasic);
            this.gBEarning.Location = new System.Drawing.Point(26, 81);
            this.gBEarning.Name = "gBEarning";
            this.gBEarning.Size = new System.Drawing.Size(389, 436);
            this.gBEarning.TabIndex = 11;
            this.gBEarning.TabStop = false;
            this.gBEarning.Text = "Earnings";
            // 
            // txtReimbursement
            // 
            this.txtReimbursement.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtReimbursement.Enabled = false;
            this.txtReimbursement.Location = new System.Drawing.Point(126, 218);
            this.txtReimbursement.Name = "txtReimbursement";
            this.txtReimbursement.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtReimbursement.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtReimbursement.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtReimbursement.Size = new System.Drawing.Size(238, 20);
            this.txtReimbursement.TabIndex = 32;
            // 
            // lblReimbursement
            // 
            this.lblReimbursement.AutoSize = true;
            this.lblReimbursement.Location = new System.Drawing.Point(20, 221);
            this.lblReimbursement.Name = "lblReimbursement";
            this.lblReimbursement.Size = new System.Drawing.Size(56, 14);
            this.lblReimbursement.TabIndex = 31;
            this.lblReimbursement.Text = "Total OT";
            // 
            // gCEarnings
            // 
            this.gCEarnings.Cursor = System.Windows.Forms.Cursors.Default;
            this.gCEarnings.Location = new System.Drawing.Point(23, 291);
            this.gCEarnings.MainView = this.gridView1;
            this.gCEarnings.Name = "gCEarnings";
            this.gCEarnings.Size = new System.Drawing.Size(341, 96);
            this.gCEarnings.TabIndex = 30;
            this.gCEarnings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gColType,
            this.gColAmount,
            this.gColRemark,
            this.gColAddEarnings,
            this.gColDelEarnings});
            this.gridView1.GridControl = this.gCEarnings;
            this.gridView1.Images = this.imageCollection1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            // 
            // gColType
            // 
            this.gColType.Caption = "Type";
            this.gColType.FieldName = "otherType";
            this.gColType.Name = "gColType";
            this.gColType.Visible = true;
            this.gColType.VisibleIndex = 0;
            this.gColType.Width = 65;
            // 
            // gColAmount
            // 
            this.gColAmount.Caption = "Amount";
            this.gColAmount.DisplayFormat.FormatString = "#0.##";
            this.gColAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gColAmount.FieldName = "otherAmount";
            this.gColAmount.Name = "gColAmount";
            this.gColAmount.Visible = true;
            this.gColAmount.VisibleIndex = 1;
            this.gColAmount.Width = 65;
            // 
            // gColRemark
            // 
            this.gColRemark.Caption = "Remark";
            this.gColRemark.FieldName = "otherRemark";
            this.gColRemark.Name = "gColRemark";
            this.gColRemark.Visible = true;
            this.gColRemark.VisibleIndex = 2;
            this.gColRemark.Width = 65;
            // 
            // gColAddEarnings
            // 
            this.gColAddEarnings.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gColAddEarnings.ImageIndex = 0;
            this.gColAddEarnings.Name = "gColAddEarnings";
            this.gColAddEarnings.OptionsColumn.AllowEdit = false;
            this.gColAddEarnings.Visible = true;
            this.gColAddEarnings.VisibleIndex = 3;
            this.gColAddEarnings.Width = 30;
            // 
            // gColDelEarnings
            // 
            this.gColDelEarnings.Name = "gColDelEarnings";
            this.gColDelEarnings.OptionsColumn.AllowEdit = false;
            this.gColDelEarnings.Visible = true;
            this.gColDelEarnings.VisibleIndex = 4;
            this.gColDelEarnings.Width = 30;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "delete.png");
            this.imageCollection1.Images.SetKeyName(1, "add.png");
            // 
            // txtETotalEarning
            // 
            this.txtETotalEarning.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtETotalEarning.Enabled = false;
            this.txtETotalEarning.Location = new System.Drawing.Point(126, 403);
            this.txtETotalEarning.Name = "txtETotalEarning";
            this.txtETotalEarning.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtETotalEarning.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtETotalEarning.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtETotalEarning.Size = new System.Drawing.Size(238, 20);
            this.txtETotalEarning.TabIndex = 29;
            // 
            // txtEOTPerHour
            // 
            this.txtEOTPerHour.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEOTPerHour.Location = new System.Drawing.Point(290, 157);
            this.txtEOTPerHour.Name = "txtEOTPerHour";
            this.txtEOTPerHour.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtEOTPerHour.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEOTPerHour.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtEOTPerHour.Size = new System.Drawing.Size(74, 20);
            this.txtEOTPerHour.TabIndex = 28;
            this.txtEOTPerHour.ValueChanged += new System.EventHandler(this.txtEOTPerHour_ValueChanged);
            // 
            // txtETotalOT
            // 
            this.txtETotalOT.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtETotalOT.Enabled = false;
            this.txtETotalOT.Location = new System.Drawing.Point(126, 189);
            this.txtETotalOT.Name = "txtETotalOT";
            this.txtETotalOT.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtETotalOT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtETotalOT.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtETotalOT.Size = new System.Drawing.Size(238, 20);
            this.txtETotalOT.TabIndex = 27;
            // 
            // txtEOTHours
            // 
            this.txtEOTHours.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEOTHours.Location = new System.Drawing.Point(126, 157);
            this.txtEOTHours.Name = "txtEOTHours";
            this.txtEOTHours.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtEOTHours.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEOTHours.Properties.MaxValue = new decimal(new int[] { 9000, 0, 0, 0 });
            this.txtEOTHours.Size = new System.Drawing.Size(61, 20);
            this.txtEOTHours.TabIndex = 26;
            this.txtEOTHours.ValueChanged += new System.EventHandler(this.txtEOTHours_ValueChanged);
            // 
            // txtEConveyance
            // 
            this.txtEConveyance.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEConveyance.Location = new System.Drawing.Point(126, 125);
            this.txtEConveyance.Name = "txtEConveyance";
            this.txtEConveyance.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtEConveyance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEConveyance.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtEConveyance.Size = new System.Drawing.Size(238, 20);
            this.txtEConveyance.TabIndex = 25;
            this.txtEConveyance.ValueChanged += new System.EventHandler(this.txtEConveyance_ValueChanged);
            // 
            // txtEDA
            // 
            this.txtEDA.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEDA.Location = new System.Drawing.Point(126, 93);
            this.txtEDA.Name = "txtEDA";
            this.txtEDA.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtEDA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEDA.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtEDA.Size = new System.Drawing.Size(238, 20);
            this.txtEDA.TabIndex = 24;
            this.txtEDA.ValueChanged += new System.EventHandler(this.txtEDA_ValueChanged);
            // 
            // txtEHRA
            // 
            this.txtEHRA.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEHRA.Location = new System.Drawing.Point(126, 61);
            this.txtEHRA.Name = "txtEHRA";
            this.txtEHRA.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtEHRA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEHRA.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtEHRA.Size = new System.Drawing.Size(238, 20);
            this.txtEHRA.TabIndex = 23;
            this.txtEHRA.ValueChanged += new System.EventHandler(this.txtEHRA_ValueChanged);
            // 
            // txtEBasic
            // 
            this.txtEBasic.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEBasic.Location = new System.Drawing.Point(126, 29);
            this.txtEBasic.Name = "txtEBasic";
            this.txtEBasic.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtEBasic.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEBasic.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEBasic.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtEBasic.Size = new System.Drawing.Size(238, 20);
            this.txtEBasic.TabIndex = 22;
            this.txtEBasic.ValueChanged += new System.EventHandler(this.txtEBasic_ValueChanged);
            // 
            // lblTotalE
            // 
            this.lblTotalE.AutoSize = true;
            this.lblTotalE.Location = new System.Drawing.Point(20, 406);
            this.lblTotalE.Name = "lblTotalE";
            this.lblTotalE.Size = new System.Drawing.Size(84, 14);
            this.lblTotalE.TabIndex = 21;
            this.lblTotalE.Text = "Total Earnings";
            // 
            // lblOtherEarnings
            // 
            this.lblOtherEarnings.AutoSize = true;
            this.lblOtherEarnings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOtherEarnings.Location = new System.Drawing.Point(20, 274);
            this.lblOtherEarnings.Name = "lblOtherEarnings";
            this.lblOtherEarnings.Size = new System.Drawing.Size(172, 14);
            this.lblOtherEarnings.TabIndex = 20;
            this.lblOtherEarnings.Text = "Other Eaming Components";
            // 
            // lblOTPerH
            // 
            this.lblOTPerH.AutoSize = true;
            this.lblOTPerH.Location = new System.Drawing.Point(208, 160);
            this.lblOTPerH.Name = "lblOTPerH";
            this.lblOTPerH.Size = new System.Drawing.Size(76, 14);
            this.lblOTPerH.TabIndex = 19;
            this.lblOTPerH.Text = "OT Per Hour";
            // 
            // lblTotalOT
            // 
            this.lblTotalOT.AutoSize = true;
            this.lblTotalOT.Location = new System.Drawing.Point(20, 192);
            this.lblTotalOT.Name = "lblTotalOT";
            this.lblTotalOT.Size = new System.Drawing.Size(56, 14);
            this.lblTotalOT.TabIndex = 18;
            this.lblTotalOT.Text = "Total OT";
            // 
            // lblOTHours
            // 
            this.lblOTHours.AutoSize = true;
            this.lblOTHours.Location = new System.Drawing.Point(20, 160);
            this.lblOTHours.Name = "lblOTHours";
            this.lblOTHours.Size = new System.Drawing.Size(59, 14);
            this.lblOTHours.TabIndex = 17;
            this.lblOTHours.Text = "OT Hours";
            // 
            // lblConveyance
            // 
            this.lblConveyance.AutoSize = true;
            this.lblConveyance.Location = new System.Drawing.Point(20, 128);
            this.lblConveyance.Name = "lblConveyance";
            this.lblConveyance.Size = new System.Drawing.Size(73, 14);
            this.lblConveyance.TabIndex = 16;
            this.lblConveyance.Text = "Conveyance";
            // 
            // lblDA
            // 
            this.lblDA.AutoSize = true;
            this.lblDA.Location = new System.Drawing.Point(20, 96);
            this.lblDA.Name = "lblDA";
            this.lblDA.Size = new System.Drawing.Size(23, 14);
            this.lblDA.TabIndex = 15;
            this.lblDA.Text = "DA";
            // 
            // lblHRA
            // 
            this.lblHRA.AutoSize = true;
            this.lblHRA.Location = new System.Drawing.Point(20, 64);
            this.lblHRA.Name = "lblHRA";
            this.lblHRA.Size = new System.Drawing.Size(30, 14);
            this.lblHRA.TabIndex = 14;
            this.lblHRA.Text = "HRA";
            // 
            // lblBasic
            // 
            this.lblBasic.AutoSize = true;
            this.lblBasic.Location = new System.Drawing.Point(20, 32);
            this.lblBasic.Name = "lblBasic";
            this.lblBasic.Size = new System.Drawing.Size(33, 14);
            this.lblBasic.TabIndex = 13;
            this.lblBasic.Text = "Basic";
            // 
            // lblEffeectiveDate
            // 
            this.lblEffeectiveDate.AutoSize = true;
            this.lblEffeectiveDate.Location = new System.Drawing.Point(32, 50);
            this.lblEffeectiveDate.Name = "lblEffeectiveDate";
            this.lblEffeectiveDate.Size = new System.Drawing.Size(92, 14);
            this.lblEffeectiveDate.TabIndex = 12;
            this.lblEffeectiveDate.Text = "Effeective Date";
            // 
            // gBDeduction
            // 
            this.gBDeduction.BackColor = System.Drawing.Color.Transparent;
            this.gBDeduction.Controls.Add(this.txtLoanManagement);
            this.gBDeduction.Controls.Add(this.lblLoanManagement);
            this.gBDeduction.Controls.Add(this.txtCmpPF);
            this.gBDeduction.Controls.Add(this.lblCmpPF);
            this.gBDeduction.Controls.Add(this.txtCmpESIC);
            this.gBDeduction.Controls.Add(this.lblCmpESIC);
            this.gBDeduction.Controls.Add(this.gCDeductions);
            this.gBDeduction.Controls.Add(this.txtETotalDeduction);
            this.gBDeduction.Controls.Add(this.txtEPT);
            this.gBDeduction.Controls.Add(this.txtEAbsentDays);
            this.gBDeduction.Controls.Add(this.txtEPF);
            this.gBDeduction.Controls.Add(this.txtEESIC);
            this.gBDeduction.Controls.Add(this.txtETDS);
            this.gBDeduction.Controls.Add(this.lblTotalDeductions);
            this.gBDeduction.Controls.Add(this.lblOtherDeductions);
            this.gBDeduction.Controls.Add(this.lblPT);
            this.gBDeduction.Controls.Add(this.lblAbsentDays);
            this.gBDeduction.Controls.Add(this.lblPF);
            this.gBDeduction.Controls.Add(this.lblESIC);
            this.gBDeduction.Controls.Add(this.lblTDS);
            this.gBDeduction.Location = new System.Drawing.Point(442, 81);
            this.gBDeduction.Name = "gBDeduction";
            this.gBDeduction.Size = new System.Drawing.Size(406, 436);
            this.gBDeduction.TabIndex = 13;
            this.gBDeduction.TabStop = false;
            this.gBDeduction.Text = "Deductions";
            // 
            // txtLoanManagement
            // 
            this.txtLoanManagement.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtLoanManagement.Enabled = false;
            this.txtLoanManagement.Location = new System.Drawing.Point(128, 246);
            this.txtLoanManagement.Name = "txtLoanManagement";
            this.txtLoanManagement.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtLoanManagement.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLoanManagement.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtLoanManagement.Size = new System.Drawing.Size(238, 20);
            this.txtLoanManagement.TabIndex = 56;
            // 
            // lblLoanManagement
            // 
            this.lblLoanManagement.AutoSize = true;
            this.lblLoanManagement.Location = new System.Drawing.Point(22, 249);
            this.lblLoanManagement.Name = "lblLoanManagement";
            this.lblLoanManagement.Size = new System.Drawing.Size(61, 14);
            this.lblLoanManagement.TabIndex = 55;
            this.lblLoanManagement.Text = "Total LOP";
            // 
            // txtCmpPF
            // 
            this.txtCmpPF.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCmpPF.Location = new System.Drawing.Point(305, 90);
            this.txtCmpPF.Name = "txtCmpPF";
            this.txtCmpPF.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtCmpPF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCmpPF.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtCmpPF.Size = new System.Drawing.Size(61, 20);
            this.txtCmpPF.TabIndex = 54;
            this.txtCmpPF.ValueChanged += new System.EventHandler(this.txtCmpPF_ValueChanged);
            // 
            // lblCmpPF
            // 
            this.lblCmpPF.AutoSize = true;
            this.lblCmpPF.Location = new System.Drawing.Point(212, 93);
            this.lblCmpPF.Name = "lblCmpPF";
            this.lblCmpPF.Size = new System.Drawing.Size(20, 14);
            this.lblCmpPF.TabIndex = 53;
            this.lblCmpPF.Text = "PF";
            this.lblCmpPF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCmpESIC
            // 
            this.txtCmpESIC.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCmpESIC.Location = new System.Drawing.Point(305, 61);
            this.txtCmpESIC.Name = "txtCmpESIC";
            this.txtCmpESIC.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtCmpESIC.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCmpESIC.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtCmpESIC.Size = new System.Drawing.Size(61, 20);
            this.txtCmpESIC.TabIndex = 52;
            this.txtCmpESIC.ValueChanged += new System.EventHandler(this.txtCmpESIC_ValueChanged);
            // 
            // lblCmpESIC
            // 
            this.lblCmpESIC.AutoSize = true;
            this.lblCmpESIC.Location = new System.Drawing.Point(212, 64);
            this.lblCmpESIC.Name = "lblCmpESIC";
            this.lblCmpESIC.Size = new System.Drawing.Size(32, 14);
            this.lblCmpESIC.TabIndex = 51;
            this.lblCmpESIC.Text = "ESIC";
            this.lblCmpESIC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gCDeductions
            // 
            this.gCDeductions.Cursor = System.Windows.Forms.Cursors.Default;
            this.gCDeductions.Location = new System.Drawing.Point(25, 294);
            this.gCDeductions.MainView = this.gridView2;
            this.gCDeductions.Name = "gCDeductions";
            this.gCDeductions.Size = new System.Drawing.Size(341, 96);
            this.gCDeductions.TabIndex = 48;
            this.gCDeductions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._gColType,
            this._gColAmount,
            this._gColRemark,
            this._gColAddDeductions,
            this._gColDelDeductions});
            this.gridView2.GridControl = this.gCDeductions;
            this.gridView2.Images = this.imageCollection1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            this.gridView2.Click += new System.EventHandler(this.gridView2_Click);
            // 
            // _gColType
            // 
            this._gColType.Caption = "Type";
            this._gColType.FieldName = "otherType";
            this._gColType.Name = "_gColType";
            this._gColType.Visible = true;
            this._gColType.VisibleIndex = 0;
            this._gColType.Width = 65;
            // 
            // _gColAmount
            // 
            this._gColAmount.Caption = "Amount";
            this._gColAmount.DisplayFormat.FormatString = "#0.##";
            this._gColAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._gColAmount.FieldName = "otherAmount";
            this._gColAmount.Name = "_gColAmount";
            this._gColAmount.Visible = true;
            this._gColAmount.VisibleIndex = 1;
            this._gColAmount.Width = 65;
            // 
            // _gColRemark
            // 
            this._gColRemark.Caption = "Remark";
            this._gColRemark.FieldName = "otherRemark";
            this._gColRemark.Name = "_gColRemark";
            this._gColRemark.Visible = true;
            this._gColRemark.VisibleIndex = 2;
            this._gColRemark.Width = 65;
            // 
            // _gColAddDeductions
            // 
            this._gColAddDeductions.ImageAlignment = System.Drawing.StringAlignment.Center;
            this._gColAddDeductions.ImageIndex = 0;
            this._gColAddDeductions.Name = "_gColAddDeductions";
            this._gColAddDeductions.OptionsColumn.AllowEdit = false;
            this._gColAddDeductions.Visible = true;
            this._gColAddDeductions.VisibleIndex = 3;
            this._gColAddDeductions.Width = 30;
            // 
            // _gColDelDeductions
            // 
            this._gColDelDeductions.Name = "_gColDelDeductions";
            this._gColDelDeductions.OptionsColumn.AllowEdit = false;
            this._gColDelDeductions.Visible = true;
            this._gColDelDeductions.VisibleIndex = 4;
            this._gColDelDeductions.Width = 30;
            // 
            // txtETotalDeduction
            // 
            this.txtETotalDeduction.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtETotalDeduction.Enabled = false;
            this.txtETotalDeduction.Location = new System.Drawing.Point(128, 406);
            this.txtETotalDeduction.Name = "txtETotalDeduction";
            this.txtETotalDeduction.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtETotalDeduction.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtETotalDeduction.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtETotalDeduction.Size = new System.Drawing.Size(238, 20);
            this.txtETotalDeduction.TabIndex = 47;
            // 
            // txtEPT
            // 
            this.txtEPT.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEPT.Location = new System.Drawing.Point(128, 125);
            this.txtEPT.Name = "txtEPT";
            this.txtEPT.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtEPT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEPT.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtEPT.Size = new System.Drawing.Size(238, 20);
            this.txtEPT.TabIndex = 46;
            this.txtEPT.ValueChanged += new System.EventHandler(this.txtEPT_ValueChanged);
            // 
            // txtEAbsentDays
            // 
            this.txtEAbsentDays.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEAbsentDays.Location = new System.Drawing.Point(128, 156);
            this.txtEAbsentDays.Name = "txtEAbsentDays";
            this.txtEAbsentDays.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtEAbsentDays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEAbsentDays.Properties.MaxValue = new decimal(new int[] { 9000, 0, 0, 0 });
            this.txtEAbsentDays.Size = new System.Drawing.Size(61, 20);
            this.txtEAbsentDays.TabIndex = 43;
            this.txtEAbsentDays.ValueChanged += new System.EventHandler(this.txtEAbsentDays_ValueChanged);
            // 
            // txtEPF
            // 
            this.txtEPF.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEPF.Location = new System.Drawing.Point(128, 93);
            this.txtEPF.Name = "txtEPF";
            this.txtEPF.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtEPF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEPF.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtEPF.Size = new System.Drawing.Size(61, 20);
            this.txtEPF.TabIndex = 42;
            this.txtEPF.ValueChanged += new System.EventHandler(this.txtEPF_ValueChanged);
            // 
            // txtEESIC
            // 
            this.txtEESIC.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEESIC.Location = new System.Drawing.Point(128, 61);
            this.txtEESIC.Name = "txtEESIC";
            this.txtEESIC.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtEESIC.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEESIC.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtEESIC.Size = new System.Drawing.Size(61, 20);
            this.txtEESIC.TabIndex = 41;
            this.txtEESIC.ValueChanged += new System.EventHandler(this.txtEESIC_ValueChanged);
            // 
            // txtETDS
            // 
            this.txtETDS.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtETDS.Location = new System.Drawing.Point(128, 29);
            this.txtETDS.Name = "txtETDS";
            this.txtETDS.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtETDS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtETDS.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtETDS.Size = new System.Drawing.Size(238, 20);
            this.txtETDS.TabIndex = 40;
            this.txtETDS.ValueChanged += new System.EventHandler(this.txtETDS_ValueChanged);
            // 
            // lblTotalDeductions
            // 
            this.lblTotalDeductions.AutoSize = true;
            this.lblTotalDeductions.Location = new System.Drawing.Point(22, 409);
            this.lblTotalDeductions.Name = "lblTotalDeductions";
            this.lblTotalDeductions.Size = new System.Drawing.Size(100, 14);
            this.lblTotalDeductions.TabIndex = 39;
            this.lblTotalDeductions.Text = "Total Deductions";
            // 
            // lblOtherDeductions
            // 
            this.lblOtherDeductions.AutoSize = true;
            this.lblOtherDeductions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOtherDeductions.Location = new System.Drawing.Point(22, 277);
            this.lblOtherDeductions.Name = "lblOtherDeductions";
            this.lblOtherDeductions.Size = new System.Drawing.Size(191, 14);
            this.lblOtherDeductions.TabIndex = 38;
            this.lblOtherDeductions.Text = "Other Deduction Components";
            // 
            // lblPT
            // 
            this.lblPT.Location = new System.Drawing.Point(22, 128);
            this.lblPT.Name = "lblPT";
            this.lblPT.Size = new System.Drawing.Size(91, 14);
            this.lblPT.TabIndex = 37;
            this.lblPT.Text = "PT";
            this.lblPT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAbsentDays
            // 
            this.lblAbsentDays.AutoSize = true;
            this.lblAbsentDays.Location = new System.Drawing.Point(22, 159);
            this.lblAbsentDays.Name = "lblAbsentDays";
            this.lblAbsentDays.Size = new System.Drawing.Size(75, 14);
            this.lblAbsentDays.TabIndex = 34;
            this.lblAbsentDays.Text = "Absent Days";
            // 
            // lblPF
            // 
            this.lblPF.AutoSize = true;
            this.lblPF.Location = new System.Drawing.Point(22, 96);
            this.lblPF.Name = "lblPF";
            this.lblPF.Size = new System.Drawing.Size(20, 14);
            this.lblPF.TabIndex = 33;
            this.lblPF.Text = "PF";
            // 
            // lblESIC
            // 
            this.lblESIC.AutoSize = true;
            this.lblESIC.Location = new System.Drawing.Point(22, 64);
            this.lblESIC.Name = "lblESIC";
            this.lblESIC.Size = new System.Drawing.Size(32, 14);
            this.lblESIC.TabIndex = 32;
            this.lblESIC.Text = "ESIC";
            // 
            // lblTDS
            // 
            this.lblTDS.AutoSize = true;
            this.lblTDS.Location = new System.Drawing.Point(22, 32);
            this.lblTDS.Name = "lblTDS";
            this.lblTDS.Size = new System.Drawing.Size(30, 14);
            this.lblTDS.TabIndex = 31;
            this.lblTDS.Text = "TDS";
            // 
            // txtENetPay
            // 
            this.txtENetPay.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtENetPay.Enabled = false;
            this.txtENetPay.Location = new System.Drawing.Point(152, 523);
            this.txtENetPay.Name = "txtENetPay";
            this.txtENetPay.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtENetPay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtENetPay.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtENetPay.Size = new System.Drawing.Size(143, 20);
            this.txtENetPay.TabIndex = 25;
            // 
            // lblNRO
            // 
            this.lblNRO.AutoSize = true;
            this.lblNRO.Location = new System.Drawing.Point(313, 526);
            this.lblNRO.Name = "lblNRO";
            this.lblNRO.Size = new System.Drawing.Size(127, 14);
            this.lblNRO.TabIndex = 24;
            this.lblNRO.Text = "Negative Rupees Only";
            this.lblNRO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNetPay
            // 
            this.lblNetPay.AutoSize = true;
            this.lblNetPay.Location = new System.Drawing.Point(46, 526);
            this.lblNetPay.Name = "lblNetPay";
            this.lblNetPay.Size = new System.Drawing.Size(50, 14);
            this.lblNetPay.TabIndex = 23;
            this.lblNetPay.Text = "Net Pay";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Location = new System.Drawing.Point(574, 550);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(125, 25);
            this.btnSave.TabIndex = 52;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // sEYear
            // 
            this.sEYear.EditValue = new decimal(new int[] { 2000, 0, 0, 0 });
            this.sEYear.Location = new System.Drawing.Point(156, 47);
            this.sEYear.Name = "sEYear";
            this.sEYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sEYear.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            this.sEYear.Properties.MinValue = new decimal(new int[] { 1900, 0, 0, 0 });
            this.sEYear.Size = new System.Drawing.Size(60, 20);
            this.sEYear.TabIndex = 54;
            this.sEYear.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(723, 550);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 55;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // mEMonth
            // 
            this.mEMonth.EditValue = new System.DateTime(2015, 9, 24, 0, 0, 0, 0);
            this.mEMonth.Enabled = false;
            this.mEMonth.Location = new System.Drawing.Point(156, 47);
            this.mEMonth.Name = "mEMonth";
            this.mEMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mEMonth.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.mEMonth.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mEMonth.Properties.DisplayFormat.FormatString = "M/yyyy";
            this.mEMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.mEMonth.Properties.EditFormat.FormatString = "M/yyyy";
            this.mEMonth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.mEMonth.Properties.Mask.EditMask = "M/yyyy";
            this.mEMonth.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mEMonth.Size = new System.Drawing.Size(166, 20);
            this.mEMonth.TabIndex = 56;
            // 
            // FrmModifyPayslip
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(876, 593);
            this.Controls.Add(this.mEMonth);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.sEYear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtENetPay);
            this.Controls.Add(this.lblNRO);
            this.Controls.Add(this.lblNetPay);
            this.Controls.Add(this.gBDeduction);
            this.Controls.Add(this.lblEffeectiveDate);
            this.Controls.Add(this.gBEarning);
            this.Name = "FrmModifyPayslip";
            this.Text = "Modify Payslip";
            this.Load += new System.EventHandler(this.FrmModifyPayslip_Load);
            this.Controls.SetChildIndex(this.gBEarning, 0);
            this.Controls.SetChildIndex(this.lblEffeectiveDate, 0);
            this.Controls.SetChildIndex(this.gBDeduction, 0);
            this.Controls.SetChildIndex(this.lblNetPay, 0);
            this.Controls.SetChildIndex(this.lblNRO, 0);
            this.Controls.SetChildIndex(this.txtENetPay, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.sEYear, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.mEMonth, 0);
            this.gBEarning.ResumeLayout(false);
            this.gBEarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReimbursement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCEarnings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETotalEarning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOTPerHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETotalOT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOTHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEConveyance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEDA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEHRA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEBasic.Properties)).EndInit();
            this.gBDeduction.ResumeLayout(false);
            this.gBDeduction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanManagement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpESIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCDeductions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETotalDeduction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEAbsentDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEESIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtENetPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeductable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEMonth.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEMonth.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gBEarning;
        private System.Windows.Forms.GroupBox gBDeduction;
        private DevExpress.XtraEditors.SpinEdit txtEBasic;
        private DevExpress.XtraEditors.SpinEdit txtETotalEarning;
        private DevExpress.XtraEditors.SpinEdit txtEOTPerHour;
        private DevExpress.XtraEditors.SpinEdit txtETotalOT;
        private DevExpress.XtraEditors.SpinEdit txtEOTHours;
        private DevExpress.XtraEditors.SpinEdit txtEConveyance;
        private DevExpress.XtraEditors.SpinEdit txtEDA;
        private DevExpress.XtraEditors.SpinEdit txtEHRA;
        private System.Windows.Forms.Label lblEffeectiveDate;
        private System.Windows.Forms.Label lblTotalE;
        private System.Windows.Forms.Label lblOtherEarnings;
        private System.Windows.Forms.Label lblOTPerH;
        private System.Windows.Forms.Label lblTotalOT;
        private System.Windows.Forms.Label lblOTHours;
        private System.Windows.Forms.Label lblConveyance;
        private System.Windows.Forms.Label lblDA;
        private System.Windows.Forms.Label lblHRA;
        private System.Windows.Forms.Label lblBasic;
        private DevExpress.XtraGrid.GridControl gCEarnings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gColType;
        private DevExpress.XtraGrid.Columns.GridColumn gColAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gColRemark;
        private DevExpress.XtraEditors.SpinEdit txtENetPay;
        private System.Windows.Forms.Label lblNRO;
        private System.Windows.Forms.Label lblNetPay;
        private DevExpress.XtraGrid.GridControl gCDeductions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn _gColType;
        private DevExpress.XtraGrid.Columns.GridColumn _gColAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _gColRemark;
        private DevExpress.XtraEditors.SpinEdit txtETotalDeduction;
        private DevExpress.XtraEditors.SpinEdit txtEPT;
        private DevExpress.XtraEditors.SpinEdit txtEAbsentDays;
        private DevExpress.XtraEditors.SpinEdit txtEPF;
        private DevExpress.XtraEditors.SpinEdit txtEESIC;
        private DevExpress.XtraEditors.SpinEdit txtETDS;
        private System.Windows.Forms.Label lblTotalDeductions;
        private System.Windows.Forms.Label lblOtherDeductions;
        private System.Windows.Forms.Label lblPT;
        private System.Windows.Forms.Label lblAbsentDays;
        private System.Windows.Forms.Label lblPF;
        private System.Windows.Forms.Label lblESIC;
        private System.Windows.Forms.Label lblTDS;
        private BelviFen.LorriNo.SimpleButton btnSave;
        /// <summary>
        /// Hidden year editor. LoadData still sets it and uses its value to build the month
        /// picker's date.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit sEYear;
        private DevExpress.XtraGrid.Columns.GridColumn gColAddEarnings;
        private DevExpress.XtraGrid.Columns.GridColumn gColDelEarnings;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn _gColAddDeductions;
        private DevExpress.XtraGrid.Columns.GridColumn _gColDelDeductions;
        /// <summary>
        /// Link the grids to the otherEarlings and otherDeductable lists. Save serializes their
        /// DataSource, so replacing the DataSource also changes what is stored.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceEarning;
        private System.Windows.Forms.BindingSource bindingSourceDeductable;
        private BelviFen.LorriNo.SimpleButton btnCancel;
        /// <summary>
        /// txtCmpPF and txtCmpESIC map to pr.PF and pr.ESIC, while txtEPF and txtEESIC map to
        /// pr.EmpPF and pr.EmpESIC.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtCmpPF;
        private System.Windows.Forms.Label lblCmpPF;
        private DevExpress.XtraEditors.SpinEdit txtCmpESIC;
        private System.Windows.Forms.Label lblCmpESIC;
        private DevExpress.XtraEditors.SpinEdit txtReimbursement;
        private System.Windows.Forms.Label lblReimbursement;
        private DevExpress.XtraEditors.SpinEdit txtLoanManagement;
        private System.Windows.Forms.Label lblLoanManagement;
        /// <summary>
        /// Shows the payslip period. It is disabled in InitializeComponent and again by the id
        /// constructor when a record is loaded.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit mEMonth;
    }
}
