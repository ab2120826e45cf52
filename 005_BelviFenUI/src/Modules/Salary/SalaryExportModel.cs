/*
 * Exports each employee's paycode totals for a date range as fixed-layout rows and passes them to
 * a writer picked by the current salary software's flag. LoadData must supply the SalarySoftware
 * first, because ExportData and ConfigInterface both read it. ExportData reads the filter radio
 * buttons and validates the dates. It then calls GetSelectedEmployee, which sets the shared subin
 * field, and only after that GetSummaryData, whose SQL reads subin. The radio handlers put the
 * group or employee selector into gbFilter and grow or shrink the layout by that box's height.
 */
using BelviFen.UI.Interfaces;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;
using BelviFen.DAL.DLL.Setups;


using BelviFen.UI.Utility;
using BelviFen.Global;
using System.Linq;
using BelviFen.Language;

using BelviFen.DAL;
using BelviFen.DAL.DLL;
using BelviFen.DAL.DLL.Salary;
using BelviFen.DomainModel.Entities;
using BelviFen.UI.Modules.Salary;
using SalarySoftware = BelviFen.DomainModel.Entities.SalarySoftware;

namespace BelviFen.UI.Modules.Salary
{
    public partial class SalaryExportModel : BaseModule, IActionBase, IConfigInterface
    {

        /// <summary>
        /// Set only by LoadData; ExportData reads its id and flag, and ConfigInterface passes it to
        /// the config dialog.
        /// </summary>
        SalarySoftware currentSoftware;

        /// <summary>
        /// Both selectors are created once and kept for the control's life, so their checked items
        /// survive switching between filter modes until ResetData unchecks them.
        /// </summary>
        Report.SelectEmployeeModel selectEmployeeModel = new Report.SelectEmployeeModel();
        Report.SelectGroupModel selectGroupModel = new Report.SelectGroupModel();

        /// <summary>
        /// Employee id list text built by GetSelectedEmployee and pasted into the WHERE clause of
        /// GetSummaryData; when empty, no employee restriction is added.
        /// </summary>
        string subin = string.Empty;

        public SalaryExportModel()
        {
            DeleteByActionMethod = true;
            InitializeComponent();
        }

        /// <summary>
        /// Uses the one global format string for display, editing and the input mask of both
        /// editors, so typed and shown dates agree.
        /// </summary>
        private void SetDTControlDateFormat()
        {
            deFromDate.Properties.DisplayFormat.FormatString = BelviFen.Global.GlobaVarrible.DateFormatStr;
            deFromDate.Properties.EditFormat.FormatString = BelviFen.Global.GlobaVarrible.DateFormatStr;
            deFromDate.Properties.EditMask = BelviFen.Global.GlobaVarrible.DateFormatStr;


            deToDate.Properties.DisplayFormat.FormatString = BelviFen.Global.GlobaVarrible.DateFormatStr;
            deToDate.Properties.EditFormat.FormatString = BelviFen.Global.GlobaVarrible.DateFormatStr;
            deToDate.Properties.EditMask = BelviFen.Global.GlobaVarrible.DateFormatStr;
        }

        /// <summary>
        /// Checking rbAllFilter here fires rbAllFilter_CheckedChanged, which hides gbFilter
        /// (visible as designed) and shrinks the layout; both dates then default to today.
        /// </summary>
        private void SalaryExportModel_Load(object sender, EventArgs e)
        {
            InitLanguage();
            SetDTControlDateFormat();
            rbAllFilter.Checked = true;
            deFromDate.DateTime = System.DateTime.Now;
            deToDate.DateTime = System.DateTime.Now;
        }

        private void InitLanguage()
        {
            lblFromDate.Text = crm.GetString("Report_FromDate");
            lblToDate.Text = crm.GetString("Report_ToDate");
            lblFilter.Text = crm.GetString("Report_Filter");
            rbAllFilter.Text = crm.GetString("Report_AllEmployees");
            rbGroupFilter.Text = crm.GetString("Report_UserGroup");
            rbSelectFrom.Text = crm.GetString("Report_SelectFrom");
        }

        #region IActionBase 成员
        /// <summary>
        /// Returns to the all-employees mode and clears both selectors' checks, so a later switch
        /// to group or list mode starts with nothing selected.
        /// </summary>
        public void ResetData()
        {
            rbAllFilter.Checked = true;
            selectGroupModel.treelistModel1.treeList1.UncheckAll();
            selectEmployeeModel.treelistModel1.UnCheckAll();
        }

