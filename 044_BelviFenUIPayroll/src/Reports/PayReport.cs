/*
 * Builds a payroll report on a DevExpress XtraReport. It turns payroll records into a DataTable
 * with one row per record, grouped by department code and then by employee order. InitDataTable
 * fixes the base columns and records their count in basicLen. The data-building GetReportData
 * methods then fill empIndex, add one decimal column per visible formula (plus reimbursement and
 * repayment when present), and create matching detail labels and summing footer labels. These are
 * laid out in a two-column grid copied from the hidden formula1/formula2 template labels.
 * InitReport then binds the fixed cells, groups, totals and localized captions to the finished
 * table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using System.Drawing;
using BelviFen.Language;
using BelviFen.Entities.Payroll;
using BelviFen.Entities.Report;
using BelviFen.Entities.HR;
using BelviFen.BLL.Payroll;
using System.Data;
using BelviFen.BLL.HR;
using BelviFen.Global.Utilities;
using BelviFen.Entities.System;
using BelviFen.UI.Base;
using DevExpress.XtraPrinting;
using BelviFen.UI.Base.PopMessage;
namespace BelviFen.UI.Payroll.Reports {
    /// <summary>
    /// Report class whose detail and footer bands grow at run time, depending on which formulas,
    /// reimbursements and repayments appear in the fetched payroll records.
    /// </summary>
    public class PayReport : PayrollReportBase {
        /// <summary>
        /// Localized text source; each GetString call passes a key and the fallback text used when
        /// the key yields nothing.
        /// </summary>
        protected ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();
        /// <summary>
        /// Number of fixed columns in the report table. InitDataTable overwrites the initial 11
        /// with the real count (12), and every dynamic-column ordinal is computed as Columns.Count
        /// minus this value. So InitDataTable must run before columns are added; with 11, the first
        /// extra column would get ordinal 1 and land in the right-hand grid slot.
        /// </summary>
        private int basicLen = 11;
        /// <summary>
        /// Maps each employee pin to its position in the sorted selection list; that position is
        /// written to the eIndex column, which drives the per-employee grouping.
        /// </summary>
        private Dictionary<string, int> empIndex = new Dictionary<string, int>();

        /// <summary>
        /// The designer-built template labels stay in the Detail band but are hidden. They still
        /// supply position, size, borders, font and alignment for every label created in
        /// GetReportData.
        /// </summary>
        public PayReport() {
            InitializeComponent();
            // 隐藏报表绑定的表格的高度,即formula1,formula2
            formula1.Visible = false;
            formula1_Value.Visible = false;
            formula2.Visible = false;
            formula2_Value.Visible = false;

        }

        /// <summary>
        /// Creates the table with the fixed columns every row fills. Dates, money amounts and the
        /// eIndex grouping key are typed, so summaries and date formatting see real values instead
        /// of strings.
        /// </summary>
        private DataTable InitDataTable() {
            DataTable dataTable = new DataTable();
            dataTable.Columns.AddRange(new DataColumn[]{
                new DataColumn("TimePeriod"),
                new DataColumn("DateStart",typeof(DateTime)),
                new DataColumn("DateEnd",typeof(DateTime)),
                new DataColumn("ePin"),
                new DataColumn("empName"),
                new DataColumn("dptCode"),
                new DataColumn("department"),
                new DataColumn("BasicSalary",typeof(decimal)),
                new DataColumn("TotalOtherEarnings",typeof(decimal)),
                new DataColumn("TotalOtherDeductions",typeof(decimal)),
                new DataColumn("NetPay",typeof(decimal)),
                new DataColumn("eIndex",typeof(long))
            });

            // Twelve columns are declared above, so basicLen becomes 12. The first dynamic column
            // then gets ordinal 12 - 12 = 0.
            basicLen = dataTable.Columns.Count;

            return dataTable;
        }

        /// <summary>
        /// Fills the table from the records, adding columns and their report labels lazily the
        /// first time any record needs them. A null table is returned unchanged, while null record
        /// or employee lists are treated as empty, so the result is then the empty table. Rows
        /// added before a dynamic column existed hold DBNull in it.
        /// </summary>
        private DataTable GetReportData(DataTable data, List<PayrollRecord> prs, List<Employee> emps) {
            // Returning here skips the progress increments, so a progress maximum set by the
            // caller is not reached.
            if (data == null) {
                return data;
            }
            if (prs == null) {
                prs = new List<PayrollRecord>();
            }
            if (emps == null) {
                emps = new List<Employee>();
            }


            // One pass per record: first create any columns and labels the record introduces, then
            // write its row. Columns must exist before the row is filled.
            foreach (PayrollRecord pr in prs) {
                List<FormulaResult> prlist = pr.FormulaResults.ToListExt();// 计算公式列表

                // 动态向报表中添加计算公式的列
                prlist.ForEach(f => {
                    // 不显示迟到扣款这个公式
                    if (f.FormulaType == FormulaTypeEnum.FormulaHidLate) { return; }
                    // The column name is the key that makes each formula appear once in the
                    // layout, however many records carry it; formulas of the hidden late type are
                    // never given a column.
                    if (!data.Columns.Contains("formula_" + f.formula.Id)) {
                        // Ordinal of the new column among the dynamic ones, taken before the Add
                        // so the first is 0. Even ordinals go to the left label/value pair
                        // (formula1 template, x 0 and 203) and odd ones to the right pair
                        // (formula2 template, x 363 and 566). The row offset is i / 2 rows of
                        // template height: i=0 and i=1 share y 64, i=2 and i=3 sit at 64 + 30 =
                        // 94.
                        int i = data.Columns.Count - basicLen;
                        // Typed as decimal so the value label's "#0.00" format and the footer Sum
                        // both work on numbers.
                        data.Columns.Add(new DataColumn("formula_" + f.formula.Id, typeof(decimal)));

                        // The label shows the formula name and the value label binds to the row's
                        // column; both are added to Detail, so they repeat for every record.
                        XRLabel label = new XRLabel();
                        XRLabel value = new XRLabel();
                        Detail.Controls.AddRange(new XRControl[] { label, value });

                        // Odd ordinals take the formula2 geometry, which is the right-hand pair.
                        // Positions are copied from the templates at this moment, so moving the
                        // templates later does not move these labels.
                        if (i % 2 == 1) {      // 偶数时,将表格排在第二行					
                            label.LocationF = new System.Drawing.PointF(this.formula2.LocationF.X, this.formula2.LocationF.Y + i / 2 * this.formula2.HeightF);
                            label.WidthF = this.formula2.WidthF;
                            label.HeightF = this.formula2.HeightF;
                            label.Borders = this.formula2.Borders;
                            label.Font = this.formula2.Font;
                            label.TextAlignment = this.formula2.TextAlignment;

                            value.LocationF = new System.Drawing.PointF(this.formula2_Value.LocationF.X, this.formula2_Value.LocationF.Y + i / 2 * this.formula2_Value.HeightF);
                            value.WidthF = this.formula2_Value.WidthF;
                            value.HeightF = this.formula2_Value.HeightF;
                            value.Borders = this.formula2_Value.Borders;
                            value.Font = this.formula2_Value.Font;
                            value.TextAlignment = this.formula2_Value.TextAlignment;
                        } else { // 奇数时,将表格排在第一行
                            label.LocationF = new System.Drawing.PointF(this.formula1.LocationF.X, this.formula1.LocationF.Y + i / 2 * this.formula1.HeightF);
                            label.WidthF = this.formula1.WidthF;
                            label.HeightF = this.formula1.HeightF;
                            label.Borders = this.formula1.Borders;
                            label.Font = this.formula1.Font;
                            label.TextAlignment = this.formula1.TextAlignment;

                            value.LocationF = new System.Drawing.PointF(this.formula1_Value.LocationF.X, this.formula1_Value.LocationF.Y + i / 2 * this.formula1_Value.HeightF);
                            value.WidthF = this.formula1_Value.WidthF;
                            value.HeightF = this.formula1_Value.HeightF;
                            value.Borders = this.formula1_Value.Borders;
                            value.Font = this.formula1_Value.Font;
                            value.TextAlignment = this.formula1_Value.TextAlignment;
                        }
                        // "{0:#0.00}" prints two decimals with at least one integer digit: 5
                        // becomes "5.00" and 0.5 becomes "0.50".
                        value.DataBindings.Add("Text", data, "formula_" + f.formula.Id, "{0:#0.00}");
                        label.Text = f.formula.Name;

                        // A second label pair for the grand total goes in the report footer, using
                        // the same ordinal so totals line up in the same left/right grid as the
                        // detail values.
                        XRLabel labelFooter = new XRLabel();
                        XRLabel valueFooter = new XRLabel();
                        ReportFooter.Controls.AddRange(new XRControl[] { labelFooter, valueFooter });

                        // Footer rows start below the fixed totals table: with xrTable4 at y 12
                        // and a 30-unit totals row, ordinals 0 and 1 sit at 42, and 2 and 3 at 72.
                        if (i % 2 == 1) {      // 偶数时,将表格排在第二行					
                            labelFooter.LocationF = new System.Drawing.PointF(this.formula2.LocationF.X, this.xrTable4.LocationF.Y + this.TipPayPeriodTotals.HeightF + (i / 2) * this.formula2.HeightF);
                            labelFooter.WidthF = this.formula2.WidthF;
                            labelFooter.HeightF = this.formula2.HeightF;
                            labelFooter.Borders = this.formula2.Borders;
                            labelFooter.Font = this.formula2.Font;
                            labelFooter.TextAlignment = this.formula2.TextAlignment;

                            valueFooter.LocationF = new System.Drawing.PointF(this.formula2_Value.LocationF.X, this.xrTable4.LocationF.Y + this.TipPayPeriodTotals.HeightF + (i / 2) * this.formula2.HeightF);
                            valueFooter.WidthF = this.formula2_Value.WidthF;
                            valueFooter.HeightF = this.formula2_Value.HeightF;
                            valueFooter.Borders = this.formula2_Value.Borders;
                            valueFooter.Font = this.formula2_Value.Font;
                            valueFooter.TextAlignment = this.formula2_Value.TextAlignment;
                        } else { // 奇数时,将表格排在第一行
                            labelFooter.LocationF = new System.Drawing.PointF(this.formula1.LocationF.X, this.xrTable4.LocationF.Y + this.TotalOtherEarnings.HeightF + (i / 2) * this.formula1.HeightF);
                            labelFooter.WidthF = this.formula1.WidthF;
                            labelFooter.HeightF = this.formula1.HeightF;
                            labelFooter.Borders = this.formula1.Borders;
                            labelFooter.Font = this.formula1.Font;
                            labelFooter.TextAlignment = this.formula1.TextAlignment;

                            valueFooter.LocationF = new System.Drawing.PointF(this.formula1_Value.LocationF.X, this.xrTable4.LocationF.Y + this.TotalOtherEarnings.HeightF + (i / 2) * this.formula1.HeightF);
                            valueFooter.WidthF = this.formula1_Value.WidthF;
                            valueFooter.HeightF = this.formula1_Value.HeightF;
                            valueFooter.Borders = this.formula1_Value.Borders;
                            valueFooter.Font = this.formula1_Value.Font;
                            valueFooter.TextAlignment = this.formula1_Value.TextAlignment;
                        }
                        // A Sum running over the whole report makes this label total the bound
                        // column across all rows. DBNull cells from rows that predate the column
                        // are among the summed values.
                        valueFooter.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
                        valueFooter.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                        valueFooter.Summary.FormatString = "{0:#0.00}";
                        // No format string here: the footer text format comes from
                        // Summary.FormatString set just above.
                        valueFooter.DataBindings.Add("Text", data, "formula_" + f.formula.Id);
                        labelFooter.Text = f.formula.Name;
                    }
                });

                // 补贴
                if (pr.ReimbursementTotal > 0 && !data.Columns.Contains("reimbursement")) {
                    // Reimbursement gets the next ordinal after any formula columns, so it
                    // continues the same two-column grid. Its column appears only once some record
                    // has a positive ReimbursementTotal.
                    int i = data.Columns.Count - basicLen;
                    data.Columns.Add(new DataColumn("reimbursement", typeof(decimal)));

                    XRLabel label = new XRLabel();
                    XRLabel value = new XRLabel();
                    Detail.Controls.AddRange(new XRControl[] { label, value });

                    if (i % 2 == 1) {      // 偶数时,将表格排在第二行					
                        label.LocationF = new System.Drawing.PointF(this.formula2.LocationF.X, this.formula2.LocationF.Y + i / 2 * this.formula2.HeightF);
                        label.WidthF = this.formula2.WidthF;
                        label.HeightF = this.formula2.HeightF;
                        label.Borders = this.formula2.Borders;
                        label.Font = this.formula2.Font;
                        label.TextAlignment = this.formula2.TextAlignment;

                        value.LocationF = new System.Drawing.PointF(this.formula2_Value.LocationF.X, this.formula2_Value.LocationF.Y + i / 2 * this.formula2_Value.HeightF);
                        value.WidthF = this.formula2_Value.WidthF;
                        value.HeightF = this.formula2_Value.HeightF;
                        value.Borders = this.formula2_Value.Borders;
                        value.Font = this.formula2_Value.Font;
                        value.TextAlignment = this.formula2_Value.TextAlignment;
                    } else { // 奇数时,将表格排在第一行
                        label.LocationF = new System.Drawing.PointF(this.formula1.LocationF.X, this.formula1.LocationF.Y + i / 2 * this.formula1.HeightF);
                        label.WidthF = this.formula1.WidthF;
                        label.HeightF = this.formula1.HeightF;
                        label.Borders = this.formula1.Borders;
                        label.Font = this.formula1.Font;
                        label.TextAlignment = this.formula1.TextAlignment;

                        value.LocationF = new System.Drawing.PointF(this.formula1_Value.LocationF.X, this.formula1_Value.LocationF.Y + i / 2 * this.formula1_Value.HeightF);
                        value.WidthF = this.formula1_Value.WidthF;
                        value.HeightF = this.formula1_Value.HeightF;
                        value.Borders = this.formula1_Value.Borders;
                        value.Font = this.formula1_Value.Font;
                        value.TextAlignment = this.formula1_Value.TextAlignment;
                    }
                    value.DataBindings.Add("Text", data, "reimbursement", "{0:#0.00}");
                    label.Text = crm.GetString("TipReimbursement", "Reimbursement");

                    XRLabel labelFooter = new XRLabel();
                    XRLabel valueFooter = new XRLabel();
                    ReportFooter.Controls.AddRange(new XRControl[] { labelFooter, valueFooter });

                    if (i % 2 == 1) {      // 偶数时,将表格排在第二行					
                        labelFooter.LocationF = new System.Drawing.PointF(this.formula2.LocationF.X, this.xrTable4.LocationF.Y + this.TipPayPeriodTotals.HeightF + (i / 2) * this.formula2.HeightF);
                        labelFooter.WidthF = this.formula2.WidthF;
                        labelFooter.HeightF = this.formula2.HeightF;
                        labelFooter.Borders = this.formula2.Borders;
                        labelFooter.Font = this.formula2.Font;
                        labelFooter.TextAlignment = this.formula2.TextAlignment;

                        valueFooter.LocationF = new System.Drawing.PointF(this.formula2_Value.LocationF.X, this.xrTable4.LocationF.Y + this.TipPayPeriodTotals.HeightF + (i / 2) * this.formula2.HeightF);
                        valueFooter.WidthF = this.formula2_Value.WidthF;
                        valueFooter.HeightF = this.formula2_Value.HeightF;
                        valueFooter.Borders = this.formula2_Value.Borders;
                        valueFooter.Font = this.formula2_Value.Font;
                        valueFooter.TextAlignment = this.formula2_Value.TextAlignment;
                    } else { // 奇数时,将表格排在第一行
                        labelFooter.LocationF = new System.Drawing.PointF(this.formula1.LocationF.X, this.xrTable4.LocationF.Y + this.TotalOtherEarnings.HeightF + i / 2 * this.formula1.HeightF);
                        labelFooter.WidthF = this.formula1.WidthF;
                        labelFooter.HeightF = this.formula1.HeightF;
                        labelFooter.Borders = this.formula1.Borders;
                        labelFooter.Font = this.formula1.Font;
                        labelFooter.TextAlignment = this.formula1.TextAlignment;

                        valueFooter.LocationF = new System.Drawing.PointF(this.formula1_Value.LocationF.X, this.xrTable4.LocationF.Y + this.TotalOtherEarnings.HeightF + (i / 2) * this.formula1.HeightF);
                        valueFooter.WidthF = this.formula1_Value.WidthF;
                        valueFooter.HeightF = this.formula1_Value.HeightF;
                        valueFooter.Borders = this.formula1_Value.Borders;
                        valueFooter.Font = this.formula1_Value.Font;
                        valueFooter.TextAlignment = this.formula1_Value.TextAlignment;
                    }
                    valueFooter.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
                    valueFooter.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    valueFooter.Summary.FormatString = "{0:#0.00}";
                    valueFooter.DataBindings.Add("Text", data, "reimbursement");
                    labelFooter.Text = crm.GetString("TipReimbursement", "Reimbursement");
                }

                // 预支款扣除
                if (pr.RepaymentTotal > 0 && !data.Columns.Contains("repayment")) {
                    // Repayment follows the same rule as reimbursement: the column and labels are
                    // created once, on the first record with a positive RepaymentTotal, at the
                    // next free grid slot.
                    int i = data.Columns.Count - basicLen;
                    data.Columns.Add(new DataColumn("repayment", typeof(decimal)));

                    XRLabel label = new XRLabel();
                    XRLabel value = new XRLabel();
                    Detail.Controls.AddRange(new XRControl[] { label, value });

                    if (i % 2 == 1) {      // 偶数时,将表格排在第二行					
                        label.LocationF = new System.Drawing.PointF(this.formula2.LocationF.X, this.formula2.LocationF.Y + i / 2 * this.formula2.HeightF);
                        label.WidthF = this.formula2.WidthF;
                        label.HeightF = this.formula2.HeightF;
                        label.Borders = this.formula2.Borders;
                        label.Font = this.formula2.Font;
                        label.TextAlignment = this.formula2.TextAlignment;

                        value.LocationF = new System.Drawing.PointF(this.formula2_Value.LocationF.X, this.formula2_Value.LocationF.Y + i / 2 * this.formula2_Value.HeightF);
                        value.WidthF = this.formula2_Value.WidthF;
                        value.HeightF = this.formula2_Value.HeightF;
                        value.Borders = this.formula2_Value.Borders;
                        value.Font = this.formula2_Value.Font;
                        value.TextAlignment = this.formula2_Value.TextAlignment;
                    } else { // 奇数时,将表格排在第一行
                        label.LocationF = new System.Drawing.PointF(this.formula1.LocationF.X, this.formula1.LocationF.Y + i / 2 * this.formula1.HeightF);
                        label.WidthF = this.formula1.WidthF;
                        label.HeightF = this.formula1.HeightF;
                        label.Borders = this.formula1.Borders;
                        label.Font = this.formula1.Font;
                        label.TextAlignment = this.formula1.TextAlignment;

                        value.LocationF = new System.Drawing.PointF(this.formula1_Value.LocationF.X, this.formula1_Value.LocationF.Y + i / 2 * this.formula1_Value.HeightF);
                        value.WidthF = this.formula1_Value.WidthF;
                        value.HeightF = this.formula1_Value.HeightF;
                        value.Borders = this.formula1_Value.Borders;
                        value.Font = this.formula1_Value.Font;
                        value.TextAlignment = this.formula1_Value.TextAlignment;
                    }
                    value.DataBindings.Add("Text", data, "repayment", "{0:#0.00}");
                    label.Text = crm.GetString("TipRepayment", "Repayment");

                    XRLabel labelFooter = new XRLabel();
                    XRLabel valueFooter = new XRLabel();
                    ReportFooter.Controls.AddRange(new XRControl[] { labelFooter, valueFooter });

                    if (i % 2 == 1) {      // 偶数时,将表格排在第二行					
                        labelFooter.LocationF = new System.Drawing.PointF(this.formula2.LocationF.X, this.xrTable4.LocationF.Y + this.TipPayPeriodTotals.HeightF + (i / 2) * this.formula2.HeightF);
                        labelFooter.WidthF = this.formula2.WidthF;
                        labelFooter.HeightF = this.formula2.HeightF;
                        labelFooter.Borders = this.formula2.Borders;
                        labelFooter.Font = this.formula2.Font;
                        labelFooter.TextAlignment = this.formula2.TextAlignment;

                        valueFooter.LocationF = new System.Drawing.PointF(this.formula2_Value.LocationF.X, this.xrTable4.LocationF.Y + this.TipPayPeriodTotals.HeightF + (i / 2) * this.formula2.HeightF);
                        valueFooter.WidthF = this.formula2_Value.WidthF;
                        valueFooter.HeightF = this.formula2_Value.HeightF;
                        valueFooter.Borders = this.formula2_Value.Borders;
                        valueFooter.Font = this.formula2_Value.Font;
                        valueFooter.TextAlignment = this.formula2_Value.TextAlignment;
                    } else { // 奇数时,将表格排在第一行
                        labelFooter.LocationF = new System.Drawing.PointF(this.formula1.LocationF.X, this.xrTable4.LocationF.Y + this.TotalOtherEarnings.HeightF + (i / 2) * this.formula1.HeightF);
                        labelFooter.WidthF = this.formula1.WidthF;
                        labelFooter.HeightF = this.formula1.HeightF;
                        labelFooter.Borders = this.formula1.Borders;
                        labelFooter.Font = this.formula1.Font;
                        labelFooter.TextAlignment = this.formula1.TextAlignment;

                        valueFooter.LocationF = new System.Drawing.PointF(this.formula1_Value.LocationF.X, this.xrTable4.LocationF.Y + this.TotalOtherEarnings.HeightF + (i / 2) * this.formula1.HeightF);
                        valueFooter.WidthF = this.formula1_Value.WidthF;
                        valueFooter.HeightF = this.formula1_Value.HeightF;
                        valueFooter.Borders = this.formula1_Value.Borders;
                        valueFooter.Font = this.formula1_Value.Font;
                        valueFooter.TextAlignment = this.formula1_Value.TextAlignment;
                    }
                    valueFooter.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
                    valueFooter.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    valueFooter.Summary.FormatString = "{0:#0.00}";
                    valueFooter.DataBindings.Add("Text", data, "repayment");
                    labelFooter.Text = crm.GetString("TipRepayment", "Repayment");

                }

                // 薪资记录
                Employee emp = emps.Find(em => em.emp_pin == pr.ePin);
                // Builds the record's row. A record whose ePin matches no selected employee gets
                // empty name and department text and eIndex 0.
                DataRow dr = data.NewRow();
                dr["TimePeriod"] = pr.TimePeriod;
                dr["DateStart"] = pr.DateStart;
                dr["DateEnd"] = pr.DateEnd;
                dr["ePin"] = pr.ePin;                                   // 工号
                dr["empName"] = emp == null ? "" : Convert.ToString(emp.emp_Name);      // 姓名               
                dr["dptCode"] = emp == null || emp.department == null ? "" : emp.department.dept_code.ToString();
                dr["department"] = emp == null || emp.department == null ? "" : emp.department.dept_name;
                dr["BasicSalary"] = pr.BasicSalary;                     // 基本工资
                dr["TotalOtherEarnings"] = pr.TotalOtherEarnings;       // 其他工资               
                dr["TotalOtherDeductions"] = pr.TotalOtherDeductions;   // 其他扣款
                dr["NetPay"] = pr.NetPay;                               // 实际工资
                // empIndex must already contain the pin of every matched employee; the
                // employee-list overload fills it before this runs, and a missing key makes the
                // indexer throw KeyNotFoundException.
                dr["eIndex"] = emp == null ? 0 : empIndex[emp.emp_pin];

                // Formula values are written under the same "formula_" + Id names created above,
                // skipping the same hidden type, so every written column already exists.
                prlist.ForEach(f => {
                    if (f.FormulaType == FormulaTypeEnum.FormulaHidLate) { return; }
                    dr["formula_" + f.formula.Id] = f.Result;
                });

                // Once the column exists, every later row gets its total, even zero; only rows
                // added before the column was created stay DBNull.
                if (data.Columns.Contains("reimbursement")) {
                    dr["reimbursement"] = pr.ReimbursementTotal;
                }
                if (data.Columns.Contains("repayment")) {
                    dr["repayment"] = pr.RepaymentTotal;
                }
                data.Rows.Add(dr);
                // Advances the progress bar once per record, matching the record count passed to
                // setMaxValue by both callers.
                increment();
            }
            // The same table instance is returned; the labels created above are bound to it by
            // reference.
            return data;
        }


        /// <summary>
        /// Fetches every selected employee's records for the template's date range in one call,
        /// sizes the progress bar by their count, and builds the table. Called directly, empIndex
        /// stays as filled beforehand; if a matched employee's pin is not in it, filling the row
        /// throws.
        /// </summary>
        public override object GetReportData(PayrollReportTemplateEntity templateEntity) {
            // 薪资条计算记录
            PayrollRecordBLL prBLL = new PayrollRecordBLL();
            // Count() below assumes a non-null list; GetReportData itself would tolerate null, but
            // this call does not.
            List<PayrollRecord> payrollrecords = prBLL.getPayrollRecords(templateEntity.SelectedEmployeesList, templateEntity.FromDate, templateEntity.ToDate);
            // 薪资报表的数据集
            DataTable data = InitDataTable();

            // 设置进度条
            setMaxValue(payrollrecords.Count());
            // Passes the same employee list used for the query, so each record's ePin can be
            // looked up for name, department and index.
            return GetReportData(data, payrollrecords, templateEntity.SelectedEmployeesList);

        }

        /// <summary>
        /// Entry point that orders employees, assigns their group indexes, then fetches records
        /// either in one batch (Hourly) or one employee at a time with an optional per-employee
        /// callback. The selection list is sorted in place, so the caller's list order changes.
        /// </summary>
        public object GetReportData(PayrollReportTemplateEntity templateEntity, PeriodType type = PeriodType.Hourly, EventHandler callback = null) {
            // 排序
            templateEntity.SelectedEmployeesList.Sort((a, b) => {
                // Pins that both parse as long compare numerically ("9" before "10"); if either
                // does not parse, both fall back to culture-aware string comparison, so "A1" and
                // "10" compare as text.
                string pin1 = a.emp_pin, pin2 = b.emp_pin;
                long pNum1, pNum2;
                if (long.TryParse(pin1, out pNum1) && long.TryParse(pin2, out pNum2)) {
                    return pNum1 == pNum2 ? 0 : (pNum1 > pNum2 ? 1 : -1);
                } else {
                    return string.Compare(pin1, pin2);
                }
            });

            // Index equals insertion count, giving 0, 1, 2... in sorted order. A repeated emp_pin
            // in the list, or a second call on the same report instance, makes Dictionary.Add
            // throw, since the map is never cleared.
            templateEntity.SelectedEmployeesList.ForEach(emp => {
                empIndex.Add(emp.emp_pin, empIndex.Count);
            });

            // Hourly reuses the single-query path; empIndex is already filled, so eIndex lookups
            // succeed for matched employees.
            if (type == PeriodType.Hourly) {
                return GetReportData(templateEntity);
            } else {
                // 薪资报表的数据集
                DataTable data = InitDataTable();

                // Collects records across all employees so the progress maximum can be set once,
                // before any row is built.
                List<PayrollRecord> datas = new List<PayrollRecord>();
                // 薪资条计算记录
                PayrollRecordBLL prBLL = new PayrollRecordBLL();
                templateEntity.SelectedEmployeesList.ForEach(emp => {
                    // The parameter object passed as the callback's sender carries the employee,
                    // period type and template.
                    PayParams p = new PayParams() { emp = emp, type = type, tem = templateEntity };
                    if (callback != null) {
                        // The callback runs before this employee's query, and the query reads
                        // dates through p.tem afterwards, so the dates used are those on p.tem
                        // once the callback returns.
                        callback(p, null);
                    }
                    // One query per employee, so the fetched records follow the sorted employee
                    // order.
                    datas.AddRange(prBLL.getPayrollRecords(new List<Employee> { emp }, p.tem.FromDate, p.tem.ToDate));
                });

                // Set after all queries, because the total is only known once every employee has
                // been fetched.
                setMaxValue(datas.Count);

                // Same table build as the Hourly path, over the combined per-employee records.
                return GetReportData(data, datas, templateEntity.SelectedEmployeesList);
            }
        }

        /// <summary>
        /// Bundle handed to the per-employee callback in the non-hourly path.
        /// </summary>
        public class PayParams {
            public Employee emp { get; set; }
            public PeriodType type { get; set; }
            public PayrollReportTemplateEntity tem { get; set; }
        }


        /// <summary>
        /// Binds the finished table to the designer cells, sets up grouping and report-wide totals,
        /// applies localized captions, and places the company header. The table must already carry
        /// its dynamic columns, because dcount is derived from its column count.
        /// </summary>
        public override void InitReport(System.Data.DataTable data, object paramters) {
            // 绑定部门分组列
            DepartmentGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("dptCode", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            // Grouping on eIndex keeps each employee's records together in sorted-pin order, with
            // their pin/name/department header printed once per group.
            JobNumberGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("eIndex"));



            // 调整公式表格的位置
            formula1.LocationF = new PointF(0, 0);
            // Moves the hidden templates to the band origin. Dynamic labels already copied their
            // positions when created, so only the invisible templates move.
            formula1_Value.LocationF = new PointF(0, 0);
            formula2.LocationF = new PointF(0, 0);
            formula2_Value.LocationF = new PointF(0, 0);

            // Zero means no formula, reimbursement or repayment column was added. Dropping one
            // template height (30) shrinks the Detail band from 94 to 64, so no blank formula row
            // is printed.
            int dcount = data.Columns.Count - basicLen;
            if (dcount == 0) {
                Detail.HeightF = Detail.HeightF - formula1.HeightF;
            }


            // 绑定表格
            JobNumber.DataBindings.Add("Text", data, "ePin");
            // The fixed detail cells bind by column name to the table built by InitDataTable;
            // DateFrom and DateTo are reformatted in their EvaluateBinding handlers.
            EmpName.DataBindings.Add("Text", data, "empName");
            Department.DataBindings.Add("Text", data, "department");
            PayPeriod.DataBindings.Add("Text", data, "TimePeriod");
            DateFrom.DataBindings.Add("Text", data, "DateStart");
            DateTo.DataBindings.Add("Text", data, "DateEnd");
            BasicSalary.DataBindings.Add("Text", data, "BasicSalary", "{0:#0.00}");
            OtherEarnings.DataBindings.Add("Text", data, "TotalOtherEarnings", "{0:#0.00}");
            OtherDeductions.DataBindings.Add("Text", data, "TotalOtherDeductions", "{0:#0.00}");
            ActualPay.DataBindings.Add("Text", data, "NetPay", "{0:#0.00}");


            #region 报表脚注信息统计
            // Each total cell sums its column over the whole report, giving grand totals in the
            // footer; the four blocks differ only in column and cell.
            TotalBasicSalary.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalBasicSalary.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalBasicSalary.Summary.FormatString = "{0:#0.00}";
            TotalBasicSalary.DataBindings.Add("Text", data, "BasicSalary");

            TotalOtherEarnings.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalOtherEarnings.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalOtherEarnings.Summary.FormatString = "{0:#0.00}";
            TotalOtherEarnings.DataBindings.Add("Text", data, "TotalOtherEarnings");

            TotalOtherDeductions.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalOtherDeductions.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalOtherDeductions.Summary.FormatString = "{0:#0.00}";
            TotalOtherDeductions.DataBindings.Add("Text", data, "TotalOtherDeductions");

            TotalPay.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalPay.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalPay.Summary.FormatString = "{0:#0.00}";
            TotalPay.DataBindings.Add("Text", data, "NetPay");
            #endregion

            // Prefix text plus the current time, formatted by ReportDateTimeFormat, taken when
            // InitReport runs rather than when a page prints.
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now);

            // 报表表头和表尾标题
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            // Fallback texts are empty for some captions, so those cells show nothing when the
            // resource key returns nothing.
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipEmpName.Text = crm.GetString("TipFullName", "");
            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipPayPeriod.Text = crm.GetString("TipPayPeriod", "Pay Period");
            TipDateFrom.Text = crm.GetString("TipDateFrom", "From");
            TipDateEnd.Text = crm.GetString("TipDateEnd", "To");
            TipBasicSalary.Text = crm.GetString("TipBasicSalary", "Basic Salary");
            TipOtherEarnings.Text = crm.GetString("TipOtherEarnings", "Other Earnings");
            TipOtherDeductions.Text = crm.GetString("TipOtherDeductions", "Other Deductions");
            TipActualPay.Text = crm.GetString("TipActualPay", "");
            TipPayPeriodTotals.Text = crm.GetString("TipPayPeriodTotals", "Totals");
            CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");

            // 显示公司信息
            string name;
            bool isLogoMode;
            Image img;
            // Supplies the company name, the logo image and whether the header is in logo mode.
            CompanyLogo.Get(out name, out img, out isLogoMode);
            this.CompanyName.Text = name;
            this.PictureBoxCompanyLogo.Image = img;
            // Without logo mode, the name, title and period labels are widened to the full
            // separator-line span (x 0, width 727), taking over the 270-unit area the picture box
            // occupies.
            if (!isLogoMode) {
                this.CompanyName.LeftF = this.spLine.LeftF;
                this.CompanyName.WidthF = this.spLine.WidthF;
                this.PageTitle.LeftF = this.spLine.LeftF;
                this.PageTitle.WidthF = this.spLine.WidthF;
                this.TimePeriod.LeftF = this.spLine.LeftF;
                this.TimePeriod.WidthF = this.spLine.WidthF;
            }
        }

        private void TotalREG_SummaryCalculated(object sender, TextFormatEventArgs e) {
        }

        /// <summary>
        /// Replaces the bound start date with the report's date-only format. Null or empty values
        /// are left as they are, so such a cell prints blank instead of failing conversion.
        /// </summary>
        private void DateFrom_EvaluateBinding(object sender, BindingEventArgs e) {
            // ToString is used only to test for emptiness; the conversion itself receives the raw
            // value.
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString())) {
                e.Value = ReportDateTimeFormat.GetReportDateString(ReportDateTimeFormat.convertToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Same conversion as DateFrom, applied to the end-date cell.
        /// </summary>
        private void DateTo_EvaluateBinding(object sender, BindingEventArgs e) {
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString())) {
                e.Value = ReportDateTimeFormat.GetReportDateString(ReportDateTimeFormat.convertToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base report
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Creates the bands and controls. Detail holds the header row, the value row and the four
        /// formula templates at y 64. The job-number group header holds the employee caption and
        /// value tables, and the report footer holds the totals table that dynamic footer labels
        /// are placed beneath.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipPayPeriod = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDateFrom = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDateEnd = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBasicSalary = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOtherEarnings = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOtherDeductions = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipActualPay = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.PayPeriod = new DevExpress.XtraReports.UI.XRTableCell();
            this.DateFrom = new DevExpress.XtraReports.UI.XRTableCell();
            this.DateTo = new DevExpress.XtraReports.UI.XRTableCell();
            this.BasicSalary = new DevExpress.XtraReports.UI.XRTableCell();
            this.OtherEarnings = new DevExpress.XtraReports.UI.XRTableCell();
            this.OtherDeductions = new DevExpress.XtraReports.UI.XRTableCell();
            this.ActualPay = new DevExpress.XtraReports.UI.XRTableCell();
            this.formula1 = new DevExpress.XtraReports.UI.XRLabel();
            this.formula1_Value = new DevExpress.XtraReports.UI.XRLabel();
            this.formula2 = new DevExpress.XtraReports.UI.XRLabel();
            this.formula2_Value = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmpName = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEmpName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.JobNumberGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.JobNumberGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.DepartmentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DepartmentGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipPayPeriodTotals = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalBasicSalary = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOtherEarnings = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOtherDeductions = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalPay = new DevExpress.XtraReports.UI.XRTableCell();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrTable5,
            this.formula1,
            this.formula1_Value,
            this.formula2,
            this.formula2_Value});
            this.Detail.HeightF = 94.00002F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(727.0001F, 34F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipPayPeriod,
            this.TipDateFrom,
            this.TipDateEnd,
            this.TipBasicSalary,
            this.TipOtherEarnings,
            this.TipOtherDeductions,
            this.TipActualPay});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseBackColor = false;
            this.xrTableRow1.StylePriority.UseBorderColor = false;
            this.xrTableRow1.StylePriority.UseBorders = false;
            this.xrTableRow1.Weight = 1D;
            // 
            // TipPayPeriod
            // 
            this.TipPayPeriod.BackColor = System.Drawing.Color.Transparent;
            this.TipPayPeriod.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipPayPeriod.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipPayPeriod.Name = "TipPayPeriod";
            this.TipPayPeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipPayPeriod.StylePriority.UseBackColor = false;
            this.TipPayPeriod.StylePriority.UseBorders = false;
            this.TipPayPeriod.StylePriority.UseFont = false;
            this.TipPayPeriod.StylePriority.UseTextAlignment = false;
            this.TipPayPeriod.Text = "TipPayPeriod";
            this.TipPayPeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipPayPeriod.Weight = 0.14915521852514307D;
            // 
            // TipDateFrom
            // 
            this.TipDateFrom.BackColor = System.Drawing.Color.Transparent;
            this.TipDateFrom.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipDateFrom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipDateFrom.Name = "TipDateFrom";
            this.TipDateFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDateFrom.StylePriority.UseBackColor = false;
            this.TipDateFrom.StylePriority.UseBorders = false;
            this.TipDateFrom.StylePriority.UseFont = false;
            this.TipDateFrom.StylePriority.UseTextAlignment = false;
            this.TipDateFrom.Text = "TipDateFrom";
            this.TipDateFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipDateFrom.Weight = 0.09502629973581758D;
            // 
            // TipDateEnd
            // 
            this.TipDateEnd.BackColor = System.Drawing.Color.Transparent;
            this.TipDateEnd.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipDateEnd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipDateEnd.Name = "TipDateEnd";
            this.TipDateEnd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDateEnd.StylePriority.UseBackColor = false;
            this.TipDateEnd.StylePriority.UseBorders = false;
            this.TipDateEnd.StylePriority.UseFont = false;
            this.TipDateEnd.StylePriority.UseTextAlignment = false;
            this.TipDateEnd.Text = "TipDateEnd";
            this.TipDateEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipDateEnd.Weight = 0.09512656164270579D;
            // 
            // TipBasicSalary
            // 
            this.TipBasicSalary.BackColor = System.Drawing.Color.Transparent;
            this.TipBasicSalary.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipBasicSalary.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipBasicSalary.Name = "TipBasicSalary";
            this.TipBasicSalary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipBasicSalary.StylePriority.UseBackColor = false;
            this.TipBasicSalary.StylePriority.UseBorders = false;
            this.TipBasicSalary.StylePriority.UseFont = false;
            this.TipBasicSalary.StylePriority.UseTextAlignment = false;
            this.TipBasicSalary.Text = "TipBasicSalary";
            this.TipBasicSalary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipBasicSalary.Weight = 0.09733183007801889D;
            // 
            // TipOtherEarnings
            // 
            this.TipOtherEarnings.BackColor = System.Drawing.Color.Transparent;
            this.TipOtherEarnings.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipOtherEarnings.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipOtherEarnings.Name = "TipOtherEarnings";
            this.TipOtherEarnings.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipOtherEarnings.StylePriority.UseBackColor = false;
            this.TipOtherEarnings.StylePriority.UseBorders = false;
            this.TipOtherEarnings.StylePriority.UseFont = false;
            this.TipOtherEarnings.StylePriority.UseTextAlignment = false;
            this.TipOtherEarnings.Text = "TipOtherEarnings";
            this.TipOtherEarnings.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipOtherEarnings.Weight = 0.12329363265877147D;
            // 
            // TipOtherDeductions
            // 
            this.TipOtherDeductions.BackColor = System.Drawing.Color.Transparent;
            this.TipOtherDeductions.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipOtherDeductions.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipOtherDeductions.Name = "TipOtherDeductions";
            this.TipOtherDeductions.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipOtherDeductions.StylePriority.UseBackColor = false;
            this.TipOtherDeductions.StylePriority.UseBorders = false;
            this.TipOtherDeductions.StylePriority.UseFont = false;
            this.TipOtherDeductions.StylePriority.UseTextAlignment = false;
            this.TipOtherDeductions.Text = "TipOtherDeductions";
            this.TipOtherDeductions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipOtherDeductions.Weight = 0.1208879013630117D;
            // 
            // TipActualPay
            // 
            this.TipActualPay.BackColor = System.Drawing.Color.Transparent;
            this.TipActualPay.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipActualPay.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipActualPay.Name = "TipActualPay";
            this.TipActualPay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipActualPay.StylePriority.UseBackColor = false;
            this.TipActualPay.StylePriority.UseBorders = false;
            this.TipActualPay.StylePriority.UseFont = false;
            this.TipActualPay.StylePriority.UsePadding = false;
            this.TipActualPay.StylePriority.UseTextAlignment = false;
            this.TipActualPay.Text = "TipActualPay";
            this.TipActualPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipActualPay.Weight = 0.19366126537903686D;
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.Color.Transparent;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.00002F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable5.SizeF = new System.Drawing.SizeF(727F, 30F);
            this.xrTable5.StylePriority.UseBackColor = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.PayPeriod,
            this.DateFrom,
            this.DateTo,
            this.BasicSalary,
            this.OtherEarnings,
            this.OtherDeductions,
            this.ActualPay});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // PayPeriod
            // 
            this.PayPeriod.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PayPeriod.Font = new System.Drawing.Font("Tahoma", 8F);
            this.PayPeriod.Name = "PayPeriod";
            this.PayPeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PayPeriod.StylePriority.UseBorders = false;
            this.PayPeriod.StylePriority.UseFont = false;
            this.PayPeriod.StylePriority.UseTextAlignment = false;
            this.PayPeriod.Text = "PayPeriod";
            this.PayPeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PayPeriod.Weight = 0.17056396180376265D;
            // 
            // DateFrom
            // 
            this.DateFrom.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DateFrom.Font = new System.Drawing.Font("Tahoma", 8F);
            this.DateFrom.Name = "DateFrom";
            this.DateFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DateFrom.StylePriority.UseBorders = false;
            this.DateFrom.StylePriority.UseFont = false;
            this.DateFrom.StylePriority.UseTextAlignment = false;
            this.DateFrom.Text = "DateFrom";
            this.DateFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DateFrom.Weight = 0.1086657527844206D;
            this.DateFrom.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.DateFrom_EvaluateBinding);
            // 
            // DateTo
            // 
            this.DateTo.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DateTo.Font = new System.Drawing.Font("Tahoma", 8F);
            this.DateTo.Name = "DateTo";
            this.DateTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DateTo.StylePriority.UseBorders = false;
            this.DateTo.StylePriority.UseFont = false;
            this.DateTo.StylePriority.UseTextAlignment = false;
            this.DateTo.Text = "DateTo";
            this.DateTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DateTo.Weight = 0.10878038661588617D;
            this.DateTo.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.DateTo_EvaluateBinding);
            // 
            // BasicSalary
            // 
            this.BasicSalary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.BasicSalary.Font = new System.Drawing.Font("Tahoma", 8F);
            this.BasicSalary.Name = "BasicSalary";
            this.BasicSalary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BasicSalary.StylePriority.UseBorders = false;
            this.BasicSalary.StylePriority.UseFont = false;
            this.BasicSalary.StylePriority.UseTextAlignment = false;
            this.BasicSalary.Text = "BasicSalary";
            this.BasicSalary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.BasicSalary.Weight = 0.11130213796894536D;
            // 
            // OtherEarnings
            // 
            this.OtherEarnings.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OtherEarnings.Font = new System.Drawing.Font("Tahoma", 8F);
            this.OtherEarnings.Name = "OtherEarnings";
            this.OtherEarnings.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OtherEarnings.StylePriority.UseBorders = false;
            this.OtherEarnings.StylePriority.UseFont = false;
            this.OtherEarnings.StylePriority.UsePadding = false;
            this.OtherEarnings.StylePriority.UseTextAlignment = false;
            this.OtherEarnings.Text = "OtherEarnings";
            this.OtherEarnings.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.OtherEarnings.Weight = 0.14099041263910186D;
            // 
            // OtherDeductions
            // 
            this.OtherDeductions.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OtherDeductions.Font = new System.Drawing.Font("Tahoma", 8F);
            this.OtherDeductions.Name = "OtherDeductions";
            this.OtherDeductions.StylePriority.UseBorders = false;
            this.OtherDeductions.StylePriority.UseFont = false;
            this.OtherDeductions.StylePriority.UseTextAlignment = false;
            this.OtherDeductions.Text = "OtherDeductions";
            this.OtherDeductions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.OtherDeductions.Weight = 0.1382394307770814D;
            // 
            // ActualPay
            // 
            this.ActualPay.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ActualPay.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ActualPay.Name = "ActualPay";
            this.ActualPay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ActualPay.StylePriority.UseBorders = false;
            this.ActualPay.StylePriority.UseFont = false;
            this.ActualPay.StylePriority.UsePadding = false;
            this.ActualPay.StylePriority.UseTextAlignment = false;
            this.ActualPay.Text = "ActualPay";
            this.ActualPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ActualPay.Weight = 0.22145791741080192D;
            // 
            // formula1
            // 
            this.formula1.BackColor = System.Drawing.Color.Transparent;
            this.formula1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.formula1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.formula1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 64.00002F);
            this.formula1.Name = "formula1";
            this.formula1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.formula1.SizeF = new System.Drawing.SizeF(203F, 30F);
            this.formula1.StylePriority.UseBackColor = false;
            this.formula1.StylePriority.UseBorders = false;
            this.formula1.StylePriority.UseFont = false;
            this.formula1.StylePriority.UsePadding = false;
            this.formula1.StylePriority.UseTextAlignment = false;
            this.formula1.Text = "formula1";
            this.formula1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // formula1_Value
            // 
            this.formula1_Value.BackColor = System.Drawing.Color.Transparent;
            this.formula1_Value.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.formula1_Value.Font = new System.Drawing.Font("Tahoma", 8F);
            this.formula1_Value.LocationFloat = new DevExpress.Utils.PointFloat(203F, 64.00002F);
            this.formula1_Value.Name = "formula1_Value";
            this.formula1_Value.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.formula1_Value.SizeF = new System.Drawing.SizeF(160F, 30F);
            this.formula1_Value.StylePriority.UseBackColor = false;
            this.formula1_Value.StylePriority.UseBorders = false;
            this.formula1_Value.StylePriority.UseFont = false;
            this.formula1_Value.StylePriority.UsePadding = false;
            this.formula1_Value.StylePriority.UseTextAlignment = false;
            this.formula1_Value.Text = "formula1_Value";
            this.formula1_Value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // formula2
            // 
            this.formula2.BackColor = System.Drawing.Color.Transparent;
            this.formula2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.formula2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.formula2.LocationFloat = new DevExpress.Utils.PointFloat(363F, 64.00002F);
            this.formula2.Name = "formula2";
            this.formula2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.formula2.SizeF = new System.Drawing.SizeF(203F, 30F);
            this.formula2.StylePriority.UseBackColor = false;
            this.formula2.StylePriority.UseBorders = false;
            this.formula2.StylePriority.UseFont = false;
            this.formula2.StylePriority.UsePadding = false;
            this.formula2.StylePriority.UseTextAlignment = false;
            this.formula2.Text = "formula2";
            this.formula2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // formula2_Value
            // 
            this.formula2_Value.BackColor = System.Drawing.Color.Transparent;
            this.formula2_Value.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.formula2_Value.Font = new System.Drawing.Font("Tahoma", 8F);
            this.formula2_Value.LocationFloat = new DevExpress.Utils.PointFloat(566F, 64.00002F);
            this.formula2_Value.Name = "formula2_Value";
            this.formula2_Value.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.formula2_Value.SizeF = new System.Drawing.SizeF(161F, 30F);
            this.formula2_Value.StylePriority.UseBackColor = false;
            this.formula2_Value.StylePriority.UseBorders = false;
            this.formula2_Value.StylePriority.UseFont = false;
            this.formula2_Value.StylePriority.UsePadding = false;
            this.formula2_Value.StylePriority.UseTextAlignment = false;
            this.formula2_Value.Text = "formula2_Value";
            this.formula2_Value.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.Transparent;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(727.0001F, 30F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.JobNumber,
            this.EmpName,
            this.Department});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // JobNumber
            // 
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 8F);
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.JobNumber.Weight = 0.1159962596618292D;
            // 
            // EmpName
            // 
            this.EmpName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.EmpName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.EmpName.Name = "EmpName";
            this.EmpName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.EmpName.StylePriority.UseBorders = false;
            this.EmpName.StylePriority.UseFont = false;
            this.EmpName.StylePriority.UseTextAlignment = false;
            this.EmpName.Text = "EmpName";
            this.EmpName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.EmpName.Weight = 0.22357343547763578D;
            // 
            // Department
            // 
            this.Department.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Department.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Department.Name = "Department";
            this.Department.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Department.StylePriority.UseBorders = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UseTextAlignment = false;
            this.Department.Text = "Department";
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Department.Weight = 0.3405051982517008D;
            this.Department.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipEmpName,
            this.TipDepartment});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBackColor = false;
            this.xrTableRow2.StylePriority.UseBorderColor = false;
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.BackColor = System.Drawing.Color.Transparent;
            this.TipJobNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipJobNumber.StylePriority.UseBackColor = false;
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipJobNumber.Weight = 0.10143672119981363D;
            // 
            // TipEmpName
            // 
            this.TipEmpName.BackColor = System.Drawing.Color.Transparent;
            this.TipEmpName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipEmpName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipEmpName.Name = "TipEmpName";
            this.TipEmpName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipEmpName.StylePriority.UseBackColor = false;
            this.TipEmpName.StylePriority.UseBorders = false;
            this.TipEmpName.StylePriority.UseFont = false;
            this.TipEmpName.StylePriority.UseTextAlignment = false;
            this.TipEmpName.Text = "TipEmpName";
            this.TipEmpName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipEmpName.Weight = 0.1955111275949878D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.BackColor = System.Drawing.Color.Transparent;
            this.TipDepartment.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDepartment.StylePriority.UseBackColor = false;
            this.TipDepartment.StylePriority.UseBorders = false;
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UseTextAlignment = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipDepartment.Weight = 0.2977657867027595D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CompanyName,
            this.TimePeriod,
            this.PictureBoxCompanyLogo,
            this.spLine,
            this.PageTitle});
            this.PageHeader.Font = new System.Drawing.Font("Tahoma", 8F);
            this.PageHeader.HeightF = 157.6667F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(269.9999F, 14.99999F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(454.9999F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270.0016F, 98.99998F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(454.9983F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TimePeriod.Visible = false;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // spLine
            // 
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.6667F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(727.0001F, 5F);
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(269.9999F, 56.99997F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(454.9999F, 41.99999F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(726.9999F, 34F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CheckedBy,
            this.ApprovedBy,
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.Font = new System.Drawing.Font("Tahoma", 8F);
            this.PageFooter.HeightF = 62.95834F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.StylePriority.UseFont = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CheckedBy
            // 
            this.CheckedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CheckedBy.Name = "CheckedBy";
            this.CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            this.CheckedBy.StylePriority.UseFont = false;
            this.CheckedBy.StylePriority.UseTextAlignment = false;
            this.CheckedBy.Text = "CheckedBy";
            this.CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(429.0833F, 0F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            this.ApprovedBy.StylePriority.UseFont = false;
            this.ApprovedBy.StylePriority.UseTextAlignment = false;
            this.ApprovedBy.Text = "ApprovedBy";
            this.ApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28.99996F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.Text = "PageDateTime";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page :{0}/{1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(429.0833F, 28.99996F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(295.9167F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // JobNumberGroupHeader
            // 
            this.JobNumberGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3,
            this.xrTable2});
            this.JobNumberGroupHeader.Font = new System.Drawing.Font("Tahoma", 8F);
            this.JobNumberGroupHeader.HeightF = 64F;
            this.JobNumberGroupHeader.Name = "JobNumberGroupHeader";
            this.JobNumberGroupHeader.StylePriority.UseFont = false;
            // 
            // JobNumberGroupFooter
            // 
            this.JobNumberGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1});
            this.JobNumberGroupFooter.Font = new System.Drawing.Font("Tahoma", 8F);
            this.JobNumberGroupFooter.HeightF = 12.5F;
            this.JobNumberGroupFooter.Name = "JobNumberGroupFooter";
            // 
            // xrLine1
            // 
            this.xrLine1.BorderWidth = 2F;
            this.xrLine1.ForeColor = System.Drawing.Color.Transparent;
            this.xrLine1.LineWidth = 2;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(727.0001F, 5F);
            this.xrLine1.StylePriority.UseBorderWidth = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Font = new System.Drawing.Font("Tahoma", 8F);
            this.DepartmentGroupHeader.HeightF = 0F;
            this.DepartmentGroupHeader.Level = 1;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            this.DepartmentGroupHeader.StylePriority.UseFont = false;
            // 
            // DepartmentGroupFooter
            // 
            this.DepartmentGroupFooter.Font = new System.Drawing.Font("Tahoma", 8F);
            this.DepartmentGroupFooter.HeightF = 0F;
            this.DepartmentGroupFooter.Level = 2;
            this.DepartmentGroupFooter.Name = "DepartmentGroupFooter";
            this.DepartmentGroupFooter.StylePriority.UseFont = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xrTable4});
            this.ReportFooter.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ReportFooter.HeightF = 47F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.StylePriority.UseFont = false;
            // 
            // xrLine2
            // 
            this.xrLine2.BorderWidth = 2F;
            this.xrLine2.LineWidth = 2;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.000005F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(727.0001F, 5F);
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.Transparent;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.00002F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(727.0001F, 30F);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipPayPeriodTotals,
            this.TotalBasicSalary,
            this.TotalOtherEarnings,
            this.TotalOtherDeductions,
            this.TotalPay});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // TipPayPeriodTotals
            // 
            this.TipPayPeriodTotals.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipPayPeriodTotals.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TipPayPeriodTotals.Name = "TipPayPeriodTotals";
            this.TipPayPeriodTotals.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipPayPeriodTotals.StylePriority.UseBorders = false;
            this.TipPayPeriodTotals.StylePriority.UseFont = false;
            this.TipPayPeriodTotals.StylePriority.UseTextAlignment = false;
            this.TipPayPeriodTotals.Text = "TipPayPeriodTotals";
            this.TipPayPeriodTotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipPayPeriodTotals.Weight = 0.3880100498731082D;
            // 
            // TotalBasicSalary
            // 
            this.TotalBasicSalary.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalBasicSalary.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TotalBasicSalary.Name = "TotalBasicSalary";
            this.TotalBasicSalary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalBasicSalary.StylePriority.UseBorders = false;
            this.TotalBasicSalary.StylePriority.UseFont = false;
            this.TotalBasicSalary.StylePriority.UseTextAlignment = false;
            this.TotalBasicSalary.Text = "TotalBasicSalary";
            this.TotalBasicSalary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalBasicSalary.Weight = 0.11130212726818017D;
            this.TotalBasicSalary.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalOtherEarnings
            // 
            this.TotalOtherEarnings.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalOtherEarnings.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TotalOtherEarnings.Name = "TotalOtherEarnings";
            this.TotalOtherEarnings.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOtherEarnings.StylePriority.UseBorders = false;
            this.TotalOtherEarnings.StylePriority.UseFont = false;
            this.TotalOtherEarnings.StylePriority.UseTextAlignment = false;
            this.TotalOtherEarnings.Text = "TotalOtherEarnings";
            this.TotalOtherEarnings.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalOtherEarnings.Weight = 0.14099038969303604D;
            this.TotalOtherEarnings.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalOtherDeductions
            // 
            this.TotalOtherDeductions.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalOtherDeductions.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TotalOtherDeductions.Name = "TotalOtherDeductions";
            this.TotalOtherDeductions.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOtherDeductions.StylePriority.UseBorders = false;
            this.TotalOtherDeductions.StylePriority.UseFont = false;
            this.TotalOtherDeductions.StylePriority.UseTextAlignment = false;
            this.TotalOtherDeductions.Text = "TotalOtherDeductions";
            this.TotalOtherDeductions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalOtherDeductions.Weight = 0.13823931490504945D;
            this.TotalOtherDeductions.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalPay
            // 
            this.TotalPay.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalPay.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TotalPay.Name = "TotalPay";
            this.TotalPay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPay.StylePriority.UseBorders = false;
            this.TotalPay.StylePriority.UseFont = false;
            this.TotalPay.StylePriority.UseTextAlignment = false;
            this.TotalPay.Text = "TotalPay";
            this.TotalPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalPay.Weight = 0.22145811826062609D;
            this.TotalPay.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 38.54167F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 15.16666F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // PayReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.JobNumberGroupHeader,
            this.JobNumberGroupFooter,
            this.DepartmentGroupHeader,
            this.DepartmentGroupFooter,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 39, 15);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Designer component container; it stays null unless components are added to it, and
        /// Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        public DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        public DevExpress.XtraReports.UI.XRTableCell JobNumber;
        public DevExpress.XtraReports.UI.XRTableCell Department;
        public DevExpress.XtraReports.UI.GroupHeaderBand JobNumberGroupHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand JobNumberGroupFooter;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.GroupFooterBand DepartmentGroupFooter;
        public DevExpress.XtraReports.UI.GroupHeaderBand DepartmentGroupHeader;
        public DevExpress.XtraReports.UI.XRTableCell EmpName;
        public DevExpress.XtraReports.UI.XRTableCell TipEmpName;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        public DevExpress.XtraReports.UI.XRTableCell TipPayPeriodTotals;
        public DevExpress.XtraReports.UI.XRTableCell TotalBasicSalary;
        public DevExpress.XtraReports.UI.XRTableCell TotalOtherEarnings;
        public DevExpress.XtraReports.UI.XRTableCell TotalOtherDeductions;
        public DevExpress.XtraReports.UI.XRTableCell TotalPay;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        public DevExpress.XtraReports.UI.XRTableCell TipPayPeriod;
        public DevExpress.XtraReports.UI.XRTableCell TipDateFrom;
        public DevExpress.XtraReports.UI.XRTableCell TipDateEnd;
        public DevExpress.XtraReports.UI.XRTableCell TipBasicSalary;
        public DevExpress.XtraReports.UI.XRTableCell TipOtherEarnings;
        public DevExpress.XtraReports.UI.XRTableCell TipOtherDeductions;
        private DevExpress.XtraReports.UI.XRTableCell TipActualPay;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        public DevExpress.XtraReports.UI.XRTableCell PayPeriod;
        public DevExpress.XtraReports.UI.XRTableCell DateFrom;
        public DevExpress.XtraReports.UI.XRTableCell DateTo;
        public DevExpress.XtraReports.UI.XRTableCell BasicSalary;
        private DevExpress.XtraReports.UI.XRTableCell OtherEarnings;
        private DevExpress.XtraReports.UI.XRTableCell ActualPay;
        private DevExpress.XtraReports.UI.XRTableCell OtherDeductions;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        /// <summary>
        /// Hidden layout templates: formula1 and formula1_Value form the left label/value pair and
        /// formula2 and formula2_Value the right pair, 30 units tall, from which every dynamic
        /// detail and footer label copies its geometry and style.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel formula1;
        private DevExpress.XtraReports.UI.XRLabel formula1_Value;
        private DevExpress.XtraReports.UI.XRLabel formula2;
        private DevExpress.XtraReports.UI.XRLabel formula2_Value;

    }


}
