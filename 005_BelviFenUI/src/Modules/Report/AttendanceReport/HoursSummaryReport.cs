/*
 * Builds and configures a per-employee hours summary report. GetReportData queries daily summary
 * rows for a date range and pivots each paycode into its own summed column per employee and day.
 * It then adds employee number, full name and department columns from the employee list.
 * InitReport takes that table and groups it by department code, then by employee number. It binds
 * the employee cells, sets group-level and report-level sums on each hours column, and fills the
 * localized captions. Every hours cell, in the employee row and in the footer, is rendered by
 * TotalREG_SummaryCalculated, which passes the summed value as whole minutes to
 * GlobaVarrible.TimetoString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using BelviFen.DAL;
using BelviFen.DAL.DLL;
using BelviFen.DAL.DLL.Employee;
using BelviFen.DAL.DLL.Setups;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;
using BelviFen.Language;
using BelviFen.UI.Modules.Report.EmployeeReport;
using DevExpress.XtraReports.UI;
using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;

namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    public partial class HoursSummaryReport : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Localized resource set that InitReport reads for every caption, the page title and the
        /// page number format.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();

        public HoursSummaryReport()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Returns a DataTable with one row per employee and day, or null when the query finds
        /// nothing or no row matches a loaded employee. Callers must check for null before calling
        /// InitReport, and must cast the result, since it is typed object.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {

            // When this is empty, no employee filter is added and every employee with summary rows
            // in the date range is included.
            string strIn = GenerateSubCriteria.GetSubin(templateEntity);


            StringBuilder strPaycode = new StringBuilder();

            string strSelect = " select a.employee_id,a.att_date ";



            PayCode paycode = new PayCode();
            IList<DomainModel.Entities.Paycode> codes = paycode.GetAllEntity();

            // Adds one pivot column per paycode. For paycode id 7 with description work, rows with
            // that paycode add their pc_results to a column aliased '[work]', and all other rows
            // add 0. Single quotes in the description are doubled so the alias literal stays
            // valid.
            foreach (DomainModel.Entities.Paycode code in codes)
            {
                strPaycode.Append(string.Format(", sum(case b.id when  {0}  then a.pc_results  else 0 end ) as '[{1}]' ", code.id, (code.pc_desc ?? string.Empty).Replace("'", "''")));
            }
            // The left join keeps summary rows without a matching paycode, and those rows add 0 to
            // every pivot column. The inner join drops rows whose employee is not in hr_employee.
            string strForm = "from att_day_summary a left outer join att_paycode b on a.paycode_id=b.id inner join hr_employee c on a.employee_id=c.id ";
            // Both bounds are inclusive and are passed as query parameters built from the template
            // dates below.
            string strWhere = " where a.att_date>=@FromDate and a.att_date<=@ToDate ";
            if (!string.IsNullOrEmpty(strIn))
            {
                strWhere = strWhere + " and a.employee_id in(" + strIn + ")";
            }
            // Grouping by employee and date yields one row per employee per day; the report sums
            // these days per employee later.
            string strGroupBy = " group by a.employee_id , a.att_date ";

            string strSqlCriteria = strSelect + strPaycode + strForm + strWhere + strGroupBy;

            Hashtable ht = new Hashtable
                           {
                               {"@FromDate", Convert.ToDateTime(templateEntity.FormDate)},
                               {"@ToDate", Convert.ToDateTime(templateEntity.ToDate)}
                           };

            DataSet reportData = NHibernateDaoHelper.ExecuteDataSet(strSqlCriteria, ht);


            if (reportData.Tables[0].Rows.Count > 0)
            {
                EmployeeReportTemplateEntity employeeTemplateEntity = new EmployeeReportTemplateEntity();
                employeeTemplateEntity.SelectAllEmployeeChecked = templateEntity.SelectAllEmployeeChecked;
                employeeTemplateEntity.SelectGroupChecked = templateEntity.SelectGroupChecked;
                employeeTemplateEntity.SelectedGroupList = templateEntity.SelectedGroupList;
                employeeTemplateEntity.SelectEmployeeListChecked = templateEntity.SelectEmployeeListChecked;
                employeeTemplateEntity.SelectedEmployeesList = templateEntity.SelectedEmployeesList;

                DAL.DLL.Employee.Employee employeeDal = new DAL.DLL.Employee.Employee();
                // Loads every employee. The query below keeps only summary rows whose employee_id,
                // read as a string, equals an employee id, and keeps each row once per matching
                // employee.
                IList<DomainModel.Entities.Employee> queryData = employeeDal.FindAll();

                var data = from att in reportData.Tables[0].AsEnumerable()
                           from emp in queryData
                           where att.Field<string>("employee_id") == emp.id.ToString()
                           select att;

                if (data.Count() == 0)
                    return null;

                // The copy keeps the pivot columns. The four added columns start empty and are
                // filled row by row below.
                DataTable resultData = data.CopyToDataTable();
                resultData.Columns.AddRange(new[] { new DataColumn("emp_pin", typeof(int)), new DataColumn("emp_Fullname"), new DataColumn("dptCode"), new DataColumn("dept_Name") });

                foreach (DataRow dr in resultData.Rows)
                {
                    // First cannot fail here, because every remaining row matched an employee in
                    // the join above.
                    var emp = queryData.First(P => P.id == int.Parse(dr["employee_id"].ToString()));
                    dr["emp_pin"] = emp.emp_pin;
                    dr["emp_Fullname"] = emp.emp_Name.Fullname;
                    // Employees without a department keep DBNull in dptCode and dept_Name.
                    if (emp.department != null)
                    {
                        dr["dept_Name"] = emp.department.dept_name;
                        dr["dptCode"] = emp.department.dept_code;
                    }
                }

                return resultData;
            }

            return null;

        }



        /// <summary>
        /// Run this once, after the constructor and before the report is shown, because group
        /// fields and bindings are added to existing collections. data is the table from
        /// GetReportData. paramters must expose fromDate and toDate; because it is dynamic, these
        /// members are resolved at run time.
        /// </summary>
        public void InitReport(System.Data.DataTable data, dynamic paramters)
        {
            // Department is the outer group (its header has Level 1) and employee number the inner
            // one, both ascending. Each employee row therefore prints under its department header.
            DepartmentGroupHeader.GroupFields.Add(new GroupField("dptCode", XRColumnSortOrder.Ascending));
            JobNumberGroupHeader.GroupFields.Add(new GroupField("emp_pin", XRColumnSortOrder.Ascending));

            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            UserName.DataBindings.Add("Text", data, "emp_Fullname");
            Department.DataBindings.Add("Text", data, "dept_Name");

            // Each hours cell in the employee row sums its column over the employee group, that
            // is, over all days of one emp_pin. The bracketed data members are the aliases
            // GetReportData built from paycode descriptions, so these names depend on the
            // descriptions stored for the paycodes.
            REG.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            REG.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            REG.Summary.FormatString = "{0:#0.00}";
            REG.DataBindings.Add("Text", data, "[work]", "{0:#0.00}");

            OT1.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            OT1.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            OT1.Summary.FormatString = "{0:#0.00}";
            OT1.DataBindings.Add("Text", data, "[overtime1]", "{0:#0.00}");

            OT2.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            OT2.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            OT2.Summary.FormatString = "{0:#0.00}";
            OT2.DataBindings.Add("Text", data, "[overtime2]", "{0:#0.00}");

            BREAK.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            BREAK.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            BREAK.Summary.FormatString = "{0:#0.00}";
            BREAK.DataBindings.Add("Text", data, "[break]", "{0:#0.00}");

            ABS.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            ABS.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            ABS.Summary.FormatString = "{0:#0.00}";
            ABS.DataBindings.Add("Text", data, "[absence]", "{0:#0.00}");


            TOTAL.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TOTAL.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TOTAL.Summary.FormatString = "{0:#0.00}";
            TOTAL.DataBindings.Add("Text", data, "[total]", "{0:#0.00}");

            LATE.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            LATE.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            LATE.Summary.FormatString = "{0:#0.00}";
            LATE.DataBindings.Add("Text", data, "[lateCome]", "{0:#0.00}");

            EARLY.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            EARLY.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            EARLY.Summary.FormatString = "{0:#0.00}";
            EARLY.DataBindings.Add("Text", data, "[earlyOut]", "{0:#0.00}");


            // Footer cells bind the same columns with a report-wide running sum, giving totals
            // across all employees and departments. Their display text is replaced by the
            // SummaryCalculated handler.
            TotalREG.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalREG.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalREG.Summary.FormatString = "{0:#0.00}";
            TotalREG.DataBindings.Add("Text", data, "[work]");

            TotalOT1.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalOT1.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalOT1.Summary.FormatString = "{0:#0.00}";
            TotalOT1.DataBindings.Add("Text", data, "[overtime1]");

            TotalOT2.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalOT2.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalOT2.Summary.FormatString = "{0:#0.00}";
            TotalOT2.DataBindings.Add("Text", data, "[overtime2]");

            TotalBREAK.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalBREAK.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalBREAK.Summary.FormatString = "{0:#0.00}";
            TotalBREAK.DataBindings.Add("Text", data, "[break]");

            TotalABS.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalABS.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalABS.Summary.FormatString = "{0:#0.00}";
            TotalABS.DataBindings.Add("Text", data, "[absence]");

            TotalTOTAL.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalTOTAL.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalTOTAL.Summary.FormatString = "{0:#0.00}";
            TotalTOTAL.DataBindings.Add("Text", data, "[total]");

            TotalLATE.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalLATE.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalLATE.Summary.FormatString = "{0:#0.00}";
            TotalLATE.DataBindings.Add("Text", data, "[lateCome]");

            TotalEARLY.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalEARLY.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalEARLY.Summary.FormatString = "{0:#0.00}";
            TotalEARLY.DataBindings.Add("Text", data, "[earlyOut]");


            // Header dates come from the caller's parameters, not from the data rows.
            StartDate.Text = GlobaVarrible.GetReportDateString(paramters.fromDate);
            EndDate.Text = GlobaVarrible.GetReportDateString(paramters.toDate);
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + GlobaVarrible.GetReportDateTimeString(DateTime.Now.ToString());
            // Replaces the designer format Page :{0}/{1}. The resource string needs {0} and {1}
            // placeholders for page number and page count.
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            TipAccounting.Text = crm.GetString("TipAccounting", "");
            TipFrom.Text = crm.GetString("TipFrom", "");
            TipTo.Text = crm.GetString("TipTo", "");
            TipDepartment.Text = crm.GetString("UserInfoTipDepartment", "");
            TipName.Text = crm.GetString("TipFullName", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipREG.Text = crm.GetString("TipREG", "");
            TipOT1.Text = crm.GetString("TipOT1", "");
            TipOT2.Text = crm.GetString("TipOT2", "");
            TipBREAK.Text = crm.GetString("TipBREAK", "");
            TipABS.Text = crm.GetString("TipABS", "");
            TipTOTAL.Text = crm.GetString("TipTOTALS", "");
            TipLATE.Text = crm.GetString("TipLate", "");
            TipEARLY.Text = crm.GetString("TipEarly", "");
            TipPayPeriodTotals.Text = crm.GetString("TipPayPeriodTotals", "");
            this.Text = this.crm.GetString("SummaryPageTitle", "");
        }

        /// <summary>
        /// Shared handler for every hours cell in the employee row and the footer row, wired in
        /// InitializeComponent. It replaces the #0.00 text with TimetoString of the sum taken as
        /// whole minutes. A null or empty sum keeps the default text.
        /// </summary>
        private void TotalREG_SummaryCalculated(object sender, TextFormatEventArgs e)
        {
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                // Math.Round on a decimal uses banker's rounding, so 90.5 becomes 90 and 91.5
                // becomes 92; Floor then leaves the integer unchanged. decimal.Parse reads the
                // text using the current culture.
                int minutes = (int)Math.Floor(Math.Round(decimal.Parse(e.Value.ToString())));
                e.Text = GlobaVarrible.TimetoString(minutes);
            }
        }

        private void ABS_EvaluateBinding(object sender, BindingEventArgs e)
        {
            
        }

    }
}