        public bool AppendNewData()
        {
            ResetData();
            return true;
        }

        /// <summary>
        /// 保存增加的新数据
        /// </summary>
        public bool SaveNewData()
        {
            return true;
        }

        /// <summary>
        /// Delegates to SaveData(out string), drops the template name and its result, and always
        /// reports isNew false with a null result.
        /// </summary>
        object IActionBase.SaveData(out bool isNew)
        {
            isNew = false;
            string code;
            SaveData(out code);
            return null;
        }

        /// <summary>
        /// The cancel flag is not used; the result is DeleteData's constant false.
        /// </summary>
        bool IActionBase.DeleteData(bool cancel)
        {
            return DeleteData();
        }

        public bool SaveData(out string TemplateName)
        {
            TemplateName = "";
            return false;
        }

        public bool DeleteData()
        {
            return false;
        }


        /// <summary>
        /// 加载数据
        /// </summary>
        /// <returns></returns>
        public bool LoadData(object model)
        {
            // The 'as' cast leaves currentSoftware null when model is not a SalarySoftware, yet
            // the method still returns true.
            currentSoftware = model as SalarySoftware;
            return true;
        }

        #endregion

        #region IConfigInterface 成员

        public void ConfigInterface()
        {
            // Shown modally, so the caller waits until the config dialog closes.
            FrmConfigInterface frmConfigInterface = new FrmConfigInterface(currentSoftware);
            frmConfigInterface.ShowInTaskbar = false;
            frmConfigInterface.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Groups the configured export rows by export_code, keeping input order inside each group.
        /// Example: rows (A, pc7), (B, pc9), (A, pc8) give A → [pc7, pc8] and B → [pc9]. ExportData
        /// places paycodes by their position in these lists, not by their index field.
        /// </summary>
        public Dictionary<string, List<PaycodeIndex>> ParseInterface(IList<SalaryExport> exports)
        {
            Dictionary<string, List<PaycodeIndex>> exportsConfig = new Dictionary<string, List<PaycodeIndex>>();

            List<PaycodeIndex> paycodelist;
            foreach (SalaryExport modle in exports)
            {
                if (exportsConfig.Keys.Contains(modle.export_code))
                {
                    exportsConfig[modle.export_code].Add(new PaycodeIndex { index = modle.export_index, paycodeID = modle.paycode.id, available=modle.pc_available });
                }
                else
                {
                    paycodelist = new List<PaycodeIndex>();
                    paycodelist.Add(new PaycodeIndex { index = modle.export_index, paycodeID = modle.paycode.id,available=modle.pc_available });
                    exportsConfig.Add(modle.export_code, paycodelist);
                }
            }

            return exportsConfig;
        }

        public void ExportData()
        {
            //现阶段，先按按人员工号，时间范围进行查询
            int type = -1;
            List<int> selectedIds = new List<int>();

            // type is 0 for all employees, 1 for groups and 2 for a picked list; it stays -1 if no
            // button is checked, and then the selection check below is skipped.
            if (rbAllFilter.Checked)
            {
                type = 0;
            }
            
            if (rbGroupFilter.Checked)
            {
                type = 1;
                selectedIds = selectGroupModel.GetSelectedGroupItemID();
            }
            if (rbSelectFrom.Checked)
            {
                type = 2;
                selectedIds = selectEmployeeModel.GetSelectedEmployeeID();
            }

            //是不是有需要选择人员和班次，但是没有选择的情况。
            if (type > 0 && selectedIds.Count <= 0)
            {
                XtraMessageBoxHelper.Information(crm.GetString("ShouldSelectedUsers"));
                return;
            }

            // Runs only after the selection check, so an empty group or employee selection is
            // reported before any date problem.
            if (!ValidData())
                return;

            // Must run before GetSummaryData, because it sets subin, which that query uses to
            // restrict employee ids.
            IList<Employee> queryData = GetSelectedEmployee();

            SalaryExportDAL olddal = new SalaryExportDAL();
            IList<SalaryExport> exports = olddal.GetModelBySoftware(currentSoftware.id);

            System.Data.DataTable dtSummary = GetSummaryData(queryData);
            // Null means either no summary rows (the user was told) or no row matched a loaded
            // employee (no message).
            if (dtSummary == null) return;


            //用于存储代码与工资软件对应关系。(key是 export_code);
            Dictionary<string, List<PaycodeIndex>> exportsConfig = ParseInterface(exports);
            //处理时间
            System.Data.DataTable dt = CreateExportDT();

            DataRow dr,drSummary;

            int paycodeCount = 0;

            // One output row per summary row and export code. Example: 3 employees and 2 export
            // codes give 6 rows.
            for (int i = 0; i < dtSummary.Rows.Count; i++)
            {
                drSummary = dtSummary.Rows[i];
                foreach (System.Collections.Generic.KeyValuePair<string, List<PaycodeIndex>> kvp in exportsConfig)
                {
                    dr = dt.NewRow();
                    // Column 0 always holds "D", and column 17 is set to "Z" after the paycode
                    // pairs are filled.
                    dr[0] = "D";
                    dr[1] = drSummary["cmp_code"].ToString();
                    dr[2] = kvp.Key;
                    dr[3] = drSummary["emp_code"].ToString();
                    paycodeCount = kvp.Value.Count;
                    // Paycode number idx fills value column 4+2·idx and sign column 5+2·idx. The
                    // six value/sign pairs take columns 4 to 15, and column 16, filler, is left
                    // unset.
                    for (int idx = 0; idx < paycodeCount; idx++)
                    {
                        // GetSummaryData names each summed column after the paycode id, so the id
                        // text selects this employee's minutes for that paycode.
                        dr[4 + idx * 2] = ToHoursMinutes(drSummary[kvp.Value[idx].paycodeID.ToString()].ToString());//hours and minutes;
                        dr[5 + idx * 2] = kvp.Value[idx].available;
                    }                    
                    dr[17] = "Z";
                    dt.Rows.Add(dr);
                }
            }



            #region Export

            IDataExport DataExport = null;
            // When the flag matches none of the three cases, DataExport stays null; the save
            // dialog still opens, but nothing is written and no message appears.
            switch (currentSoftware.flag)
            {

                case "VIPR3":
                    DataExport = new DataExportVIPR3();
                    break;
                case "VIPR4":
                    DataExport = new DataExportVIPR4();
                    break;
                case "QB":
                    DataExport = new QuickBooks();
                    break;
            }

            string FileName = string.Empty;
            string msg = string.Empty;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileName = saveFileDialog1.FileName;
                if (DataExport != null)
                {
                    // The outcome message comes only from the writer's boolean result.
                    bool result = DataExport.Export(dt, FileName);
                    if (result)
                        msg = crm.GetString("ExportSuccessful");
                    else
                        msg = crm.GetString("ExportFailed");
                    XtraMessageBoxHelper.Information(msg);
                }
            }
            #endregion

        }

