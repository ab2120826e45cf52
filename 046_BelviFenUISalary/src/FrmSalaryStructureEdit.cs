/*
 * Runs a dialog that edits one salary-structure record: the pay-month date, fixed earning and
 * deduction amounts, their on/off flags, the annual CTC, and two grids of extra earning and
 * deduction rows. On Load, loadPayrollSetting fetches the payroll items and sets which editors are
 * enabled, then setSalaryStructure copies the record into the editors and deserializes the two row
 * lists into the grids' binding sources. Changing annual CTC, Basic or DA reruns
 * calculateByAnnualCTC, which evaluates the shared items list against the CTC and writes the
 * rounded amounts back into the editors. Save runs getSalaryStructure, which copies every editor
 * into the record, serializes both grid lists to bytes, and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.UI.Base;
using BelviFen.BLL.Salary;
using BelviFen.Entities.Salary;
using BelviFen.Global.Utilities;
using BelviFen.Log;

 

namespace BelviFen.UI.Salary
{
    public partial class FrmSalaryStructureEdit : FrmBase
    {
        # region "PrivateValue"
        /// <summary>
        /// The record the dialog edits; getSalaryStructure writes the edited values into it, and
        /// the SalaryStructure property returns it.
        /// </summary>
        private SalaryIncrement salaryStructure;

        /// <summary>
        /// Payroll items fetched in loadPayrollSetting, and empty until Load runs. The check-box
        /// handlers read it to decide enabling, the calculator evaluates it, and the Basic and DA
        /// handlers rewrite formulas in it in place.
        /// </summary>
        private List<PayrollItems> items; 
        
        /// <summary>
        /// Bound to bindingSourceEarling in setSalaryStructure, so rows added or removed in the
        /// grid change this list, and checkOtherEarling can index it by data-source row.
        /// </summary>
        private List<OtherComponent> otherEarlings;

        /// <summary>
        /// Deduction rows; kept the same way as otherEarlings, through bindingSourceDeductable and
        /// checkOtherDeductable.
        /// </summary>
        private List<OtherComponent> otherDeductable;

        # endregion

        /// <summary>
        /// Starts from a new record with empty row lists.
        /// </summary>
        public FrmSalaryStructureEdit()
        {
            InitializeComponent();
            items = new List<PayrollItems>(); 
            salaryStructure = new SalaryIncrement();
            otherEarlings = new List<OtherComponent>();
            otherDeductable = new List<OtherComponent>();
        }
        /// <summary>
        /// Edits the given record; its values reach the editors when Load calls setSalaryStructure.
        /// </summary>
        public FrmSalaryStructureEdit(SalaryIncrement ss)
        {
            InitializeComponent();
            items = new List<PayrollItems>();
            salaryStructure = ss;
            otherEarlings = new List<OtherComponent>();
            otherDeductable = new List<OtherComponent>();  
        }
        # region "Properties"

        public SalaryIncrement SalaryStructure
        {
            get { return salaryStructure; }
            // Pushes the record into the editors at once, so a record set before Load is loaded
            // into the editors again by the Load handler.
            set { salaryStructure = value; setSalaryStructure(); }
        }
        # endregion
        #region "Private Method"
        private void getSalaryStructure()
        {
            edtBasic.Focus();
            // Keeps only the month and year, to match the "M/yyyy" mask set on Load; a pick of 17
            // March becomes 1 March of the same year.
            salaryStructure.effectiveDate = new DateTime(dtEffectiveDate.DateTime.Year, dtEffectiveDate.DateTime.Month, 1);
            salaryStructure.basic = edtBasic.Value;
            salaryStructure.calculateOT = chkCalculateOT.Checked;
            salaryStructure.OTPerHour = edtOTPerHour.Value;
            salaryStructure.HRA = edtHRA.Value;
            salaryStructure.DA = edtDA.Value;
            salaryStructure.Conveyance = edtConveyance.Value;
            salaryStructure.calTDS = chkTDS.Checked;
            salaryStructure.TDS = edtTDS.Value;
            salaryStructure.calPT = chkPT.Checked;
            salaryStructure.PT = edtPT.Value;
            salaryStructure.calESIC = chkESIC.Checked;
            salaryStructure.ESIC = edtESIC.Value;
            salaryStructure.employerESIC = edtEmpESIC.Value;
            salaryStructure.calPF = chkPF.Checked;
            salaryStructure.PF = edtPF.Value;
            salaryStructure.employerPF = edtEmpPF.Value;
            salaryStructure.AnnualCTC = edtAnnualCTC.Value;
            // The binding sources hold the lists set in setSalaryStructure, so rows added through
            // the grid are serialized too.
            salaryStructure.otherEarling = SerializationHelper.SerializeToBytes(bindingSourceEarling.DataSource);
            salaryStructure.otherDeductalbe = SerializationHelper.SerializeToBytes(bindingSourceDeductable.DataSource);
        }
       
        private void setSalaryStructure()
        {
            dtEffectiveDate.DateTime = salaryStructure.effectiveDate;
            // Detached so that loading the stored Basic does not fire the handler, which would
            // overwrite the Basic formula and recompute every amount over the values being loaded;
            // DA and annual CTC below are guarded the same way.
            edtBasic.EditValueChanged -= edtBasic_EditValueChanged;
            edtBasic.Text = salaryStructure.basic.ToString();
            edtBasic.EditValueChanged += edtBasic_EditValueChanged;

            // Setting the check boxes fires their CheckedChanged handlers, which read items, so
            // Load fills items before it calls this method.
            chkCalculateOT.Checked = salaryStructure.calculateOT;
            edtOTPerHour.Value = salaryStructure.OTPerHour;
            edtHRA.Value = salaryStructure.HRA;
            edtDA.EditValueChanged -= edtDA_EditValueChanged;
            edtDA.Value = salaryStructure.DA;
            edtDA.EditValueChanged += edtDA_EditValueChanged;
            edtConveyance.Value = salaryStructure.Conveyance;
            chkTDS.Checked = salaryStructure.calTDS;
            edtTDS.Value = salaryStructure.TDS;
            chkPT.Checked = salaryStructure.calPT;
            edtPT.Value = salaryStructure.PT;
            chkESIC.Checked = salaryStructure.calESIC;
            edtESIC.Value = salaryStructure.ESIC;
            edtEmpESIC.Value = salaryStructure.employerESIC;
            chkPF.Checked = salaryStructure.calPF;
            edtPF.Value = salaryStructure.PF;
            edtEmpPF.Value = salaryStructure.employerPF;
            edtAnnualCTC.EditValueChanged -= edtAnnualCTC_EditValueChanged;
            edtAnnualCTC.Value = salaryStructure.AnnualCTC;
            edtAnnualCTC.EditValueChanged += edtAnnualCTC_EditValueChanged;

            // Null bytes keep the current lists, which are empty for a new record.
            if (salaryStructure.otherEarling != null)
            {
              otherEarlings = SerializationHelper.DeserializeFromBytes(salaryStructure.otherEarling) as List<OtherComponent>;
            }
            if (salaryStructure.otherDeductalbe != null)
            {
                otherDeductable = SerializationHelper.DeserializeFromBytes(salaryStructure.otherDeductalbe) as List<OtherComponent>;
            }
            bindingSourceEarling.DataSource = otherEarlings;
            bindingSourceDeductable.DataSource = otherDeductable;
            gridControlEarling.DataSource = bindingSourceEarling;
            gridControldeductable.DataSource = bindingSourceDeductable;
        }

        /// <summary>
        /// Basic, HRA, DA and Conveyance are editable only when their pay item exists and its
        /// calculateType is 0. The OT, TDS, PT, PF and ESIC editors follow only their check boxes
        /// here, while the CheckedChanged handlers also need the item to exist.
        /// </summary>
        private void loadPayrollSetting()
        {
            SalarySettingsBLL salarySettingsBLL = new SalarySettingsBLL();
            items = salarySettingsBLL.GetAllItems();
            PayrollItems payrollItem = items.Find(i => i.itemCode == ItemCode.HRACode);
            edtHRA.Enabled = (payrollItem != null && payrollItem.calculateType == 0);
            payrollItem = items.Find(i => i.itemCode == ItemCode.ConveyanceCode);
            edtConveyance.Enabled = (payrollItem != null && payrollItem.calculateType == 0);
            payrollItem = items.Find(i => i.itemCode == ItemCode.DACode);
            edtDA.Enabled = (payrollItem != null && payrollItem.calculateType == 0);
            payrollItem = items.Find(i => i.itemCode == ItemCode.BasicCode);
            edtBasic.Enabled = (payrollItem != null && payrollItem.calculateType == 0);
            payrollItem = items.Find(i => i.itemCode == ItemCode.OTCode);
            edtOTPerHour.Enabled = chkCalculateOT.Checked ;
            payrollItem = items.Find(i => i.itemCode == ItemCode.TDSCode);
            edtTDS.Enabled = chkTDS.Checked ;
            payrollItem = items.Find(i => i.itemCode == ItemCode.PTCode);
            edtPT.Enabled =  chkPT.Checked;
            payrollItem = items.Find(i => i.itemCode == ItemCode.PFCode);
            edtPF.Enabled =  chkPF.Checked;
            payrollItem = items.Find(i => i.itemCode == ItemCode.ESICCode);
            edtESIC.Enabled = chkESIC.Checked;
        }
        /// <summary>
        /// AddNew appends a blank row to the bound list. Sorting is turned off in the grid, so
        /// RowCount - 1 is that new row, and focusing it makes the next checkOtherEarling examine
        /// it.
        /// </summary>
        private void otherEarlingAddRow()
        {
            bindingSourceEarling.AddNew();
            gvOtherEaring.FocusedRowHandle = gvOtherEaring.RowCount - 1;
            gvOtherEaring.SelectRow(gvOtherEaring.RowCount - 1);
        }
        private void otherEarlingDeleteRow()
        {
            // Removes the binding source's current item, which follows the grid's focused row.
            bindingSourceEarling.RemoveCurrent(); 
        }
        private void otherDeductableAddRow()
        {
            bindingSourceDeductable.AddNew();
            gvOtherDeductable.FocusedRowHandle = gvOtherDeductable.RowCount - 1;
            gvOtherDeductable.SelectRow(gvOtherDeductable.RowCount - 1);
        }
        private void otherDeductableDeleteRow()
        {
            bindingSourceDeductable.RemoveCurrent(); 
        }
        /// <summary>
        /// Returns false only when the focused row maps to an existing, non-null row whose
        /// otherType is empty; with no focus or an index out of range it returns true. For example,
        /// one row with a blank type that has focus gives false, so no second row is added.
        /// </summary>
        private bool checkOtherEarling()
        {
            bool ok = true;
            int Index = gvOtherEaring.GetDataSourceRowIndex(gvOtherEaring.FocusedRowHandle);
            if (Index >= 0 && otherEarlings.Count > Index)
            {
                OtherComponent os = otherEarlings[Index];
                if (os != null)
                {
                    if (string.IsNullOrEmpty(os.otherType))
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
        private bool checkOtherDeductable()
        {
            bool ok = true;
            int Index = gvOtherDeductable.GetDataSourceRowIndex(gvOtherDeductable.FocusedRowHandle);
            if (Index >= 0 && otherDeductable.Count > Index)
            {
                OtherComponent os = otherDeductable[Index];
                if (os != null)
                {
                    if (string.IsNullOrEmpty(os.otherType))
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
        #endregion
        #region "Event"

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Focusing the button takes focus off the editor being typed in before values are
            // read.
            btnSave.Focus();
            getSalaryStructure();
            // The caller reads the edited record through SalaryStructure after an OK result.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void chkCalculateOT_CheckedChanged(object sender, EventArgs e)
        {
            PayrollItems payrollItem = items.Find(i => i.itemCode == ItemCode.OTCode);
            // Enabled only while checked and when an OT pay item exists; the next three handlers
            // follow the same rule for TDS, PT, ESIC and PF.
            edtOTPerHour.Enabled = chkCalculateOT.Checked && payrollItem != null;
        }

        private void chkTDS_CheckedChanged(object sender, EventArgs e)
        {
            PayrollItems payrollItem = items.Find(i => i.itemCode == ItemCode.TDSCode);
            edtTDS.Enabled = chkTDS.Checked && payrollItem != null;
        }

        private void chkPT_CheckedChanged(object sender, EventArgs e)
        {
            PayrollItems payrollItem = items.Find(i => i.itemCode == ItemCode.PTCode);
            edtPT.Enabled = chkPT.Checked && payrollItem != null;
        }

        private void chkESIC_CheckedChanged(object sender, EventArgs e)
        {
            PayrollItems payrollItem = items.Find(i => i.itemCode == ItemCode.ESICCode);
            // The employee and employer ESIC editors are switched together.
            edtESIC.Enabled  = edtEmpESIC.Enabled = chkESIC.Checked && payrollItem != null;
        }

        private void chkPF_CheckedChanged(object sender, EventArgs e)
        {
            PayrollItems payrollItem = items.Find(i => i.itemCode == ItemCode.PFCode);
            edtPF.Enabled =  edtEmpPF.Enabled = chkPF.Checked && payrollItem != null;
        }

        private void FrmSalaryStructureEdit_Load(object sender, EventArgs e)
        {
            dtEffectiveDate.Properties.DisplayFormat.FormatString = "M/yyyy";
            dtEffectiveDate.Properties.EditFormat.FormatString = "M/yyyy";
            dtEffectiveDate.Properties.EditMask = "M/yyyy";
            this.FormCaption = crm.GetString("FrmSalaryStructureEdit.Text", "Salary Details");
            // Must run before setSalaryStructure: items has to be filled before the check-box
            // handlers fire during loading. Because the Basic, DA and CTC handlers are detached
            // while loading, stored amounts are shown as saved and not recalculated.
            loadPayrollSetting();
            setSalaryStructure();
        }
        /// <summary>
        /// Draws the add and delete icons in the two action columns, in a square centred in the
        /// cell. Example: a cell with Left 300, Width 30, Top 40, Height 20 gives a side of min(28,
        /// 18) = 18, Y = 41 and X = 1 + (315 - 9) = 307. The 15x15 image is scaled into that
        /// square.
        /// </summary>
        private void gvOtherEaring_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e != null && e.Column != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                Rectangle imageRect = new Rectangle();
                imageRect.Y = r.Top + 1;
                imageRect.Height = r.Height - 2;
                imageRect.Width = r.Width - 2;
                if (imageRect.Width > imageRect.Height)
                {
                    imageRect.Width = imageRect.Height;
                }

                imageRect.X = 1 + ((r.Left + r.Right) / 2 - imageRect.Width / 2);
                // Only data rows, with handles from 0 to RowCount - 1, get icons; negative handles
                // are skipped.
                if (e.RowHandle >= 0 && e.RowHandle < (sender as DevExpress.XtraGrid.Views.Grid.GridView).RowCount)
                {
                    if (e.Column.Name.ToLower() == ("colAddEarling").ToLower())
                    {
                        g.DrawImage(Properties.Resources.add, imageRect, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        // Handled stops the grid from drawing its default cell content over the
                        // icon.
                        e.Handled = true;
                    }
                    else if (e.Column.Name.ToLower() == ("colDeleteEarling").ToLower())
                    {
                        g.DrawImage(Properties.Resources.delete, imageRect, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                }
            }
        }
        private void gvOtherEaring_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited into its row object, so checkOtherEarling sees a Type
            // value that was just typed.
            gvOtherEaring.PostEditor();
            Point pt = gvOtherEaring.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gvOtherEaring.CalcHitInfo(pt);
            // A click on the add column's header also adds a row, which is the only way to add one
            // while the grid has no rows to click.
            if (info != null && info.InColumn && info.Column != null && info.Column.Name == "colAddEarling")
            {
                if (checkOtherEarling())
                {
                    otherEarlingAddRow();
                }
            }
            else if (info != null && info.InRowCell && info.Column != null && gvOtherEaring.FocusedRowHandle >= 0)
            {
                if (info.Column.Name.ToLower() == ("colAddEarling").ToLower())
                {
                    if (checkOtherEarling())
                    {
                        otherEarlingAddRow();
                    }
                }
                else if (info.Column.Name.ToLower() == ("colDeleteEarling").ToLower() && info.RowHandle == gvOtherEaring.FocusedRowHandle)
                {
                    otherEarlingDeleteRow();
                }
            }
        }

        /// <summary>
        /// Same hit-testing as gvOtherEaring_Click, for the deduction grid and its column names.
        /// </summary>
        private void gvOtherDeductable_Click(object sender, EventArgs e)
        {
            gvOtherDeductable.PostEditor();
            Point pt = gvOtherDeductable.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gvOtherDeductable.CalcHitInfo(pt);
            if (info != null && info.InColumn && info.Column != null && info.Column.Name == "colAddDeductable")
            {
                if (checkOtherDeductable())
                {
                    otherDeductableAddRow();
                }
            }
            else if (info != null && info.InRowCell && info.Column != null && gvOtherDeductable.FocusedRowHandle >= 0)
            {
                if (info.Column.Name.ToLower() == ("colAddDeductable").ToLower())
                {
                    if (checkOtherDeductable())
                    {
                        otherDeductableAddRow();
                    }
                }
                else if (info.Column.Name.ToLower() == ("colDeleteDeductable").ToLower() && info.RowHandle == gvOtherDeductable.FocusedRowHandle)
                {
                    otherDeductableDeleteRow();
                }
            }
        }

        /// <summary>
        /// Same icon drawing as gvOtherEaring_CustomDrawCell, for the deduction grid's action
        /// columns.
        /// </summary>
        private void gvOtherDeductable_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e != null && e.Column != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                Rectangle imageRect = new Rectangle();
                imageRect.Y = r.Top + 1;
                imageRect.Height = r.Height - 2;
                imageRect.Width = r.Width - 2;
                if (imageRect.Width > imageRect.Height)
                {
                    imageRect.Width = imageRect.Height;
                }

                imageRect.X = 1 + ((r.Left + r.Right) / 2 - imageRect.Width / 2);
                if (e.RowHandle >= 0 && e.RowHandle < (sender as DevExpress.XtraGrid.Views.Grid.GridView).RowCount)
                {
                    if (e.Column.Name.ToLower() == ("colAddDeductable").ToLower())
                    {
                        g.DrawImage(Properties.Resources.add, imageRect, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                    else if (e.Column.Name.ToLower() == ("colDeleteDeductable").ToLower())
                    {
                        g.DrawImage(Properties.Resources.delete, imageRect, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Writing edtBasic and edtDA below would fire their handlers, which call this method
        /// again, so both handlers are detached first. The finally block reattaches them even if
        /// the calculator throws.
        /// </summary>
        private void calculateByAnnualCTC()
        {
            try
            {
                edtBasic.EditValueChanged -= edtBasic_EditValueChanged;
                edtDA.EditValueChanged -= edtDA_EditValueChanged;
                double annualCTC = Convert.ToDouble(edtAnnualCTC.Value);
                // Clamps the CTC to the editor's MaxValue, which the designer sets to 99999999.
                if (annualCTC > Convert.ToDouble(edtAnnualCTC.Properties.MaxValue))
                {
                    annualCTC = Convert.ToDouble(edtAnnualCTC.Properties.MaxValue);
                }
                // The components of the CTC by the pay items' formulas, shown as the payslip takes them.
                foreach (KeyValuePair<string, double> value in DynamicCompiler.GetValuesViaPayrollItems(items, annualCTC))
                {
                    // Math.Round rounds half to even, so 12345.678 becomes 12345.68 and 0.125
                    // becomes 0.12.
                    decimal amount = Convert.ToDecimal(Math.Round(value.Value, 2));
                    // Keys that match none of the listed descriptions are ignored and leave their
                    // editors unchanged.
                    switch (value.Key)
                    {
                        case ItemDesc.BasicDesc: edtBasic.Value = amount; break;
                        case ItemDesc.HRADesc: edtHRA.Value = amount; break;
                        case ItemDesc.ConveyanceDesc: edtConveyance.Value = amount; break;
                        case ItemDesc.DADesc: edtDA.Value = amount; break;
                        case ItemDesc.OTDesc: edtOTPerHour.Value = amount; break;
                        case ItemDesc.TDSDesc: edtTDS.Value = amount; break;
                        case ItemDesc.PTDesc: edtPT.Value = amount; break;
                        case ItemDesc.PFDesc: edtPF.Value = amount; break;
                        case ItemDesc.PFEmpDesc: edtEmpPF.Value = amount; break;
                        case ItemDesc.ESICDesc: edtESIC.Value = amount; break;
                        case ItemDesc.ESICEmpDesc: edtEmpESIC.Value = amount; break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so amounts written before the failure stay
                // in the editors.
                LogHelper.Error(ex.Message, null);
            }
            finally
            {
                edtBasic.EditValueChanged += edtBasic_EditValueChanged;
                edtDA.EditValueChanged += edtDA_EditValueChanged;
            }
        }

        private void edtAnnualCTC_EditValueChanged(object sender, EventArgs e)
        {
            // The wait cursor is reset afterwards, because calculateByAnnualCTC catches its own
            // exceptions.
            Cursor = Cursors.WaitCursor;
            calculateByAnnualCTC();
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Fixes Basic at the typed amount, clamped to MaxValue, by replacing the first Basic
        /// item's formula with that number as text. Then it recomputes the rest from the CTC. For
        /// example, typing 15000 sets cmpFormula to "15000", and the new formula stays in items for
        /// as long as the form is open.
        /// </summary>
        private void edtBasic_EditValueChanged(object sender, EventArgs e)
        {
            double basic = Convert.ToDouble(edtBasic.Value);
            if (basic > Convert.ToDouble(edtBasic.Properties.MaxValue))
            {
                basic = Convert.ToDouble(edtBasic.Properties.MaxValue);
            }
            foreach (PayrollItems item in items)
            {
                if (item.itemCode == ItemCode.BasicCode)
                {
                    item.cmpFormula = basic.ToString();
                    break;
                }
            }
            calculateByAnnualCTC();
        }

        /// <summary>
        /// Does the same as the Basic handler, for the first DA item: it fixes DA at the typed
        /// amount and recomputes from the CTC.
        /// </summary>
        private void edtDA_EditValueChanged(object sender, EventArgs e)
        {

            double da = Convert.ToDouble(edtDA.Value);
            if (da > Convert.ToDouble(edtDA.Properties.MaxValue))
            {
                da = Convert.ToDouble(edtDA.Properties.MaxValue);
            }
            foreach (PayrollItems item in items)
            {
                if (item.itemCode == ItemCode.DACode)
                {
                    item.cmpFormula = da.ToString();
                    break;
                }
            }
            calculateByAnnualCTC();
        }
        # endregion
    }
}
