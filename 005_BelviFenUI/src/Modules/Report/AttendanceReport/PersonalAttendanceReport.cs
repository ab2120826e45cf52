/*
 * Builds an attendance summary report with one block per employee. GetReportData turns the daily
 * pay-code results into a table with one column per pay code. It keeps only rows whose employee is
 * in the employee list, then adds that employee's details and 0/1 day flags. InitReport must then
 * be given that table and an object exposing fromDate and toDate. It groups rows by emp_pin, binds
 * the hidden detail cells and the per-group sums in the footer, and fills in localized captions.
 * Two SummaryCalculated handlers rewrite the summed values: one as time text via TimetoString, the
 * other as hours with two decimals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using BelviFen.Global;
using BelviFen.DAL;
using BelviFen.DomainModel.Entities;
using System.Text;
using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;

namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    public partial class PersonalAttendanceReport : XtraReport
    {
        /// <summary>
        /// Source of every localized caption in InitReport; each lookup passes "" as its default.
        /// </summary>
        protected Language.ResourcesManagement crm = Language.Language.GetLanguageRes();

        public PersonalAttendanceReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null when the query finds no rows or no row matches a known employee; otherwise
        /// returns a DataTable with one row per employee per day.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            //显示的数据
            string subcriteria = EmployeeReport.GenerateSubCriteria.GetSubin(templateEntity);
            BelviFen.DAL.DLL.Setups.PayCode paycode = new BelviFen.DAL.DLL.Setups.PayCode();
            IList<BelviFen.DomainModel.Entities.Paycode> paycodelist = paycode.GetAllEntity();
            StringBuilder strPaycode = new StringBuilder();
            string SqlSelectParameter = " select a.employee_id,a.att_date ";
            foreach (Paycode p_paycode in paycodelist)
            {
                // Each pay code becomes one pivot column that sums pc_results only where the pay
                // code id matches. For example, id 3 with description lateCome gives a column
                // literally named "[lateCome]". The brackets are part of the name, which is why
                // later code reads dr["[lateCome]"] and binds "[work]". Single quotes in the
                // description are doubled, and a null description becomes "[]".
                strPaycode.Append(string.Format(", sum(case b.id when  {0}  then a.pc_results  else 0 end ) as '[{1}]' ", p_paycode.id, (p_paycode.pc_desc ?? "").Replace("'", "''")));
            }
            string SqlFrom = "from att_day_summary a left outer join att_paycode b on a.paycode_id=b.id left outer join hr_employee c on a.employee_id=c.id ";
            // DISTINCT leaves at most one exception row per employee and date, so this join cannot
            // duplicate summary rows and inflate the sums.
            string SqlExceptionJoin = " left join (select distinct employee_id, exception_date from att_exceptionassign) ex on a.employee_id=ex.employee_id and a.att_date=ex.exception_date ";
            // Both ends of the date range are inclusive.
            string SqlWhere = " where a.att_date>=@FromDate and a.att_date<=@ToDate ";
            // subcriteria is inserted as raw SQL text; when it is empty, no employee filter is
            // added.
            if (!string.IsNullOrEmpty(subcriteria))
                SqlWhere += " and a.employee_id in(" + subcriteria + ")";
            // Grouping by employee and date makes each result row one employee-day, which the day
            // flags below depend on.
            string SqlGroupbyEmployeeId= " group by a.employee_id , a.att_date";
            string querySql = SqlSelectParameter + strPaycode.ToString() + SqlFrom + SqlExceptionJoin + SqlWhere + SqlGroupbyEmployeeId;
            Hashtable ht = new Hashtable();
            // Convert.ToDateTime throws if the template's date text cannot be parsed.
            ht.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate));
            ht.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate));
            DataSet ds = DAL.DLL.NHibernateDaoHelper.ExecuteDataSet(querySql, ht);

            //if sql query is none,then return
            if (ds.Tables[0].Rows.Count <= 0)
            {
                return null;
            }
            else
            {
                BelviFen.DAL.DLL.Employee.Employee employeeDal = new BelviFen.DAL.DLL.Employee.Employee();
                IList<Employee> querydata = employeeDal.FindAll();
                // This pairs every summary row with every employee, matching on the id compared as
                // strings. Rows whose employee_id has no Employee are dropped.
                var queryResult = from summary in ds.Tables[0].AsEnumerable()
                                  from employee in querydata
                                  where summary.Field<string>("employee_id") == employee.id.ToString()
                                  select summary;

                // The check is needed because CopyToDataTable throws on an empty sequence.
                if(queryResult.Count()==0)
                {
                    return null;
                }
                else
                {
                    DataTable reportData=queryResult.CopyToDataTable();
                    // These columns are filled per row below; emp_pin is typed int so the grouping
                    // sorts numerically.
                    reportData.Columns.AddRange(new DataColumn[]{
                        new DataColumn("emp_pin",typeof(int)),                                               
                        new DataColumn("emp_Fullname"),
                        new DataColumn("dept_Name"),
                        new DataColumn("LateDay",typeof(int)),
                        new DataColumn("EarlyDay",typeof(int)),
                        new DataColumn("AbsenceDay",typeof(int)),
                        new DataColumn("emp_cardNumber")                        
                    });
                    foreach (DataRow dr in reportData.Rows)
                    {
                        // Looks up the employee again by parsing employee_id as an int; the join
                        // above guarantees a match exists.
                        Employee e = querydata.First(P => P.id==int.Parse(dr["employee_id"].ToString()));
                        dr["emp_pin"] = e.emp_pin;
                        dr["emp_Fullname"] = e.emp_Name.Fullname;
                        // Without a department, dept_Name stays DBNull.
                        if (e.department != null)
                        {
                            dr["dept_Name"] = e.department.dept_name;
                        }
                        dr["emp_cardNumber"] = e.emp_cardNumber;
                        // Reading these columns throws ArgumentException unless pay codes
                        // described as lateCome, earlyOut and absence exist. A non-empty value
                        // other than "0" sets the flag to 1; otherwise the flag stays DBNull.
                        // Because each row is one day, summing a flag counts days.
                        if (!String.IsNullOrEmpty(dr["[lateCome]"].ToString()) &&dr["[lateCome]"].ToString()!="0")
                        {
                            dr["LateDay"] = 1;
                        }
                        if(!String.IsNullOrEmpty(dr["[earlyOut]"].ToString()) && dr["[earlyOut]"].ToString()!="0")
                        {
                            dr["EarlyDay"] = 1;
                        }
                        if(!String.IsNullOrEmpty(dr["[absence]"].ToString()) && dr["[absence]"].ToString()!="0")
                        {
                            dr["AbsenceDay"] = 1;
                        }
                    }

                    return reportData;
                }
            }
        }

        //init report
        //init dataBinding
        public void InitReport(DataTable data, object paramters)
        {
            // Groups by emp_pin in ascending order, so GroupFooter1 shows one totals row per
            // employee.
            EmployeeGroupHeader.GroupFields.AddRange(new GroupField[]{new DevExpress.XtraReports.UI.GroupField("emp_pin",DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            UserName.DataBindings.Add("Text", data, "emp_Fullname");
            Department.DataBindings.Add("Text", data, "dept_Name");
            WorkedHours.DataBindings.Add("Text", data, "[work]", "{0:#0.00}");
            // Binds the same [work] value without a format string.
            WorkedHours1.DataBindings.Add("Text", data, "[work]");
            LateDays.DataBindings.Add("Text", data, "LateDay");
            LateTimes.DataBindings.Add("Text", data, "[lateCome]","{0:#0.00}");
            EarlyDays.DataBindings.Add("Text", data, "EarlyDay");
            EarlyTimes.DataBindings.Add("Text", data, "[earlyOut]","{0:#0.00}");
            Absence.DataBindings.Add("Text", data, "AbsenceDay");
            OT1.DataBindings.Add("Text",data,"[overtime1]","{0:#0.00}");
            OT2.DataBindings.Add("Text",data,"[overtime2]","{0:#0.00}");
            OT3.DataBindings.Add("Text",data,"[overtime3]","{0:#0.00}");


            // The name, department and pin cells in the footer are plain bindings, not summaries;
            // they show the group's row values.
            tUsername.DataBindings.Add("Text",data,"emp_Fullname");
            tDepartment.DataBindings.Add("Text",data,"dept_Name");
            tJobnumber.DataBindings.Add("Text",data,"emp_pin");

            // A Sum running over Group resets for each employee. The SummaryCalculated handler
            // attached to this cell then replaces the number with time text.
            TotalWorkedHours.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalWorkedHours.Summary.Running= DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalWorkedHours.DataBindings.Add("Text",data,"[work]");

            // This cell's handler shows the same summed [work] as hours, e.g. 135 becomes "2.25".
            TotalWorkedHours1.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalWorkedHours1.Summary.Running= DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalWorkedHours1.DataBindings.Add("Text",data,"[work]");

            // Summing the 0/1 LateDay flags gives the number of late days in the group.
            TotalLateDays.Summary.Func= DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalLateDays.Summary.Running= DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalLateDays.DataBindings.Add("Text",data,"LateDay");

            TotalLateTimes.Summary.Func= DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalLateTimes.Summary.Running= DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalLateTimes.DataBindings.Add("Text",data,"[lateCome]");

            TotalEarlyDays.Summary.Func= DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalEarlyDays.Summary.Running= DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalEarlyDays.DataBindings.Add("Text",data,"EarlyDay");

            TotalEarlyTimes.Summary.Func= DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalEarlyTimes.Summary.Running= DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalEarlyTimes.DataBindings.Add("Text",data,"[earlyOut]");

            TotalAbsence.Summary.Func= DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalAbsence.Summary.Running= DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalAbsence.DataBindings.Add("Text",data,"AbsenceDay");

            // The three overtime totals use the hours handler, like TotalWorkedHours1.
            TotalOT1.Summary.Func= DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalOT1.Summary.Running= DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalOT1.DataBindings.Add("Text",data,"[overtime1]");

            TotalOT2.Summary.Func= DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalOT2.Summary.Running= DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalOT2.DataBindings.Add("Text",data,"[overtime2]");

            TotalOT3.Summary.Func= DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalOT3.Summary.Running= DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalOT3.DataBindings.Add("Text",data,"[overtime3]");
            
            // paramters is read dynamically, so a missing fromDate or toDate member fails only at
            // run time.
            StartDate.Text = Global.GlobaVarrible.GetReportDateString(((dynamic)paramters).fromDate);
            EndDate.Text = Global.GlobaVarrible.GetReportDateString(((dynamic)paramters).toDate);
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + Global.GlobaVarrible.GetReportDateTimeString(DateTime.Now.ToString());

            // The localized format replaces the designer's "Page :{0}/{1}".
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            TipFrom.Text = crm.GetString("TipFrom", "");
            TipTo.Text = crm.GetString("TipTo", "");
            TipName.Text = crm.GetString("TipFullName", "");            
            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipWorkedHours.Text = crm.GetString("TipWorkedHours","");
            TipWorkedHours1.Text = crm.GetString("TipWorkedHours","");
            TipLateDays.Text = crm.GetString("TipLateDays","");
            TipLateTimes.Text = crm.GetString("TipLateTimes","");
            TipEarlyDays.Text = crm.GetString("TipEarlyDays","");
            TipEarlyTimes.Text = crm.GetString("TipEarlyTimes","");
            TipAbsence.Text = crm.GetString("TipAbsence","");
            TipTotalOT1.Text = crm.GetString("TipTotalOT1","");
            TipTotalOT2.Text = crm.GetString("TipTotalOT2","");
            TipTotalOT3.Text = crm.GetString("TipTotalOT3","");

            string CName = "";
            // CompanyLogo.Get returns the company name through its out parameter.
            BelviFen.UI.Utility.CompanyLogo.Get(out CName);
            CompanyName.Text = CName;

            
        }

        /// <summary>
        /// Rounds the summed value to a whole number and passes it to TimetoString as minutes.
        /// Math.Round on a decimal rounds halves to even, so 124.5 gives 124 and 125.5 gives 126.
        /// Null or empty values leave the text unchanged, and decimal.Parse throws on non-numeric
        /// text.
        /// </summary>
        private void REG_SummaryCalculated(object sender, TextFormatEventArgs e)
        {
            if (e.Value != null && !String.IsNullOrEmpty(e.Value.ToString()))
            {
                int minutes = (int)Math.Floor(Math.Round(decimal.Parse(e.Value.ToString())));
                e.Text = GlobaVarrible.TimetoString(minutes);
            }
        }

        private void Date_EvaluateBinding(object sender, BindingEventArgs e)
        {
            
            
        }


        /// <summary>
        /// Rounds the sum to whole minutes the same way as REG_SummaryCalculated, then shows it as
        /// hours.
        /// </summary>
        private void TotalWorkedHours1_SummaryCalculated(object sender, TextFormatEventArgs e)
        {
            if(e.Value!=null && !String.IsNullOrEmpty(e.Value.ToString()))
            {
                e.Text=TimeToFloat(Math.Floor(Math.Round(decimal.Parse(e.Value.ToString()))));
            }
        }

        /// <summary>
        /// 把Time float值转换为10进制小数
        /// </summary>
        private String TimeToFloat(decimal minutes)
        {
            // Divides by 60 and rounds to two places, rounding halves to even. For example, 130
            // becomes 2.1666…, which prints as "2.17".
            return Math.Round(minutes / 60, 2).ToString("0.00");
        }
    }
}
