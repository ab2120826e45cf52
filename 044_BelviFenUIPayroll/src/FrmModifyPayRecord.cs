/*
 * Lets the user edit the extra earning and deduction components of one saved payroll record in two
 * grids, and shows the record's dates, basic salary, repayment and reimbursement totals and
 * formula results as read-only values. The constructor that takes a record keeps it only when its
 * Id is positive, and LoadData then deserializes the component byte arrays into lists that the row
 * checks and the binding sources share. Each amount edit or row deletion serializes the affected
 * list back into the record, calls Calculate, and copies the new totals and net pay into disabled
 * editors. Save serializes both lists again, recalculates, writes the record through the business
 * layer and logs the update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using BelviFen.LorriNo;
using BelviFen.UI.Base;
using BelviFen.BLL.Payroll;
using BelviFen.Entities.Payroll;
using BelviFen.Language;
using BelviFen.BLL.System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using BelviFen.Global.Utilities;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using BelviFen.Global.Core;

namespace BelviFen.UI.Payroll
{
    public partial class FrmModifyPayRecord : FrmBase
    {
        /// <summary>
        /// After LoadData these lists are the same objects the binding sources wrap, so rows added
        /// or removed through a binding source also show up here, which is what checkOtherEarning
        /// and checkOtherDeductable rely on when they index by data source row.
        /// </summary>
        private List<OtherComponent> otherEarnings = new List<OtherComponent>();
        private List<OtherComponent> otherDeductable = new List<OtherComponent>();
        private List<FormulaResult> formulaResult = new List<FormulaResult>();

        private PayrollRecordBLL prbll;

        /// <summary>
        /// Set only by the record constructor, and only for a record with a positive Id; while it
        /// is null, LoadData binds nothing and Save writes nothing.
        /// </summary>
        public PayrollRecord EditedModel { get; private set; }

        public FrmModifyPayRecord()
        {
            InitializeComponent();
            prbll = new PayrollRecordBLL();
        }

        /// <summary>
        /// A null record or one with Id 0 or less leaves EditedModel null, so the form opens with
        /// empty, unbound grids.
        /// </summary>
        public FrmModifyPayRecord(PayrollRecord record) : this()
        {
            if (record != null && record.Id > 0)
            {
                this.dEditFrom.Enabled = false;
                this.EditedModel = record;
            }
            LoadData();
        }

        /// <summary>
        /// Fills the read-only fields from EditedModel, rebuilds the component lists from their
        /// serialized bytes, and only then binds the grids, so the binding sources wrap the
        /// deserialized lists rather than the empty ones created with the fields.
        /// </summary>
        private void LoadData()
        {
            if (EditedModel != null)
            {
                dEditFrom.DateTime = EditedModel.DateStart;
                dEditTo.DateTime = EditedModel.DateEnd;
                txtENetPay.Value = EditedModel.NetPay;
                txtETotalDeduction.Value = EditedModel.TotalOtherDeductions;
                txtETotalEarning.Value = EditedModel.TotalOtherEarnings;
                txtBasicSalary.Text = EditedModel.BasicSalary.ToString("#0.##");
                this.txtBoxRepaymentTotal.Text = EditedModel.RepaymentTotal.ToString("#0.##");
                this.txtBoxReimbursementTotal.Text = EditedModel.ReimbursementTotal.ToString("#0.##");
                if (EditedModel.OtherEarnings != null)
                {
                    // The as cast gives null when the deserialized object is not a
                    // List<OtherComponent>.
                    otherEarnings = SerializationHelper.DeserializeFromBytes(EditedModel.OtherEarnings) as List<OtherComponent>;
                }
                if (EditedModel.OtherDeductions != null)
                {
                    otherDeductable = SerializationHelper.DeserializeFromBytes(EditedModel.OtherDeductions) as List<OtherComponent>;
                }
                
                if (EditedModel.FormulaResults != null)
                {
                    formulaResult = EditedModel.FormulaResults.ToListExt();
                    formulaResult.ForEach(item =>
                    {
                        // Fills KeyText from the language resources using the key "FormulaKey_"
                        // plus the item's KeyName, with an empty string as the fallback.
                        item.KeyText = crm.GetString("FormulaKey_" + item.KeyName, "");
                    });
                    // The Name column is rebound here to the FormulaName field rather than the
                    // Name field set in the designer.
                    gColName.FieldName = "FormulaName"; 
                    gColResult.FieldName = "Result";
                    gCformulaResult.DataSource = formulaResult;
                }

                bindingSourceEarning.DataSource = otherEarnings;
                bindingSourceDeductable.DataSource = otherDeductable;
                gCEarnings.DataSource = bindingSourceEarning;
                gCDeductions.DataSource = bindingSourceDeductable;
                
            }
        }

        /// <summary>
        /// Returns a fresh copy of the earnings list bound to the grid, or null when the binding
        /// source holds no OtherComponent sequence, for example when EditedModel was null and
        /// LoadData never bound it. Because it is a copy, serializing it does not tie the record to
        /// the live list.
        /// </summary>
        private void GetOtherEarnings(out List<OtherComponent> earnings)
        {
            if (bindingSourceEarning.DataSource is IEnumerable<OtherComponent>)
            {
                earnings = new List<OtherComponent>(bindingSourceEarning.DataSource as IEnumerable<OtherComponent>);
            }
            else
            {
                earnings = null;
            }
        }

        private void GetOtherDeductions(out List<OtherComponent> deductions)
        {
            if (bindingSourceDeductable.DataSource is IEnumerable<OtherComponent>)
            {
                deductions = new List<OtherComponent>(bindingSourceDeductable.DataSource as IEnumerable<OtherComponent>);
            }
            else
            {
                deductions = null;
            }
        }

        /// <summary>
        /// Writes changes only for a record that already exists, packing both lists as bytes before
        /// Calculate so the stored totals and net pay match the grids. The business call takes a
        /// batch, so the single record is wrapped in a list. DialogResult becomes OK even when
        /// nothing was saved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (EditedModel != null && EditedModel.Id > 0)
            {
                List<OtherComponent> otherEarnings;
                GetOtherEarnings(out otherEarnings);
                List<OtherComponent> otherDeductions;
                GetOtherDeductions(out otherDeductions);

                EditedModel.OtherEarnings = SerializationHelper.SerializeToBytes(otherEarnings);
                EditedModel.OtherDeductions = SerializationHelper.SerializeToBytes(otherDeductions);
                EditedModel.Calculate();

                var lst = new List<PayrollRecord>();
                lst.Add(EditedModel);
                prbll.BatchUpdateEntity(lst);
                // The log entry pairs a localized message with the record's ePin.
                LogBLL.CreateLog("PayrollRecord", "Update", crm.GetString("logUpdatePayrollRecord") + " " + EditedModel.ePin);
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The Name columns of both component grids use the resource key "gColType", the same key
        /// the hidden Type columns use for their captions.
        /// </summary>
        private void LoadLanguage()
        {
            this.FormCaption = crm.GetString("FrmModifyPayslip.Text");
            gColAmount.Caption = _gColAmount.Caption = crm.GetString("gColAmount");
            gColRemark.Caption = _gColRemark.Caption = crm.GetString("gColRemark");
            gColType.Caption = _gColType.Caption = crm.GetString("gColType");
            gColName.Caption = crm.GetString("gColName");
            gColResult.Caption = crm.GetString("gColResult");
            gColOtherName.Caption = _gColOtherName.Caption = GetText("gColType");
            labReimbursement.Text = GetText("colReimbursment.Caption");
            labRepayment.Text = GetText("colRepayment.Caption");
        }

        /// <summary>
        /// SetControlsStatus runs after the language load and disables the three total editors,
        /// because their values come only from Calculate.
        /// </summary>
        private void FrmModifyPayslip_Load(object sender, EventArgs e)
        {
            LoadLanguage();
            SetControlsStatus();
        }

        #region otherEarnings

        /// <summary>
        /// Returns false only when the focused row maps into otherEarnings and that component's
        /// otherType is null or empty; every other case, including no focused row, returns true.
        /// For example, with three rows and row 2 focused with an empty name, the check fails and
        /// no new row is added.
        /// </summary>
        private bool checkOtherEarning()
        {
            bool result = true;
            int rowIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (rowIndex >= 0 && otherEarnings.Count > rowIndex)
            {
                OtherComponent component = otherEarnings[rowIndex];
                if (component != null)
                {
                    if (string.IsNullOrEmpty(component.otherType))
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// AddNew appends a new component to the bound list. Sorting is turned off on this view, so
        /// the last row handle is the new item, and focusing it makes it the row that later checks
        /// and deletions act on.
        /// </summary>
        private void otherEarningAddRow()
        {
            this.bindingSourceEarning.AddNew();
            gridView1.FocusedRowHandle = gridView1.RowCount - 1;
            gridView1.SelectRow(gridView1.RowCount - 1);            
        }

        /// <summary>
        /// RemoveCurrent deletes the binding source's current item, which follows the grid's
        /// focused row. Only the earnings bytes are rewritten before Calculate, then the earnings
        /// total and net pay are refreshed.
        /// </summary>
        private void otherEarningDeleteRow()
        {
            bindingSourceEarning.RemoveCurrent();
            List<OtherComponent> otherEarnings;
            GetOtherEarnings(out otherEarnings);
            List<OtherComponent> otherDeductions;
            GetOtherDeductions(out otherDeductions);
            EditedModel.OtherEarnings = SerializationHelper.SerializeToBytes(otherEarnings);
            EditedModel.Calculate();
            this.txtETotalEarning.Value = EditedModel.TotalOtherEarnings;
            this.txtENetPay.Value = EditedModel.NetPay;
        }

        /// <summary>
        /// PostEditor commits any open cell edit first, so the name check and the total
        /// recalculation see the value just typed. A click on the add column's header adds a row
        /// even when the grid is empty. A click inside a row cell adds from the add column, and
        /// deletes from the delete column only when the clicked row is the focused row.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            gridView1.PostEditor();
            Point p = gridView1.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = gridView1.CalcHitInfo(p);
            if (hitInfo != null
                && hitInfo.InColumn
                && hitInfo.Column != null
                && hitInfo.Column.Name == this.gColAddEarnings.Name)
            {
                if (checkOtherEarning())
                {
                    otherEarningAddRow();
                }
            }
            else if (hitInfo != null
                && hitInfo.InRowCell
                && hitInfo.Column != null
                && this.gridView1.FocusedRowHandle >= 0)
            {
                if (hitInfo.Column.Name.ToLower() == this.gColAddEarnings.Name.ToLower())
                {
                    if (checkOtherEarning())
                    {
                        otherEarningAddRow();
                    }
                }
                else if (hitInfo.Column.Name.ToLower() == this.gColDelEarnings.Name.ToLower()
                    && hitInfo.RowHandle == this.gridView1.FocusedRowHandle)
                {
                    otherEarningDeleteRow();
                }                
            }
        }

        /// <summary>
        /// Draws the add and delete icons in their button columns as a square centred in the cell.
        /// For bounds Left 300, Right 330, Top 40 and Height 20, the square is 18 high, its width
        /// is cut from 28 to 18, Y is 41 and X is 1 + 315 - 9 = 307.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e != null && e.Column != null)
            {
                Graphics dc = e.Graphics;
                Rectangle r = e.Bounds;
                Rectangle rlocation = new Rectangle()
                {
                    Y = r.Top + 1,
                    Height = r.Height - 2,
                    Width = r.Width - 2
                };
                if (rlocation.Width > rlocation.Height)
                {
                    rlocation.Width = rlocation.Height;
                }
                rlocation.X = 1 + (r.Left + r.Right) / 2 - rlocation.Width / 2;

                // Only real data rows get icons; handles outside 0 to RowCount - 1 keep default
                // drawing.
                if (e.RowHandle >= 0 && e.RowHandle < (sender as GridView).RowCount)
                {
                    if (e.Column.Name.ToLower() == this.gColAddEarnings.Name.ToLower())
                    {
                        Rectangle ro = new Rectangle(0, 0, 15, 15);
                        // The 15 by 15 pixel source region of the resource image is scaled into
                        // the square, and Handled stops the grid from drawing the cell's own
                        // content over it.
                        dc.DrawImage(Properties.Resources.add, rlocation, ro, GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                    else if (e.Column.Name.ToLower() == this.gColDelEarnings.Name.ToLower())
                    {
                        Rectangle ro = new Rectangle(0, 0, 15, 15);
                        dc.DrawImage(Properties.Resources.delete, rlocation, ro, GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion

        #region Deductable

        /// <summary>
        /// Works the same way as checkOtherEarning, against otherDeductable and the deductions
        /// view.
        /// </summary>
        private bool checkOtherDeductable()
        {
            bool result = true;
            int rowIndex = gridView2.GetDataSourceRowIndex(gridView2.FocusedRowHandle);
            if (rowIndex >= 0 && otherDeductable.Count > rowIndex)
            {
                OtherComponent component = otherDeductable[rowIndex];
                if (component != null)
                {
                    if (string.IsNullOrEmpty(component.otherType))
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Appends a row through the binding source and focuses it, the same way the earnings grid
        /// does, which relies on sorting being off in this view as well.
        /// </summary>
        private void otherDeductableAddRow()
        {
            this.bindingSourceDeductable.AddNew();
            gridView2.FocusedRowHandle = gridView2.RowCount - 1;
            gridView2.SelectRow(gridView2.RowCount - 1); 
        }

        /// <summary>
        /// Rewrites only the deductions bytes before Calculate, then refreshes the deductions total
        /// and net pay shown on the form.
        /// </summary>
        private void otherDeductableDeleteRow()
        {
            bindingSourceDeductable.RemoveCurrent();
            List<OtherComponent> otherEarnings;
            GetOtherEarnings(out otherEarnings);
            List<OtherComponent> otherDeductions;
            GetOtherDeductions(out otherDeductions);
            EditedModel.OtherDeductions = SerializationHelper.SerializeToBytes(otherDeductions);
            EditedModel.Calculate();
            this.txtETotalDeduction.Value = EditedModel.TotalOtherDeductions;
            this.txtENetPay.Value = EditedModel.NetPay;

        }

        /// <summary>
        /// Uses the same hit tests as the earnings grid: the add column's header or cell adds a row
        /// once the focused row has a name, and the delete cell removes the row only if it is the
        /// focused row.
        /// </summary>
        private void gridView2_Click(object sender, EventArgs e)
        {
            gridView2.PostEditor();
            Point p = gridView2.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = gridView2.CalcHitInfo(p);
            if (hitInfo != null
                && hitInfo.InColumn
                && hitInfo.Column != null
                && hitInfo.Column.Name == this._gColAddDeductions.Name)
            {
                if (checkOtherDeductable())
                {
                    otherDeductableAddRow();
                }
            }
            else if (hitInfo != null
                && hitInfo.InRowCell
                && hitInfo.Column != null
                && this.gridView2.FocusedRowHandle >= 0)
            {
                if (hitInfo.Column.Name.ToLower() == this._gColAddDeductions.Name.ToLower())
                {
                    if (checkOtherDeductable())
                    {
                        otherDeductableAddRow();
                    }
                }
                else if (hitInfo.Column.Name.ToLower() == this._gColDelDeductions.Name.ToLower()
                    && hitInfo.RowHandle == this.gridView2.FocusedRowHandle)
                {
                    otherDeductableDeleteRow();
                }
            }
        }

        /// <summary>
        /// Draws the icons the same way as the earnings grid, using the deductions view's add and
        /// delete columns.
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e != null && e.Column != null)
            {
                Graphics dc = e.Graphics;
                Rectangle r = e.Bounds;
                Rectangle rlocation = new Rectangle()
                {
                    Y = r.Top + 1,
                    Height = r.Height - 2,
                    Width = r.Width - 2
                };
                if (rlocation.Width > rlocation.Height)
                {
                    rlocation.Width = rlocation.Height;
                }
                rlocation.X = 1 + (r.Left + r.Right) / 2 - rlocation.Width / 2;

                if (e.RowHandle >= 0 && e.RowHandle < (sender as GridView).RowCount)
                {
                    if (e.Column.Name.ToLower() == this._gColAddDeductions.Name.ToLower())
                    {
                        Rectangle ro = new Rectangle(0, 0, 15, 15);
                        dc.DrawImage(Properties.Resources.add, rlocation, ro, GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                    else if (e.Column.Name.ToLower() == this._gColDelDeductions.Name.ToLower())
                    {
                        Rectangle ro = new Rectangle(0, 0, 15, 15);
                        dc.DrawImage(Properties.Resources.delete, rlocation, ro, GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Only an edit to the Amount column triggers a recalculation; a change to a name or remark
        /// reaches the record only when the form is saved. Column names are compared in lower case.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e != null 
                && e.Column != null
                && e.Column.Name != null
                && e.Column.Name.ToLowerInvariant() == gColAmount.Name.ToLowerInvariant())
            {
                List<OtherComponent> otherEarnings;
                GetOtherEarnings(out otherEarnings);
                List<OtherComponent> otherDeductions;
                GetOtherDeductions(out otherDeductions);
                EditedModel.OtherEarnings = SerializationHelper.SerializeToBytes(otherEarnings);
                EditedModel.Calculate();
                txtETotalEarning.Value = EditedModel.TotalOtherEarnings;
                txtENetPay.Value = EditedModel.NetPay;
            } 
        }

        /// <summary>
        /// Same as the earnings handler, but it rewrites only the deductions bytes and refreshes
        /// the deductions total and net pay.
        /// </summary>
        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e != null
                && e.Column != null
                && e.Column.Name != null
                && e.Column.Name.ToLowerInvariant() == _gColAmount.Name.ToLowerInvariant())
            {
                List<OtherComponent> otherEarnings;
                GetOtherEarnings(out otherEarnings);
                List<OtherComponent> otherDeductions;
                GetOtherDeductions(out otherDeductions);
                EditedModel.OtherDeductions = SerializationHelper.SerializeToBytes(otherDeductions);
                EditedModel.Calculate();
                txtETotalDeduction.Value = EditedModel.TotalOtherDeductions;
                txtENetPay.Value = EditedModel.NetPay;
            }   
        }

        /// <summary>
        /// Leaves EditedModel's stored bytes as they are, but deletions and amount edits have
        /// already changed the in-memory record through Calculate.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Keeps the total and net pay editors disabled whatever state the designer left them in,
        /// so users only change them through the grids.
        /// </summary>
        private void SetControlsStatus()
        {
            bool enabled = false;
            this.txtETotalEarning.Enabled = enabled;
            this.txtETotalDeduction.Enabled = enabled;
            this.txtENetPay.Enabled = enabled;
        }
    }
}