        /// <summary>
        /// Builds 18 string columns in a fixed order that ExportData addresses by position, so
        /// adding or reordering columns shifts every value and sign it writes.
        /// </summary>
        public System.Data.DataTable CreateExportDT()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataColumn[] dcArray = new System.Data.DataColumn[]{
            new System.Data.DataColumn("recordID",System.Type.GetType("System.String")),
            new System.Data.DataColumn("cmpCode",System.Type.GetType("System.String")),
            new System.Data.DataColumn("layoutCode",System.Type.GetType("System.String")),
            new System.Data.DataColumn("empCode",System.Type.GetType("System.String")),
            new System.Data.DataColumn("value1",System.Type.GetType("System.String")),
            new System.Data.DataColumn("sign1",System.Type.GetType("System.String")),
            new System.Data.DataColumn("value2",System.Type.GetType("System.String")),
            new System.Data.DataColumn("sign2",System.Type.GetType("System.String")),
            new System.Data.DataColumn("value3",System.Type.GetType("System.String")),
            new System.Data.DataColumn("sign3",System.Type.GetType("System.String")),
            new System.Data.DataColumn("value4",System.Type.GetType("System.String")),
            new System.Data.DataColumn("sign4",System.Type.GetType("System.String")),
            new System.Data.DataColumn("value5",System.Type.GetType("System.String")),
            new System.Data.DataColumn("sign5",System.Type.GetType("System.String")),
            new System.Data.DataColumn("value6",System.Type.GetType("System.String")),
            new System.Data.DataColumn("sign6",System.Type.GetType("System.String")),
            new System.Data.DataColumn("filler",System.Type.GetType("System.String")),
            new System.Data.DataColumn("recordTerminator",System.Type.GetType("System.String"))};
            dt.Columns.AddRange(dcArray);

            return dt;
        }

        /// <summary>
        /// One configured paycode inside an export code: its position index, the paycode id whose
        /// total is exported, and the text written to its sign column.
        /// </summary>
        public class PaycodeIndex
        {
            public int index;
            public int paycodeID;
            public string available;
        }

