/*
 * Builds a punch attendance report that lays employees out in four subreport columns placed side
 * by side in the detail band. GetReportData gets the punch rows from CreateSubQuery and deals the
 * selected employee ids round-robin into four lists. It then copies each row into the table of the
 * column that holds its employee and passes each table to that column's subreport. InitReport is a
 * separate call that fills the header and footer texts from the parameters, the language resources
 * and the company name. A column with no rows is hidden, and an empty query hides all four columns
 * and returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Collections;
using DevExpress.XtraPrinting;
using BelviFen.Global;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL.DLL.Employee;
using System.Drawing.Printing;
using BelviFen.Language;
using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;

namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    public partial class InOutVerticalReport : XtraReport
    {
        /// <summary>
        /// Localized text source, loaded when the report is created; InitReport reads the label and
        /// page-info texts from it.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();

        #region "Class Constructors"
        public InOutVerticalReport()
        {
            // Creates the four subreport controls, each with its own InOutVerticalSubReport
            // instance as ReportSource; GetReportData casts those instances and calls InitReport
            // on them.
            InitializeComponent();
        } 
        #endregion

        /// <summary>
        ///  Customise date value format
        /// </summary>
        private void DateTime_EvaluateBinding(object sender, BindingEventArgs e)
        {           
            
            // Only a non-null value whose text is not empty is reformatted through
            // GlobaVarrible.GetReportDateTimeString; null or empty values are left as they are.
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                e.Value = GlobaVarrible.GetReportDateTimeString (e.Value.ToString());

        }

        /// <summary>
        /// Returns the full query table, or null when the query finds no punches.
        /// SelectedEmployeesList must be set unless SelectAllEmployeeChecked is true.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            PunchesDAL punchesDAL = new PunchesDAL();

            #region "Split employee list to 4 array"
            ///First, split employee to 4 list
            List<int> topSubReportEmplist = new List<int>();
            List<int> secondSubReportEmplist = new List<int>();
            List<int> thirdSubReportEmplist = new List<int>();
            List<int> fourthSubReportEmplist = new List<int>();
            //if all employees are selected, query all 
            if (templateEntity.SelectAllEmployeeChecked)
            {
                // With all employees selected, the caller's entity has its SelectedEmployeesList
                // replaced by every employee id, so the entity is changed after this call.
                BelviFen.DAL.DLL.Employee.Employee employee = new BelviFen.DAL.DLL.Employee.Employee();
                IList<DomainModel.Entities.Employee> empList = employee.FindAll();

                List<int> allEmpIdLst = new List<int>();
                for (int i = 0, j = empList.Count; i < j; i++)
                {                   
                    allEmpIdLst.Add(empList[i].id);
                }

                templateEntity.SelectedEmployeesList = allEmpIdLst;
            }

            // The column follows the position in the list, not the id value. For example, ids [7,
            // 3, 9, 12, 5] give index 0 to top, 1 to second, 2 to third, 3 to fourth because
            // (3+1)%4 is 0, and 4 to top again.
            for (int i = 0; i < templateEntity.SelectedEmployeesList.Count;i++ )
            {
                 //first number is in topSubReportEmplist
                if( (i+1) % 4 == 1)
                {
                    topSubReportEmplist.Add(templateEntity.SelectedEmployeesList[i]);
                }
                else if ((i +1)% 4 == 2)
                {
                    secondSubReportEmplist.Add(templateEntity.SelectedEmployeesList[i]);
                }
                else if ((i + 1) % 4 == 3)
                {
                    thirdSubReportEmplist.Add(templateEntity.SelectedEmployeesList[i]);
                }
                else if ((i + 1) % 4 == 0)
                {
                    fourthSubReportEmplist.Add(templateEntity.SelectedEmployeesList[i]);
                }
            }

            #endregion

            // When the query is empty, all four columns are hidden before returning, so no
            // subreport is bound.
            DataTable datasource = CreateSubQuery(templateEntity);
            if (datasource == null)
            {
                xrSubreport1.Visible = false;
                xrSubreport2.Visible = false;
                xrSubreport3.Visible = false;
                xrSubreport4.Visible = false;
                return null;
            }
            // Clone copies only the column schema, so each column table starts empty with the same
            // column order as the source.
            DataTable topSubReportDatasource = datasource.Clone();
            DataTable secondReportDatasource = datasource.Clone();
            DataTable thirdReportDatasource = datasource.Clone();
            DataTable fourthReportDatasource = datasource.Clone();
         
            //fill in newly created datatable
            foreach (DataRow row in datasource.Rows)
            {               
                // Each row goes to the first list that contains its employee_id. A row whose
                // employee is in no list goes to no column, but it stays in the returned table.
                if (topSubReportEmplist.Contains(int.Parse(row["employee_id"].ToString())))
                {
                    DataRow tdr = topSubReportDatasource.NewRow();

                    // The copy goes by column index, which is correct only because the clones
                    // share the source's column order.
                    for (int i = 0; i < datasource.Columns.Count; i++)
                    {
                        tdr[i] = row[i];
                    }
                    topSubReportDatasource.Rows.Add(tdr);
                }
                else if (secondSubReportEmplist.Contains(int.Parse(row["employee_id"].ToString())))
                {
                    DataRow tdr = secondReportDatasource.NewRow();

                    for (int i = 0; i < datasource.Columns.Count; i++)
                    {
                        tdr[i] = row[i];
                    }
                    secondReportDatasource.Rows.Add(tdr);
                }
                else if (thirdSubReportEmplist.Contains(int.Parse(row["employee_id"].ToString())))
                {
                    DataRow tdr = thirdReportDatasource.NewRow();

                    for (int i = 0; i < datasource.Columns.Count; i++)
                    {
                        tdr[i] = row[i];
                    }
                                      
                    thirdReportDatasource.Rows.Add(tdr);
                }
                else if (fourthSubReportEmplist.Contains(int.Parse(row["employee_id"].ToString())))
                {
                    DataRow tdr = fourthReportDatasource.NewRow();

                    for (int i = 0; i < datasource.Columns.Count; i++)
                    {
                        tdr[i] = row[i];
                    }
                    fourthReportDatasource.Rows.Add(tdr);
                }
            }


            //hide the sub report when there is no data
            if (topSubReportDatasource.Rows.Count == 0)
            {

                xrSubreport1.Visible = false;
            }
            // InitReport is still called on a hidden column, which then receives its empty table.
            InOutVerticalSubReport subReport1 = xrSubreport1.ReportSource as InOutVerticalSubReport;
            subReport1.InitReport(topSubReportDatasource);

            if (secondReportDatasource.Rows.Count == 0)
            {

                xrSubreport2.Visible = false;
            }
            InOutVerticalSubReport subReport2 = xrSubreport2.ReportSource as InOutVerticalSubReport;
            subReport2.InitReport(secondReportDatasource);

            //hide the sub report when there is no data
            if (thirdReportDatasource.Rows.Count == 0)
            {

                xrSubreport3.Visible = false;
            }
            InOutVerticalSubReport subReport3 = xrSubreport3.ReportSource as InOutVerticalSubReport;
            subReport3.InitReport(thirdReportDatasource);

            if (fourthReportDatasource.Rows.Count == 0)
            {
                xrSubreport4.Visible = false;
            }
            InOutVerticalSubReport subReport4 = xrSubreport4.ReportSource as InOutVerticalSubReport;
            subReport4.InitReport(fourthReportDatasource);

            // The unsplit table is returned, including any rows that were placed in no column.
            return datasource;
        }

        //image the panel container has 4 group report ,and there is subreport for each group
        public void InitReport(DataTable data, object paramters)
        {
            // The parameters object is read dynamically and must expose fromDate and toDate
            // members; a missing member fails at run time with a binder exception.
            this.StartDate.Text = GlobaVarrible.GetReportDateString(((dynamic)paramters).fromDate);
            this.EndDate.Text = GlobaVarrible.GetReportDateString(((dynamic)paramters).toDate);

            this.TipFrom.Text = crm.GetString("TipFrom", "");
            this.TipTo.Text = crm.GetString("TipTo", "");

            // The printed date and time is taken when InitReport runs, not when the page is
            // rendered.
            this.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + GlobaVarrible.GetReportDateTimeString(DateTime.Now.ToString());
            // Replaces the designer format string for page numbers with the localized one.
            this.PageInfo.Format = crm.GetString("TipPageInfo", "");

            string companyName = string.Empty;
            // The company name comes back through the out argument and is shown as the header
            // text.
            BelviFen.UI.Utility.CompanyLogo.Get(out companyName);
            this.CompanyName.Text = companyName;

        }

        #region "After query from punches,employee_id,department_id,shift,group, add more info  "
        /// <summary>
        ///真正意义上的构造数据源头，供子报表构造数据源fo
        /// </summary>
        /// <param name="templateEntity"></param>
        /// <returns></returns>
        private DataTable CreateSubQuery(AttendanceReportTemplateEntity templateEntity)
        {
            // Builds the punch query. The left joins keep punches whose employee or department row
            // is missing; those rows have null name, pin or department fields.
            StringBuilder sbCommand = new StringBuilder();

            #region sql

            sbCommand.Append(" Select employee.emp_pin, employee.emp_firstname,employee.emp_lastname , punches.punch_time,punches.workstate,punches.punch_type,dept.dept_name as department,  punches.iuser1,punches.iuser2");

            sbCommand.Append(",punches.emp_id as employee_id  FROM   att_punches  punches left outer join hr_employee employee on punches.emp_id = employee.id ");

            sbCommand.Append(" left outer join hr_department dept on employee.emp_dept = dept.id ");

            // This always-true condition lets every later filter be appended the same way with a
            // leading "and".
            sbCommand.Append(" where 1=1 ");
            #endregion

            // The employee filter applies only when that option is checked and the list is
            // non-empty; the integer ids are joined straight into an IN list.
            if (templateEntity.SelectEmployeeListChecked && templateEntity.SelectedEmployeesList.Count > 0)
            {

                sbCommand
                    .AppendFormat(" and  employee.id in ({0} )", string.Join(",", templateEntity.SelectedEmployeesList.ToArray()));
            }
            // If the chosen groups contain no employees, no punches are returned.
            if (templateEntity.SelectGroupChecked && templateEntity.SelectedGroupList.Count > 0)
            {
                string groupCommand = string.Format("select distinct employee_id from att_employee_group where groupitem_id in ({0})", string.Join(",", templateEntity.SelectedGroupList));
                DataSet groupEmployees = BelviFen.DAL.DLL.NHibernateDaoHelper.ExecuteDataSet(groupCommand, null);
                // When both the employee and the group filters are on, both IN clauses apply, so
                // only employees present in both sets are returned.
                if (groupEmployees.Tables[0].Rows.Count > 0)
                {
                    int[] groupEmpIds = new int[groupEmployees.Tables[0].Rows.Count];
                    for (int i = 0; i < groupEmployees.Tables[0].Rows.Count; i++)
                    {
                        groupEmpIds[i] = Convert.ToInt32(groupEmployees.Tables[0].Rows[i][0].ToString());
                    }
                    sbCommand
                        .AppendFormat(" and employee.id in ({0} ) ", string.Join(",", groupEmpIds));
                }
                else
                    sbCommand.Append(" and 1=0 ");
            }

            Hashtable parameters = new Hashtable();
            // An empty string skips that bound. Both bounds are inclusive, and text that does not
            // parse makes Convert.ToDateTime throw.
            if (!templateEntity.FormDate.Equals(string.Empty))
            {
                sbCommand.Append(" and punches.punch_time >= @FromDate ");
                parameters.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate));
            }
            if (!templateEntity.ToDate.Equals(string.Empty))
            {
                sbCommand.Append(" and punches.punch_time <= @ToDate ");
                parameters.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate));
            }


            // Sorting by pin and then by time carries over to each column table, because rows are
            // copied in this order.
            sbCommand.Append(" order by employee.emp_pin asc, punches.punch_time asc ");

            DataSet data = BelviFen.DAL.DLL.NHibernateDaoHelper.ExecuteDataSet(sbCommand.ToString(), parameters);
            // An empty result becomes null, which GetReportData reads as the signal to hide every
            // column.
            if (data.Tables[0].Rows.Count <= 0)
            {
                return null;
            }

            DataTable table = data.Tables[0];
            // The added column holds the first and last name joined by a space; for example "Ann"
            // and "Lee" give "Ann Lee".
            table.Columns.Add("Fullname");

            BelviFen.DAL.DLL.Setups.WorkState workStateDAL = new BelviFen.DAL.DLL.Setups.WorkState();
            IList<Workstate> workStates = workStateDAL.FindAll();

            for (int i = 0, j = table.Rows.Count; i < j; i++)
            {
                DataRow row = table.Rows[i];
                row["Fullname"] = string.Format("{0} {1}", row["emp_firstname"].ToString(), row["emp_lastname"].ToString());

                // Work-state code "0" sets iuser1 to 1 and code "1" sets iuser2 to 1; other codes
                // leave both as queried. This must run before the code is overwritten below.
                if (row["workstate"].ToString() == "0")
                {
                    row["iuser1"] = 1;
                }
                else if (row["workstate"].ToString() == "1")
                {
                    row["iuser2"] = 1;
                }

                // The numeric code is replaced by the alias of the first work state whose code
                // matches as text. When no work state matches, the field is set to an empty
                // string.
                IEnumerable<Workstate> matched = workStates.Where(ws => ws.ws_code.ToString() == row["workstate"].ToString());
                if (matched.Count() > 0)
                {
                    row["workstate"] = matched.First().ws_alias;
                }
                else
                {
                    row["workstate"] = string.Empty;
                }
            }

            return table;

        }
        #endregion

    }
}
