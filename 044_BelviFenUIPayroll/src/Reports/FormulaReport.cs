/*
 * Builds a printable list of payroll formulas. GetReportData reads statistic items and formulas
 * through the business layer, fills a variable collection that turns each stored formula
 * expression into display text, and returns a DataTable with one row per formula. InitReport
 * groups the rows by PaymentType, binds the detail cells to the table's columns, fills the
 * localized captions, and lays out the company name and logo. The column names created in
 * GetReportData must match the names bound in InitReport, or those cells print nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using BelviFen.UI.Base.PopMessage;
using DevExpress.XtraReports.UI;
using BelviFen.Entities.Attendance;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.Payroll;
using BelviFen.Entities.Report;
using BelviFen.BLL.Report;
using BelviFen.Language;
using BelviFen.Entities.Payroll;
using static BelviFen.UI.PayAlgorithm.DynamicCompiler;

namespace BelviFen.UI.Payroll.Reports
{
    public partial class FormulaReport : PayrollReportBase
    {
        public FormulaReport()
        {
            InitializeComponent();
        }

        protected ResourcesManagement crm = Language.Language.GetLanguageRes();

        public override object GetReportData(PayrollReportTemplateEntity templateEntity)
        {
            // Keyed by item_code, so a duplicate item_code from GetMainFields makes Add throw.
            Dictionary<int, StatisticItem> dicStatisticS = new Dictionary<int, StatisticItem>();
            foreach (var item in (new StatisticItemBLL()).GetMainFields())
            {
                dicStatisticS.Add(item.item_code, item);
            }
            
            // Three fixed entries (basic salary, schedule days, schedule period) come first; the
            // per-item entries follow. The whole collection is what ToText uses on each formula
            // expression further down.
            VariableCollection varCol = new VariableCollection();
            varCol.Add(new Variable() { type = "double", name = "basicSalary", expression = (double)0.00, paraName = "_basicSalary", sign = "[BS]", Text = string.Format("[{0}]", crm.GetString("basicSalary", "Basic Salary")) });
            varCol.Add(new Variable() { type = "double", name = "scheduleDays", expression = (double)0.00, paraName = "_scheduleDays", sign = "[SD]", Text = string.Format("[{0}]", crm.GetString("scheduleDays", "Schedule Days")) });
            varCol.Add(new Variable() { type = "double", name = "schedulePeriod", expression = 1, paraName = "_schedulePeriod", sign = "[SP]", Text = string.Format("[{0}]", crm.GetString("schedulePeriod", "Schedule Period")) });
            foreach (KeyValuePair<int, StatisticItem> kp in dicStatisticS)
            {
                // Each statistic item adds three entries, for minutes, hours and days. For
                // item_code 5 the minutes entry gets name PC5_m, paraName _PC5_m, sign [PC5_m],
                // and Text "[<item_Text> Minutes]".
                varCol.Add(new Variable() { type = "double", name = string.Format("PC{0}_m", kp.Value.item_code), expression = (double)0.00, paraName = string.Format("_PC{0}_m", kp.Value.item_code), sign = string.Format("[{0}_m]", string.Format("PC{0}", kp.Value.item_code)), Text = string.Format("[{0} {1}]", kp.Value.item_Text, crm.GetString("Minutes", "Minutes")) });
                varCol.Add(new Variable() { type = "double", name = string.Format("PC{0}_h", kp.Value.item_code), expression = (double)0.00, paraName = string.Format("_PC{0}_h", kp.Value.item_code), sign = string.Format("[{0}_h]", string.Format("PC{0}", kp.Value.item_code)), Text = string.Format("[{0} {1}]", kp.Value.item_Text, crm.GetString("Hours", "Hours")) });
                varCol.Add(new Variable() { type = "double", name = string.Format("PC{0}_d", kp.Value.item_code), expression = (double)0.00, paraName = string.Format("_PC{0}_d", kp.Value.item_code), sign = string.Format("[{0}_d]", string.Format("PC{0}", kp.Value.item_code)), Text = string.Format("[{0} {1}]", kp.Value.item_Text, crm.GetString("Days", "Days")) });
            }
            FormulaBLL bll = new FormulaBLL();
            List<Formula> source = bll.GetMainFields();
            DataTable AttReportDT;
            AttReportDT = new DataTable();
            AttReportDT.Columns.AddRange(new DataColumn[] {
                new DataColumn("Name"),new DataColumn("PaymentType"),new DataColumn("PaymentType_Text"),new DataColumn("Enabled",typeof(bool)),new DataColumn("FormulaExpression")
            ,new DataColumn("Remarks"),new DataColumn("IsSystem",typeof(bool)) });
            // The upper bound is the formula count, and the loop below calls increment() once per
            // row, so the two stay in step.
            setMaxValue((int)source.CountExt<Formula>());
            foreach (var formula in source)
            {
                DataRow row = AttReportDT.NewRow();
                row["Name"] = formula.Name;
                row["PaymentType"] = formula.PaymentType;
                row["PaymentType_Text"] = formula.PaymentType_Text;
                row["Enabled"] = formula.Enabled;
                // The expression is stored after passing through varCol.ToText, not in its raw
                // stored form.
                row["FormulaExpression"] = varCol.ToText(formula.FormulaExpression);
                row["Remarks"] = formula.Remarks;
                // No detail cell binds IsSystem. PaymentType is used only as the grouping field in
                // InitReport.
                row["IsSystem"] = formula.IsSystem;
                AttReportDT.Rows.Add(row);
                increment();
            }
            return AttReportDT;
        }
        public override void InitReport(DataTable data, object paramters)
        {
            // Rows are grouped on the raw PaymentType value in ascending order, and Group1Header
            // repeats the column captions for each group. The cells show PaymentType_Text instead.
            Group1Header.GroupFields.Add(new GroupField("PaymentType", XRColumnSortOrder.Ascending));

            formulaName.DataBindings.Add("Text", data, "Name");
            formulaType.DataBindings.Add("Text", data, "PaymentType_Text");
            formulaEnabled.DataBindings.Add("Text", data, "Enabled");
            formulaExpression.DataBindings.Add("Text", data, "FormulaExpression");
            formulaRemark.DataBindings.Add("Text", data, "Remarks");
            // PageDateTime is hidden in the designer, so this text does not print unless the label
            // is made visible.
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + BelviFen.Global.Utilities.ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now);
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            TipName.Text = crm.GetString("TipName", "Name");
            TipType.Text = crm.GetString("TipType", "Type");
            TipEnabled.Text = crm.GetString("TipEnabled", "Enabled");
            TipRemark.Text = crm.GetString("TipRemark", "Remark");
            TipExpression.Text = crm.GetString("TipExpression", "Expression");
            CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");


            string sCompanyName = string.Empty;
            Image imgLogo = null;
            bool isLogo;
            // Returns the company name, the logo image and a flag telling whether a logo exists.
            BLL.HR.CompanyLogo.Get(out sCompanyName, out imgLogo, out isLogo);

            CompanyName.Text = sCompanyName;
            PictureBoxCompanyLogo.Image = imgLogo;
            // By default the three header labels start at x=270, beside the 270-wide logo box.
            // Without a logo they take the separator line's left edge and width, 0 and 725, so
            // they are centred across the full page width.
            if (!isLogo)
            {
                CompanyName.LeftF = spLine.LeftF;
                CompanyName.WidthF = spLine.WidthF;
                PageTitle.LeftF = spLine.LeftF;
                PageTitle.WidthF = spLine.WidthF;
                TimePeriod.LeftF = spLine.LeftF;
                TimePeriod.WidthF = spLine.WidthF;
            }
        }
    }
}