        /// <summary>
        /// Builds a pivot query with one summed column per paycode, aliased by id, and one row per
        /// employee. Example: paycodes 3 and 5 give "select a.employee_id, sum(case b.id when 3
        /// then a.pc_results else 0 end) as '3', … as '5' from … group by a.employee_id".
        /// </summary>
        public System.Data.DataTable GetSummaryData(IList<Employee> queryData)
        {
            PayCode paycodeDAL = new PayCode();
            IList<Paycode> paycodeList = paycodeDAL.FindAll();

            StringBuilder strPaycode = new StringBuilder();
            string strSelect = " select a.employee_id ";
            foreach (Paycode paycode in paycodeList)
            {
                strPaycode.Append(string.Format(", sum(case b.id when  {0}  then a.pc_results  else 0 end ) as '{1}' ", paycode.id, paycode.id));
            }

            string strFrom = "from att_day_summary a left outer join att_paycode b on a.paycode_id=b.id left outer join hr_employee c on a.employee_id=c.id ";

            string strWhere = " where a.att_date>=@DateStart and a.att_date<=@DateEnd ";
            // Depends on subin having been set by GetSelectedEmployee earlier in the same export.
            if (!string.IsNullOrEmpty(subin))
            {
                strWhere += " and a.employee_id in("+ subin +")";
            }

            string strGroupby = " group by a.employee_id ";


            string strSQL = strSelect + strPaycode.ToString() + strFrom + strWhere + strGroupby;

            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("@DateStart", deFromDate.DateTime.Date);
            // Moves the end bound to the last second of the To day, so records of that day that
            // carry a time of day still fall inside the range.
            ht.Add("@DateEnd", deToDate.DateTime.Date.AddDays(1).AddSeconds(-1));
            System.Data.DataSet ds = NHibernateDaoHelper.ExecuteDataSet(strSQL, ht);

            if (ds.Tables[0].Rows.Count <= 0)
            {
                XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData"));
                return null;
            }


            // Pairs every summary row with every loaded employee and keeps the summary rows whose
            // employee_id text equals an employee id's text, so summary rows for employees not in
            // queryData are dropped.
            var query = ds.Tables[0].AsEnumerable().SelectMany(summary => queryData
              , (summary, employee) => new { summary, employee })
              .Where(e => e.summary.Field<string>("employee_id") == e.employee.id.ToString())
              .Select(e => e.summary);

            if (query.Count() == 0)
            {
                return null;
            }


            DataTable dtSummary = query.CopyToDataTable();
            // Adds three columns that are not in the SQL result and fills them per row from the
            // matching Employee; cmp_code comes through the employee's department and its company.
            dtSummary.Columns.AddRange(new DataColumn[] { new DataColumn("emp_pin"), new DataColumn("emp_code"), new DataColumn("cmp_code") });
            foreach (DataRow drSummary in dtSummary.Rows)
            {
                Employee emp = queryData.First(P => P.id == int.Parse(drSummary["employee_id"].ToString()));

                drSummary["emp_pin"] = emp.emp_pin;
                drSummary["emp_code"] = emp.emp_code;
                drSummary["cmp_code"] = emp.department.company.cmp_code;
            }
            return dtSummary;
        }

        /// <summary>
        /// 获取选择人员的查询结果
        /// </summary>
        /// <returns></returns>
        public IList<Employee> GetSelectedEmployee()
        {
            //生成query
            Report.EmployeeReport.EmployeeReportTemplateEntity template = new Report.EmployeeReport.EmployeeReportTemplateEntity()
            {
                SelectAllEmployeeChecked=rbAllFilter.Checked,
                SelectGroupChecked = rbGroupFilter.Checked,
                SelectedGroupList = selectGroupModel.GetSelectedGroupItemID(),
                SelectEmployeeListChecked = rbSelectFrom.Checked,
                SelectedEmployeesList = selectEmployeeModel.GetSelectedEmployeeID()
            };

            // Stores the id filter in the subin field for GetSummaryData. The template copies the
            // radio state and both selectors' ids, so the filter matches the chosen mode.
            subin = Report.EmployeeReport.GenerateSubCriteria.GetSubin(template);



            BelviFen.DAL.DLL.Employee.Employee employeeDal = new BelviFen.DAL.DLL.Employee.Employee();
            // Returns every employee; the filter itself is applied through subin in the SQL, and
            // this list serves for matching rows and reading codes.
            return employeeDal.FindAll();
        }



