using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using BelviFen.DAL.DLL.Setups;
using System.Collections;
using DevExpress.Data.Filtering;
using BelviFen.DAL;
using BelviFen.DAL.DLL;
using System.Data;
using BelviFen.Global;
using BelviFen.UI.Modules.Report.EmployeeReport;
using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;

namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    public partial class DailyTotalsReport : DevExpress.XtraReports.UI.XtraReport
    {
        // 资源管理器
        protected BelviFen.Language.ResourcesManagement crm = Language.Language.GetLanguageRes();

        public DailyTotalsReport()
        {
           
            InitializeComponent();
        }

        /// <summary>
        /// Returns null when nothing is found in the range or no row matches a known employee.
        /// Otherwise it returns one row per employee per day, holding the paycode columns plus
        /// emp_pin and emp_Fullname.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {

            EmployeeReportTemplateEntity templeteEntity = new EmployeeReportTemplateEntity()
            {
                SelectAllEmployeeChecked = templateEntity.SelectAllEmployeeChecked,
                SelectGroupChecked = templateEntity.SelectGroupChecked,
                SelectedGroupList = templateEntity.SelectedGroupList,
                SelectEmployeeListChecked = templateEntity.SelectEmployeeListChecked,
                SelectedEmployeesList = templateEntity.SelectedEmployeesList
            };
            //根据条件生成自查询条件
            string SubCriteria = GenerateSubCriteria.GetSubin(templeteEntity);
            // SQL查询条件
            StringBuilder selectValue = new StringBuilder();

            string selectSql = " select a.employee_id,a.att_date ";
            // The calculation files each day's results by statistic item (item_id, item_results).
            IList<BelviFen.Entities.Attendance.StatisticItem> paycodeAll = new BelviFen.BLL.Attendance.StatisticItemBLL().GetAllPaycode();
            foreach (BelviFen.Entities.Attendance.StatisticItem pc in paycodeAll)
            {
                // Each item becomes one summed column per employee and day, aliased as its
                // description in brackets, with quotes doubled so the alias stays a valid literal.
                // The bindings in InitReport look up "[work]", "[overtime1]" and so on, so those
                // names must match columns built here: the actual work is "work" and the required
                // work "total", as in the other attendance reports.
                string desc = pc.item_code == (int)BelviFen.Entities.Attendance.StatisticItemEnum.ActualWork ? "work" : pc.item_code == (int)BelviFen.Entities.Attendance.StatisticItemEnum.RequireWork ? "total" : pc.item_desc;
                selectValue.Append(string.Format(", sum(case b.id when  {0}  then a.item_results  else 0 end ) as '[{1}]' ", pc.id, (desc ?? string.Empty).Replace("'", "''"))); 
            }

            string formString = " from att_day_summary a left outer join att_StatisticItem b on a.item_id=b.id left outer join hr_employee c on a.employee_id=c.id ";
            // where 条件
            string whereSql = " where a.att_date>=@FromDate and a.att_date<=@ToDate ";

            // An empty sub-criteria adds no employee filter, so every employee with summaries in
            // the range is included.
            if (!string.IsNullOrEmpty(SubCriteria))
            {
                whereSql += " and a.employee_id in(" + SubCriteria + ")";
            }
            // Grouping collapses each employee's paycode rows for a day into a single row.
            string endSql = " group by a.employee_id , a.att_date ";

            // 完成的SQL语句
            string sql = selectSql + selectValue.ToString() + formString + whereSql + endSql;
            Hashtable hashTable = new Hashtable();

            // Both bounds are inclusive.
            hashTable.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate));
            hashTable.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate));

            var data = NHibernateDaoHelper.ExecuteDataSet(sql, hashTable);
            if (data.Tables[0].Rows.Count <= 0)
            {
                return null;
            }

            BelviFen.DAL.DLL.Employee.Employee employeeDAL = new BelviFen.DAL.DLL.Employee.Employee();
            IList<DomainModel.Entities.Employee> queryData = employeeDAL.FindAll();


            var joins = from summary in data.Tables[0].AsEnumerable()
                        from employee in queryData
                        where summary.Field<string>("employee_id") == employee.id.ToString()
                        select new
                        {
                            summary = summary,
                            employee = employee
                        };

            // CopyToDataTable throws on an empty sequence, so this check must stay ahead of it.
            // Summary rows whose employee_id matches no loaded employee are dropped by the join
            // above.
            if (joins.Count() == 0)
            {
                return null;
            }
           

            DataTable retData = joins.Select(e => e.summary).CopyToDataTable();

            retData.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("emp_pin",typeof(int)),
                new DataColumn("emp_Fullname")
            });
            foreach (DataRow row in retData.Rows)
            {
                // First cannot fail here, because every remaining row came from a successful join.
                DomainModel.Entities.Employee employee = queryData.First(P => P.id == int.Parse(row["employee_id"].ToString()));
                row["att_date"] = GlobaVarrible.GetReportDateString(row["att_date"].ToString());
                row["emp_pin"] = employee.emp_pin;
                row["emp_Fullname"] = employee.emp_Name.Fullname;
            }

            return retData;
        }


        /// <summary>
        /// 绑定数据源
        /// </summary>
        public void InitReport(DataTable data, object paramters)
        {


            // The date group is level 1, the outer one, so days enclose employees. The day-totals
            // footer sits at that level too.
            DateTimeGroupHeader.GroupFields.Add(new GroupField("att_date", XRColumnSortOrder.Ascending));
            JobNumberGroupHeader.GroupFields.Add(new GroupField("emp_pin", XRColumnSortOrder.Ascending));

            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            FullName.DataBindings.Add("Text", data, "emp_Fullname");
            // The label named DateTime hides System.DateTime inside this class, which is why the
            // footer uses the full name.
            DateTime.DataBindings.Add("Text", data, "att_date", GlobaVarrible.GetReportDataFormat());

            REG.DataBindings.Add("Text", data, "[work]", "{0:#0.00}");
            OT1.DataBindings.Add("Text", data, "[overtime1]", "{0:#0.00}");
            OT2.DataBindings.Add("Text", data, "[overtime2]", "{0:#0.00}");
            BREAK.DataBindings.Add("Text", data, "[break]", "{0:#0.00}");
            ABS.DataBindings.Add("Text", data, "[absence]", "{0:#0.00}");
            TOTAL.DataBindings.Add("Text", data, "[total]", "{0:#0.00}");
            LATE.DataBindings.Add("Text", data, "[lateCome]", "{0:#0.00}");
            EARLY.DataBindings.Add("Text", data, "[earlyOut]", "{0:#0.00}");

            TotalREG.Summary.Func = SummaryFunc.Sum;
            // Group running makes the sum restart for each day.
            TotalREG.Summary.Running = SummaryRunning.Group;
            TotalREG.Summary.FormatString = "{0:#0.00}";
            TotalREG.DataBindings.Add("Text", data, "[work]");

            TotalOT1.Summary.Func = SummaryFunc.Sum;
            TotalOT1.Summary.Running = SummaryRunning.Group;
            TotalOT1.Summary.FormatString = "{0:#0.00}";
            TotalOT1.DataBindings.Add("Text", data, "[overtime1]");

            TotalOT2.Summary.Func = SummaryFunc.Sum;
            TotalOT2.Summary.Running = SummaryRunning.Group;
            TotalOT2.Summary.FormatString = "{0:#0.00}";
            TotalOT2.DataBindings.Add("Text", data, "[overtime2]");

            TotalBREAK.Summary.Func = SummaryFunc.Sum;
            TotalBREAK.Summary.Running = SummaryRunning.Group;
            TotalBREAK.Summary.FormatString = "{0:#0.00}";
            TotalBREAK.DataBindings.Add("Text", data, "[break]");

            TotalABS.Summary.Func = SummaryFunc.Sum;
            TotalABS.Summary.Running = SummaryRunning.Group;
            TotalABS.Summary.FormatString = "{0:#0.00}";
            TotalABS.DataBindings.Add("Text", data, "[absence]");

            TotalTOTAL.Summary.Func = SummaryFunc.Sum;
            TotalTOTAL.Summary.Running = SummaryRunning.Group;
            TotalTOTAL.Summary.FormatString = "{0:#0.00}";
            TotalTOTAL.DataBindings.Add("Text", data, "[total]");

            TotalLATE.Summary.Func = SummaryFunc.Sum;
            TotalLATE.Summary.Running = SummaryRunning.Group;
            TotalLATE.Summary.FormatString = "{0:#0.00}";
            TotalLATE.DataBindings.Add("Text", data, "[lateCome]");

            TotalEARLY.Summary.Func = SummaryFunc.Sum;
            TotalEARLY.Summary.Running = SummaryRunning.Group;
            TotalEARLY.Summary.FormatString = "{0:#0.00}";
            TotalEARLY.DataBindings.Add("Text", data, "[earlyOut]");

            //报表顶部信息
            StartDate.Text = GlobaVarrible.GetReportDateString(((dynamic)paramters).fromDate);
            // The parameters are read dynamically, so an object without fromDate or toDate fails
            // only at run time.
            EndDate.Text = GlobaVarrible.GetReportDateString(((dynamic)paramters).toDate);
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + GlobaVarrible.GetReportDateTimeString(System.DateTime.Now.ToString());
            PageInfo.Format = crm.GetString("TipPageInfo", "");


            TipAccounting.Text = crm.GetString("TipAccounting", "");
            TipFrom.Text = crm.GetString("TipFrom", "");
            TipTo.Text = crm.GetString("TipTo", "");


            TipFullName.Text = crm.GetString("TipFullName", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");

            TipREG.Text = crm.GetString("TipREG", "");
            TipOT1.Text = crm.GetString("TipOT1", "");
            TipOT2.Text = crm.GetString("TipOT2", "");
            TipBREAK.Text = crm.GetString("TipBREAK", "");
            TipABS.Text = crm.GetString("TipABS", "");
            TipTOTAL.Text = crm.GetString("TipTOTALS", "");
            TipLATE.Text = crm.GetString("TipLate", "");
            TipEARLY.Text = crm.GetString("TipEarly", "");
            TipDayTotals.Text = crm.GetString("TipDayTotals", "");

            this.Text = crm.GetString("DailyTotalsByDayPageTitle", "");
        }

        #region private method

        //专业格式统计，将值转成 HH:mm 格式
        private void TotalREG_SummaryCalculated(object sender, TextFormatEventArgs e)
        { 
            if (e.Value != null)
            {
                // Math.Round on a decimal rounds halves to even, so 90.5 becomes 90 and 91.5
                // becomes 92. Floor then leaves the whole number unchanged.
                int m = (int)Math.Floor(Math.Round(decimal.Parse(e.Value.ToString())));
                e.Text = GlobaVarrible.TimetoString(m);
            }
        }


        private void ABS_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                int m = (int)Math.Floor(Math.Round(decimal.Parse(e.Value.ToString())));
                // Value becomes a string, so the "{0:#0.00}" format set on the bindings prints it
                // as it stands.
                e.Value = GlobaVarrible.TimetoString(m);
            }
        }
        #endregion


    }
}
