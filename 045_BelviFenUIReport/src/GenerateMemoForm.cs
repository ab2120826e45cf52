/*
 * Lets a user pick an attendance status (absent, late or early), a department and a date, list the
 * matching employees in a checkbox grid, then preview or email memos to the checked ones. On load,
 * the status items and the memoDataList entries are set up in the same order, so a status index
 * doubles as an index into memoDataList for the subject and body text. The list button maps the
 * status to a statistic code and fills the grid, either from daily status data for absences or
 * from DaySummaryBLL for the other codes. Preview and email both read the checked grid rows back
 * through GetCheckedEmployee. The radio group then chooses between one memo per employee and a
 * single summary report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelviFen.Entities;
using BelviFen.BLL.Attendance;
using BelviFen.Entities.Report;
using BelviFen.BLL.Report;
using BelviFen.Entities.HR;
using BelviFen.BLL.HR;
using BelviFen.Global.Core;
using BelviFen.UI.Base;
using BelviFen.Global.Utilities;
using DevExpress.XtraReports.UI;
using BelviFen.UI.Report.AttendanceReport;
using BelviFen.BLL.System;
using BelviFen.Entities.System;
using BelviFen.Global;
using BelviFen.Entities.Attendance;

namespace BelviFen.UI.Report
{
    public partial class GenerateMemoForm : FrmBase
    {
        public GenerateMemoForm() {
            InitializeComponent();
        }

        #region Private members:

        /// <summary>
        /// Holds one subject and body per status, in the same order as the cmbStatus items (Absent,
        /// Late, Early), because every lookup indexes it with cmbStatus.SelectedIndex.
        /// </summary>
        private List<MemoData> memoDataList = new List<MemoData>();

        #endregion

        #region Form Event handlers:

        //Form Loaded
        private void GenerateMemoForm_Load(object sender, EventArgs e) {
            // LoadBaseData runs before GeneralMemoData, so any status change raised by setting
            // SelectedIndex happens while memoDataList is still empty; the bounds check in
            // cmbStatus_SelectedIndexChanged keeps that from throwing.
            this.LoadBaseData();
            this.GeneralMemoData();
            this.LoadAllDepartments();

            String sCaption = crm.GetString("GenerateMemoFormCaption", "");
            base.FormCaption = sCaption;
            lblGenerate.Text = sCaption;

            // The date starts at today and the signature at the logged-in user name; the signature
            // box is read-only, so this is the only value it gets.
            edtDate.DateTime = DateTime.Now;
            edtSignature.Text = LoginManagement.CurrentLoginUserName;
        }

        //Status selected index changed
        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e) {
            int index = this.cmbStatus.SelectedIndex;
            // Skips indexes outside memoDataList, which covers -1 (no selection) and any status
            // picked before the list is filled.
            if (index >= 0 && index < memoDataList.Count) {
                this.edtSubject.Text = this.memoDataList[index].subject;
                this.edtMemo.Text = this.memoDataList[index].memo;
            }
        }

        #endregion

        #region Priveate methods:

        //Load base data
        private void LoadBaseData() {
            // Clears the designer's items before re-adding the same three, so the combo holds
            // exactly three entries in the order memoDataList expects.
            this.cmbStatus.Properties.Items.Clear();

            this.cmbStatus.Properties.Items.Add("Absent");
            this.cmbStatus.Properties.Items.Add("Late");
            this.cmbStatus.Properties.Items.Add("Early");
            this.cmbStatus.SelectedIndex = 0;
        }

        //Init data
        private void GeneralMemoData() {
            // Entries must stay in Absent, Late, Early order to line up with the status combo;
            // adding, removing or reordering one shifts every later memo to the wrong status.
            this.memoDataList.Add(new MemoData() { 
                status = "Absent", 
                subject = "ABSENTEEISM NOTICE/MEMO.",
                memo = "It has been observed from the Attendance Record that you were Absent from the duty unauthorisedly i.e.without permission on below said attendance date. Please give an explanation to the Authorised person immediately." 
            });
            
            this.memoDataList.Add(new MemoData() {
                 status = "Late", 
                subject = "LATE-COMING NOTICE/MEMO.", 
                memo = "It has been observed from the Attendance Record that you were  Coming Late from the duty unauthorisedly i.e. without permission on below said attendance date. Please give an explanation to the Authorised person immediately." 
            });
            
            this.memoDataList.Add(new MemoData() {
                 status = "Early",
                subject = "EARLY-GOING NOTICE/MEMO.", 
                memo = "It has been observed from the Attendance Record that you were Going Early from the duty unauthorisedly i.e.without permission on below said attendance date. Please give an explanation to the Authorised person immediately."
            });
        }

        //Get all department
        private void LoadAllDepartments() {
            List<Department> allDeptList = new DepartmentBLL().GetAllDepartment();
            // Index 0 is the "All" entry with a null Value; btnListEmp_Click only reads a
            // Department when SelectedIndex is above 0, so "All" becomes dept_id 0.
            this.cmbDepartment.Properties.Items.Add(new ComboxDataExtension() { Text = "All", Value = null });
            foreach (Department dept in allDeptList) {
                this.cmbDepartment.Properties.Items.Add(
                    new ComboxDataExtension() {Text=dept.dept_name, Value=dept });
            }
            this.cmbDepartment.SelectedIndex = 0;
        }

        //Get generate employee.
        private void GetGenerateEmployee(int dept_id, DateTime date, int pc_code) {
            DataTable getSummaryInfo = new DataTable();

            // Absence rows come from per-day status data built in GetAbsenceReportData, and the
            // other codes come straight from DaySummaryBLL.
            if (pc_code == (int)StatisticItemEnum.Absence) {
                getSummaryInfo = GetAbsenceReportData(date, dept_id);
            } else {
                getSummaryInfo = new DaySummaryBLL().GetGenerateEmployee(dept_id, date.Date, pc_code);
                // The summary table has separate first and last names, so a combined emp_fullname
                // column is added to match the Name column and the absence table.
                getSummaryInfo.Columns.Add(new DataColumn("emp_fullname"));
                foreach (DataRow dr in getSummaryInfo.Rows) {
                    dr["emp_fullname"] = dr["emp_firstname"];
                    if (!string.IsNullOrEmpty(dr["emp_lastname"].ToString()))
                    {
                        // With a last name the two parts are joined by a dot, so "Ann" and "Lee"
                        // become "Ann.Lee"; with an empty last name only the first name is kept.
                        dr["emp_fullname"] = string.Format("{0}.{1}", dr["emp_firstname"], dr["emp_lastname"]);
                    }
                }
            }
            
            this.gridEmployees.DataSource = getSummaryInfo;
            // Field names are set after the data source is assigned; both data paths produce these
            // same column names, and GetCheckedEmployee reads them back by name.
            this.colPIN.FieldName = "emp_pin";
            this.colNAME.FieldName = "emp_fullname";
            this.colCompany.FieldName = "cmp_name";
            this.colDepartment.FieldName = "dept_name";
            this.colEmail.FieldName = "emp_email";
            this.gvEmployees.RefreshData();
        }

        //Build employee data table
        private DataTable BuildReportDataTable() {
            // Has the same five columns the grid binds to and GetCheckedEmployee reads, so absence
            // results can be shown and read like the summary results.
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                    new DataColumn("emp_pin"),
                    new DataColumn("emp_fullname"),
                    new DataColumn("cmp_name"),
                    new DataColumn("dept_name"),
                    new DataColumn("emp_email")
                });
            return dt;
        }

        //Get absence report data
        private DataTable GetAbsenceReportData(DateTime date, int dept_id) {
            AttendanceReportTemplateEntity att_te = new AttendanceReportTemplateEntity();

            //Period
            att_te.FormDate = date.Date.ToString();
            // The period covers the whole calendar day of the chosen date: for 5 March 14:30 it
            // runs from 5 March 00:00:00 to 5 March 23:59:59.
            att_te.ToDate = date.Date.AddDays(1).AddSeconds(-1).ToString();

            List<Employee> allEmployees = new EmployeeBLL().GetSelectedEmployees(new List<int>());
            // Daily status is computed for the whole employee list, and department filtering
            // happens afterwards, per employee, in the loop below.
            DataTable dtReportData = GenerateSubCriteria.GetDailyStatus(allEmployees, att_te);
            DataTable dtResult = BuildReportDataTable();

            foreach (Employee emp in allEmployees) {
                // An employee qualifies when at least one status row for their EmpID has status
                // 'A' on that day.
                DataRow[] AbsenceRows = dtReportData.Select("EmpID='" + emp.id + "' and status='A'");
                // A dept_id of 0 or less means no department filter; when a department is chosen,
                // employees with no department are left out.
                if (AbsenceRows.Length > 0 && (dept_id <= 0 || (emp.department != null && emp.department.id == dept_id))) {
                    DataRow rowTemp = dtResult.NewRow();

                    rowTemp["emp_pin"] = emp.emp_pin;
                    rowTemp["emp_fullname"] = emp.emp_Name.Fullname;
                    // Employees with no department get empty company and department names instead
                    // of a null access.
                    rowTemp["cmp_name"] = emp.department == null ? "" : emp.department.company.cmp_name;
                    rowTemp["dept_name"] = emp.department == null ? "" : emp.department.dept_name;
                    rowTemp["emp_email"] = emp.emp_email;

                    dtResult.Rows.Add(rowTemp);
                }
            }
            return dtResult;
        }

        //Get checked employee
        private List<EmployeeInfo> GetCheckedEmployee() {
            List<EmployeeInfo> checkedEmpList = new List<EmployeeInfo>();
            if (this.gvEmployees.SelectedRowsCount > 0) {
                // GetSelectedRows returns grid row handles, and GetDataRow turns each one back
                // into its DataRow in the bound table, so the read works whichever data path
                // filled the grid.
                int[] checkedRows = this.gvEmployees.GetSelectedRows();
                for (int i = 0; i < checkedRows.Length; i++) {
                    DataRow currRow = this.gvEmployees.GetDataRow(checkedRows[i]);

                    EmployeeInfo emp = new EmployeeInfo();

                    // The values go through ToString, so a DBNull cell turns into an empty string;
                    // an empty email is then caught by the individual send.
                    emp.emp_pin = currRow["emp_pin"].ToString();
                    emp.emp_fullname = currRow["emp_fullname"].ToString();
                    emp.cmp_name = currRow["cmp_name"].ToString();
                    emp.dept_name = currRow["dept_name"].ToString();
                    emp.email = currRow["emp_email"].ToString();

                    checkedEmpList.Add(emp);
                }
            }
            return checkedEmpList;
        }

        #endregion

        #region Test

        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void btnListEmp_Click(object sender, EventArgs e) {
            // The statistic item codes follow the status index: Absent, Late, Early. Absence alone
            // selects the absence path in GetGenerateEmployee.
            int pc_code = (int)StatisticItemEnum.Absence;
            // Any index other than 1 or 2, including -1, leaves the Absence default in place.
            if (this.cmbStatus.SelectedIndex == 0) {
                pc_code = (int)StatisticItemEnum.Absence;
            } else if (this.cmbStatus.SelectedIndex == 1) {
                pc_code = (int)StatisticItemEnum.LateCome;
            } else if (this.cmbStatus.SelectedIndex == 2) {
                pc_code = (int)StatisticItemEnum.EarlyOut;
            }

            int dept_id = 0;
            if (this.cmbDepartment.SelectedIndex > 0) {
                ComboxDataExtension cm = this.cmbDepartment.SelectedItem as ComboxDataExtension;
                Department selectedDept = cm.Value as Department;
                dept_id = selectedDept.id;
            }

            GetGenerateEmployee(dept_id, this.edtDate.DateTime, pc_code);
        }

        private void btnPreview_Click(object sender, EventArgs e) {
            List<EmployeeInfo> checkedEmpList = GetCheckedEmployee();
            if (checkedEmpList.Count == 0) {
                XtraMessageBoxHelper.Information("Please select atleast one employee.");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try {
                // Index 0 (Individual) passes only the first checked employee to the report, while
                // any other index builds a summary over the whole checked list.
                if (this.rgbGenerateType.SelectedIndex == 0) {
                    GenerateMemoIndividual rpt = new GenerateMemoIndividual();
                    // The memo text is looked up with the status index, which relies on
                    // memoDataList and cmbStatus sharing the same order.
                    rpt.InitReport(checkedEmpList[0], this.edtDate.DateTime.Date, this.memoDataList[this.cmbStatus.SelectedIndex]);
                    ReportPrintTool tool = new ReportPrintTool(rpt);
                    tool.ShowPreviewDialog();
                } else {
                    GenerateMemoSummary rpt = new GenerateMemoSummary();
                    rpt.DataSource = checkedEmpList;
                    rpt.InitReport(checkedEmpList, this.edtDate.DateTime.Date, this.memoDataList[this.cmbStatus.SelectedIndex]);
                    ReportPrintTool tool = new ReportPrintTool(rpt);
                    tool.ShowPreviewDialog();
                }
            } finally {
                // The finally block puts the cursor back even when building or showing the report
                // throws.
                this.Cursor = Cursors.Default;
            }
        }

        private void btnSendEmail_Click(object sender, EventArgs e) {
            List<EmployeeInfo> checkedEmpList = GetCheckedEmployee();
            if (checkedEmpList.Count == 0) {
                XtraMessageBoxHelper.Information("Please select atleast one employee.");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try {
                // Index 1 (Summary) asks for recipient addresses in a dialog and mails one report
                // to them; any other index mails each employee at their own address.
                if (this.rgbGenerateType.SelectedIndex == 1) {
                    RecevierEmailSettingForm froEmail = new RecevierEmailSettingForm();
                    if (froEmail.ShowDialog() == DialogResult.OK) {
                        SendSummaryMemoEmail(
                            checkedEmpList,
                            this.memoDataList[this.cmbStatus.SelectedIndex],
                            this.edtDate.DateTime, froEmail.ToEmail);
                    }
                } else {
                    SendIndividualMemoEmail(
                         checkedEmpList,
                         this.memoDataList[this.cmbStatus.SelectedIndex],
                         this.edtDate.DateTime);
                }
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Any failure while reading the email configuration is swallowed and returned as null, and
        /// both callers then return without a message.
        /// </summary>
        private EmailSetEntity GetEmailSetting() {
            EmailSetEntity emailSet = null;
            try {
                ConfigBLL configInstance = new ConfigBLL();
                emailSet = configInstance.GetEmailSet();
            } catch (Exception) {
                emailSet = null;
            }
            return emailSet;
        }

        private string ExportReportToHtml(List<EmployeeInfo> checkedEmpList,MemoData memoData,DateTime date) {
            // The report is written to a "temp" folder under the current working directory,
            // created on first use.
            string htmlDir = System.IO.Path.Combine(Environment.CurrentDirectory, "temp");
            if (!System.IO.Directory.Exists(htmlDir)) {
                System.IO.Directory.CreateDirectory(htmlDir);
            }

            GenerateMemoSummary rpt = new GenerateMemoSummary();
            rpt.DataSource = checkedEmpList;
            rpt.InitReport(checkedEmpList, date.Date,memoData);

            // The file name is fixed, so each export overwrites the previous one.
            string htmlPath = System.IO.Path.Combine(htmlDir, "GenerateMemo.html");
            rpt.ExportToHtml(htmlPath);

            return htmlPath;
        }

        private void SendSummaryMemoEmail(
            List<EmployeeInfo> checkedEmpList, 
            MemoData memoData, 
            DateTime date,
            string ToEmails) {
            //Export to html
            string htmlPath = ExportReportToHtml(checkedEmpList,memoData,date.Date);

            //Read content
            string strcontent = TextReader.GetText(htmlPath);

            EmailSetEntity emailSet = GetEmailSetting();
            if (emailSet == null) return;

            ToEmails = ToEmails.Replace(';', ',');

            //Send email
            IMail emailHelp = EmailHelper.GetMailClient(emailSet);

            try {
                // One mail is sent per address, with the address used for both the name and the
                // email argument; the first failure ends the loop, so later addresses get nothing
                // and only the error message is shown.
                foreach (string to in ToEmails.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    emailHelp.SendMail(memoData.subject, strcontent, to.Trim(), to.Trim());
                XtraMessageBoxHelper.Information("Send eMail succeed.");
            } catch (Exception ex) {
                XtraMessageBoxHelper.Error("Send eMail failed,error:" + ex.Message);
            }
        }

        private void SendIndividualMemoEmail(
            List<EmployeeInfo> checkedEmpList,
            MemoData memoData,
            DateTime date) {

            //Get Email config
            EmailSetEntity emailSet = GetEmailSetting();
            if (emailSet == null) return;

            // The template is read from Resources\MsgTemplate next to the executable and filled in
            // once for each employee.
            string templatePath = System.IO.Path.Combine(Application.StartupPath, "Resources", "MsgTemplate", "GenerateMemoIndividual.html");

            string strTemplate = TextReader.GetText(templatePath);
            string strContent = string.Empty;

            //Send email
            IMail emailHelp = EmailHelper.GetMailClient(emailSet);

            // Collects the employees that could not be mailed, so a single message covers all
            // failures after the loop ends.
            StringBuilder SBError = new StringBuilder();

            foreach (EmployeeInfo currEmp in checkedEmpList) {
                // An employee with no email is recorded and skipped, and the loop moves on to the
                // rest.
                if (string.IsNullOrEmpty(currEmp.email)) {
                    SBError.AppendLine(string.Format("set email for {0} at first", currEmp.emp_fullname));
                } else {
                    //Generate email content
                    strContent = strTemplate.Replace("{0}", ReportDateTimeFormat.GetReportDateString(DateTime.Now.Date.ToString()));
                    // Each employee's text starts again from the unchanged strTemplate, so no
                    // values carry over from the previous employee; {0} is today's date and {2}
                    // the attendance date.
                    strContent = strContent.Replace("{1}", currEmp.emp_pin);
                    strContent = strContent.Replace("{2}", ReportDateTimeFormat.GetReportDateString(date.Date.ToString()));
                    strContent = strContent.Replace("{3}", currEmp.emp_fullname);
                    strContent = strContent.Replace("{4}", currEmp.cmp_name);
                    strContent = strContent.Replace("{5}", currEmp.dept_name);
                    // Placeholder {6} gets the full name again, the same value as {3}.
                    strContent = strContent.Replace("{6}", currEmp.emp_fullname);
                    strContent = strContent.Replace("{7}", memoData.subject);
                    strContent = strContent.Replace("{8}", memoData.memo);
                    strContent = strContent.Replace("{9}", LoginManagement.CurrentLoginUserName);

                    //Send email
                    try {
                        // A send failure for one employee is recorded as "name(email)" and does
                        // not stop mail to the others.
                        emailHelp.SendMail(memoData.subject, strContent, currEmp.emp_fullname, currEmp.email);
                    } catch {
                        SBError.AppendLine(string.Format("{0}({1})", currEmp.emp_fullname, currEmp.email));
                    }
                }
            }

            // Any missing email or failed send produces one error listing those employees, even
            // when others were mailed.
            if (SBError.Length > 0) {
                XtraMessageBoxHelper.Error("Send eMail failed to " + SBError.ToString());
            } else {
                XtraMessageBoxHelper.Information("Send eMail succeed.");
            }
        }

        #endregion
    }
}