        /// <summary>
        /// Empties and hides the filter box, then moves the order-by controls up and shrinks
        /// groupBox1 by the box height (209), closing the gap it left.
        /// </summary>
        private void rbAllFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAllFilter.Checked)
            {
                gbFilter.Controls.Clear();
                gbFilter.Visible = false;
                groupBox1.Height -= gbFilter.Height;
                lblOrderby.Location = new System.Drawing.Point(lblOrderby.Location.X, lblOrderby.Location.Y - gbFilter.Height);
                cbbOrderBy.Location = new System.Drawing.Point(cbbOrderBy.Location.X, cbbOrderBy.Location.Y - gbFilter.Height);
            }
        }

        private void rbGroupFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGroupFilter.Checked)
            {
                this.LoadSelectModel(selectGroupModel);
            }
        }

        private void rbSelectFrom_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSelectFrom.Checked)
            {
                this.LoadSelectModel(selectEmployeeModel);
            }
        }

        /// <summary>
        /// The selector replaces whatever gbFilter held. Growth happens only when the box was
        /// hidden, so it pairs with the shrink in rbAllFilter_CheckedChanged. Example: groupBox1
        /// goes 394 → 185 on load and back to 394 on the first group or list choice.
        /// </summary>
        private void LoadSelectModel(DevExpress.XtraEditors.XtraUserControl module)
        {
            module.Dock = System.Windows.Forms.DockStyle.Fill;
            gbFilter.Controls.Clear();
            gbFilter.Controls.Add(module);

            if (!gbFilter.Visible)
            {
                groupBox1.Height += gbFilter.Height;

                lblOrderby.Location = new System.Drawing.Point(lblOrderby.Location.X, lblOrderby.Location.Y + gbFilter.Height);
                cbbOrderBy.Location = new System.Drawing.Point(cbbOrderBy.Location.X, cbbOrderBy.Location.Y + gbFilter.Height);
            }
            gbFilter.Visible = true;
        }

        /// <summary>
        /// Parses a minute total and rounds it to a whole minute with Convert.ToInt32, which sends
        /// halves to the even number. Hours are then joined to two-digit minutes with no separator.
        /// Examples: "135" gives "215", and "59.5" rounds to 60 and gives "100".
        /// </summary>
        private string ToHoursMinutes(string src)
        {
            decimal sunminute = decimal.Parse(src);

            int min = Convert.ToInt32(sunminute);
            int hour = min / 60;
            int minute = min % 60;
            return hour.ToString() + minute.ToString("00");
        }


        /// <summary>
        /// 验证Form数据
        /// </summary>
        /// <returns>
        /// all data is not empty and the date range is valid,true else false;
        /// </returns>

        private bool ValidData()
        {
            // The checks run in order and only the first failure is shown and focused.
            bool result = true;

            if (deFromDate.Text == string.Empty)
            {
                result = false;
                XtraMessageBoxHelper.Information(crm.GetString("DateIsEmpty"));
                deFromDate.Focus();
            }
            else if (deToDate.Text == string.Empty)
            {
                result = false;
                XtraMessageBoxHelper.Information(crm.GetString("DateIsEmpty"));
                deToDate.Focus();
            }
            else if (deFromDate.DateTime.Date.AddDays(31) < deToDate.DateTime.Date)
            {
                result = false;
                XtraMessageBoxHelper.Information(crm.GetString("DateSpanToLong"));
                deToDate.Focus();
            }
            else if (deFromDate.DateTime.Date > deToDate.DateTime.Date)
            {
                result = false;
                XtraMessageBoxHelper.Information(crm.GetString("FromDateBefroeToDate"));
                deToDate.Focus();
            }
            return result;
        }

        #region 值转换方法
        /// <summary>
        /// Replaces a non-empty bound value with the global report date string and leaves null or
        /// empty values as they are.
        /// </summary>
        private void dateCell_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                e.Value = GlobaVarrible.GetReportDateString(e.Value.ToString());
            }
        }

        /// <summary>
        /// Maps 0 to the GenderGirl text, 1 to GenderBoy and any other number to null; a null value
        /// is left untouched.
        /// </summary>
        private void genderCell_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                int intValue = int.Parse(e.Value.ToString());
                if (intValue == 0)//女

                    e.Value = crm.GetString("GenderGirl");

                else if (intValue == 1)

                    e.Value = crm.GetString("GenderBoy");

                else
                    e.Value = null;
            }
        }
        #endregion

        /// <summary>
        /// 获取数据是否发生变化
        /// </summary>
        /// <returns></returns>
        public bool ChangedData()
        {
            // Always false, so the control never reports unsaved changes.
            return false;
        }
    }
}
