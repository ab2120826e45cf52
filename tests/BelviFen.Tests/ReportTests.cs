/*
 * Runs attendance and custom reports against a fresh database for each test, the way the report
 * screens do. GetReportData builds a DataTable from the stored day details and day summaries,
 * InitReport receives it with the period, and the document's printed bands or preview text are
 * then compared. SetUp gives each test its own temporary working directory, a reset NHibernate
 * session, and one company with one department; TearDown undoes all three. Screen tests host a
 * control on a shown form, press its private buttons through reflection, and use OnDialogs to
 * answer the modal dialogs those buttons open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Report;
using BelviFen.Global.Utilities;
using BelviFen.UI.Report.AttendanceReport;
using BelviFen.UI.Report.CustomReport;
using DevExpress.XtraReports.UI;
using BelviFen.UI.Modules.Report;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using OlderReports = BelviFen.UI.Modules.Report.AttendanceReport;

namespace BelviFen.Tests
{
    /// <summary>
    /// The reports (045, and 005's older ones) over a fresh database, as the report screen runs
    /// them: GetReportData, InitReport, then the printed document.
    /// </summary>
    [TestFixture]
    public class ReportTests
    {
        /// <summary>
        /// The working directory before the test, restored in TearDown so later fixtures run where
        /// they started.
        /// </summary>
        private string oldDirectory;
        private string directory;
        /// <summary>
        /// The department every NewEmployee is placed in; its company is the one SetUp stores.
        /// </summary>
        private Department department;

        [SetUp]
        public void FreshDatabase()
        {
            oldDirectory = Environment.CurrentDirectory;
            // A new GUID for each test keeps the directories apart.
            directory = Path.Combine(Path.GetTempPath(), "belvifen-report-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            // The directory changes before the session reset, so the session created afterwards
            // starts from the new directory.
            Environment.CurrentDirectory = directory;
            NHibernateDaoHelper.ResetSession();
            Company company = new Company { cmp_name = "Acme" };
            // The company and department are stored ahead of every test's employees, which need
            // the department.
            new BaseDAL<Company>().Create(company);
            department = new Department { dept_code = 1, dept_name = "Sales", defaultDepartment = 1, company = company };
            new BaseDAL<Department>().Create(department);
        }

        [TearDown]
        public void DropDatabase()
        {
            // The directory and the session are restored before the delete, so the deleted
            // directory is no longer the working one.
            Environment.CurrentDirectory = oldDirectory;
            NHibernateDaoHelper.ResetSession();
            Directory.Delete(directory, true);
        }

        private Employee NewEmployee(string pin, string first, string last)
        {
            Employee employee = new Employee { emp_pin = pin, emp_Name = new EmployeeName { emp_firstname = first, emp_lastname = last }, department = department, emp_active = 1 };
            // Returns the employee as Create gives it back after storing it.
            return new BaseDAL<Employee>().Create(employee);
        }

        // The period the report screen hands to InitReport (an anonymous type there; this
        // assembly's anonymous types are internal to it).
        private static object Period(AttendanceReportTemplateEntity template)
        {
            // ExpandoObject lets fromDate and toDate be added at run time, so no type from this
            // assembly is handed over.
            dynamic period = new System.Dynamic.ExpandoObject();
            period.fromDate = template.FormDate;
            period.toDate = template.ToDate;
            return period;
        }

        private static List<PrintedBand> Details(XtraReport report)
        {
            // The document is built first, so the printed bands come from the current data source;
            // only detail bands are kept.
            report.CreateDocument();
            return report.PrintedBands.Where(b => b.Band is DetailBand).ToList();
        }

        [Test]
        public void ContinuousAbsenceListsEmployeeAbsentOnScheduledDaysInARow()
        {
            Employee absent = NewEmployee("1", "Ann", "Lee");
            Employee present = NewEmployee("2", "Bob", null);
            DateTime day1 = new DateTime(2024, 3, 4);
            List<object> details = new List<object>();
            // Three days in a row, March 4 to 6.
            for (int i = 0; i < 3; i++)
            {
                DateTime day = day1.AddDays(i);
                // the first employee was scheduled but has no punch; the second punched in and out
                details.Add(new DayDetails { employee = absent, att_date = day });
                details.Add(new DayDetails { employee = present, att_date = day, checkin = day.AddHours(9), checkout = day.AddHours(17) });
            }
            // All six rows are stored in one batch.
            NHibernateDaoHelper.BatchAddEntity(details);

            ContinuousAbnormalityReport report = new ContinuousAbnormalityReport();
            // ToDate is one second before the fourth day, so the period covers the three days and
            // ends at 23:59:59 on March 6. Two days in a row are enough to list an employee, and
            // only the one without punches qualifies.
            AttendanceReportTemplateEntity template = new AttendanceReportTemplateEntity
            {
                FormDate = day1.ToString(),
                ToDate = day1.AddDays(3).AddSeconds(-1).ToString(),
                AbnormalityID = (int)StatisticItemEnum.Absence,
                ContinuousDays = 2,
            };
            DataTable data = (DataTable)report.GetReportData(template);
            report.InitReport(data, Period(template));
            report.DataSource = data;

            PrintedBand row = Details(report).Single();
            string dates = string.Join(";", Enumerable.Range(0, 3).Select(i => ReportDateTimeFormat.GetReportDateString(day1.AddDays(i).ToString())));
            Assert.That(row["JobNumber"], Is.EqualTo("1"));
            Assert.That(row["FullName"], Is.EqualTo("Ann.Lee"));
            // The expected Days text is "2(" followed by the three absent dates in the report's
            // date format, joined by semicolons, and a closing bracket.
            Assert.That(row["Days"], Is.EqualTo("2(" + dates + ")"));
        }

        [Test]
        public void DailyAttendanceSummaryCountsPresentAndAbsentEmployeesOnFixedAndFlexibleTimetables()
        {
            Employee ann = NewEmployee("1", "Ann", "Lee"), bob = NewEmployee("2", "Bob", null);
            // The attendance rule belongs to the company SetUp stored, which is read back through
            // the business layer.
            Company company = new BelviFen.BLL.HR.CompanyBLL().GetFirstCompany();
            new BaseDAL<AttendanceRule>().Create(new AttendanceRule { company = company });
            // The statistic items are set up here so that GetPaycodeByCode below finds the
            // ActualWork and Absence items.
            BelviFen.BLL.System.SystemInitialization.CheckAndInitlizeStatisticsItem();
            // The flexible timetable is marked only by its flag; the fixed one keeps the defaults.
            Timetable flexible = new BaseDAL<Timetable>().Create(new Timetable { timetable_info = new TimetableInfo { timetable_name = "Flexible" }, timetable_flexible = true });
            Timetable fixedDay = new BaseDAL<Timetable>().Create(new Timetable { timetable_info = new TimetableInfo { timetable_name = "Default" } });
            var items = new BelviFen.BLL.Attendance.StatisticItemBLL();
            DateTime monday = new DateTime(2024, 3, 4);
            NHibernateDaoHelper.BatchAddEntity(new List<object>
            {
                // on a fixed timetable (as Default) Ann worked eight hours; on the flexible one Bob was absent
                new DayDetails { employee = ann, att_date = monday, timetable = fixedDay, checkin = monday.AddHours(8), checkout = monday.AddHours(16) },
                new DayDetails { employee = bob, att_date = monday, timetable = flexible },
                new DaySummary { employee = ann, att_date = monday, timetable = fixedDay, statisticItem = items.GetPaycodeByCode((int)StatisticItemEnum.ActualWork), item_results = 480 },
                new DaySummary { employee = bob, att_date = monday, timetable = flexible, statisticItem = items.GetPaycodeByCode((int)StatisticItemEnum.Absence), item_results = 480 },
            });

            // Empty progress callbacks, so the report runs without a progress display.
            DailyAttendanceSummaryReport report = new DailyAttendanceSummaryReport { setMaxValue = max => { }, increment = () => { } };
            // One day: Monday from 00:00 to 23:59:59, with both employees selected by id.
            AttendanceReportTemplateEntity template = Days(monday, 1, ann, bob);
            DataTable data = (DataTable)report.GetReportData(template);
            report.InitReport(data, Period(template));
            report.DataSource = data;

            // The detail rows in order: the first employee present with check-in 08:00, then the
            // second absent with an empty check-in.
            Assert.That(Details(report).Select(b => b["status"] + " " + b["In1"]), Is.EqualTo(new[] { "P 08:00", "A " }));
            // The single group footer counts one present employee and one absent one.
            PrintedBand footer = report.PrintedBands.Single(b => b.Band is GroupFooterBand);
            Assert.That(new[] { footer["TotalPresentEmp"], footer["TotalAbsentEmp"] }, Is.EqualTo(new[] { "1", "1" }));
        }

        private static StatisticItem Item(StatisticItemEnum code)
        {
            // Stores a statistic item whose code is the enum value and whose description is the
            // enum name.
            return new BaseDAL<StatisticItem>().Create(new StatisticItem { item_code = (int)code, item_desc = code.ToString() });
        }

        [Test]
        public void VietInOutReportOpensFromTheReportScreenWithEachDaysPunchesAndTheTotals()
        {
            Employee ann = NewEmployee("1", "Ann", "Lee");
            StatisticItem require = Item(StatisticItemEnum.RequireWork), work = Item(StatisticItemEnum.RoundWork),
                late = Item(StatisticItemEnum.LateCome), sick = Item(StatisticItemEnum.Sick);
            DateTime monday = new DateTime(2024, 3, 4), tuesday = monday.AddDays(1);
            NHibernateDaoHelper.BatchAddEntity(new List<object>
            {
                // Monday: in late at 09:15, out at 13:15 on half a day's sick leave; Tuesday a full day
                new DayDetails { employee = ann, att_date = monday, checkin = monday.AddHours(9.25), checkout = monday.AddHours(13.25) },
                new DaySummary { employee = ann, att_date = monday, statisticItem = require, item_results = 480 },
                new DaySummary { employee = ann, att_date = monday, statisticItem = work, item_results = 240 },
                new DaySummary { employee = ann, att_date = monday, statisticItem = late, item_results = 15 },
                new DaySummary { employee = ann, att_date = monday, statisticItem = sick, item_results = 240 },
                new DaySummary { employee = ann, att_date = tuesday, statisticItem = require, item_results = 480 },
                new DaySummary { employee = ann, att_date = tuesday, statisticItem = work, item_results = 480 },
            });

            // the report screen: a template of the in/out report for all employees, Monday and Tuesday; View
            BelviFen.Entities.System.Menu.CurrentMenu = null;
            // Filled from the preview dialog's text box while that dialog is open.
            string preview = null;
            using (Form form = new Form())
            {
                AttendanceReportModel screen = new AttendanceReportModel();
                form.Controls.Add(screen);
                form.Show();
                // The tree is a private field of the screen. The node whose ActualValue names the
                // in/out report gets the focus, so Add creates a template for that report.
                ReportTemplateTreeListModel tree = Field<ReportTemplateTreeListModel>(screen, typeof(AttendanceReportModel), "treeListModel");
                tree.treeList1.SetFocusedNode(tree.treeList1.Nodes.First(n => ((ReportTypes)n.Tag).ActualValue == "VIET_InOutReport"));
                // The buttons are private to the base class, so they are read through
                // ReportBaseModel and not through the derived type.
                Field<DevExpress.XtraEditors.SimpleButton>(screen, typeof(ReportBaseModel), "btnAddReport").PerformClick();
                Field<DevExpress.XtraEditors.TextEdit>(screen, typeof(AttendanceReportModel), "txtTitle").Text = "In and out";
                Field<DevExpress.XtraEditors.DateEdit>(screen, typeof(AttendanceReportModel), "deFromDate").DateTime = monday;
                Field<DevExpress.XtraEditors.DateEdit>(screen, typeof(AttendanceReportModel), "deToDate").DateTime = tuesday;
                // Update stores the template with its title and dates before View runs; the
                // assertions further down read it back.
                Field<DevExpress.XtraEditors.SimpleButton>(screen, typeof(ReportBaseModel), "btnUpdateReport").PerformClick();
                // View opens a modal preview. OnDialogs reads its text box and closes it, which
                // lets PerformClick return.
                OnDialogs(dialog =>
                {
                    preview = dialog.Controls.OfType<TextBox>().Single().Text;
                    dialog.Close();
                }, Field<DevExpress.XtraEditors.SimpleButton>(screen, typeof(ReportBaseModel), "btnViewReport").PerformClick);
            }
            // a column a day of the period; the employee's row: PIN, name, Monday in and out, Tuesday
            // without punches ..., at its end the totals from the normal days (worked 1.5 of 2 days,
            // 12 hours) to the leave columns (half a day's sick leave, OM)
            Assert.That(preview, Does.Contain("Employee ID | Name | 4 Mon | 5 Tue |  |"));
            // The employee's row starts at its PIN and name and is cut just before the line that
            // begins "Required Work". It is then split on " | " into trimmed cells.
            string row = preview.Substring(preview.IndexOf("1 | Ann.Lee"));
            string[] cells = row.Substring(0, row.IndexOf(Environment.NewLine + "Required Work")).Split(new[] { " | " }, StringSplitOptions.None).Select(c => c.Trim()).ToArray();
            // Monday's in and out, 09:15 and 13:15, then two empty cells for Tuesday's missing
            // punches.
            Assert.That(cells.Take(6), Is.EqualTo(new[] { "1", "Ann.Lee", "09:15", "13:15", "", "" }));
            // Counted from the end: 1.5 days and 12:00 hours worked (240 + 480 = 720 minutes),
            // then one late arrival of 00:15 among the other totals.
            Assert.That(cells.Skip(cells.Length - 23).Take(12), Is.EqualTo(new[] { "1.5", "12:00", "0", "00:00", "1", "00:15", "0", "00:00", "00:00", "00:00", "00:00", "0" }));
            // The eleventh cell from the end is the half day of sick leave: 240 of 480 required
            // minutes.
            Assert.That(cells[cells.Length - 11], Is.EqualTo("0.5"));

            // the template is saved under its report, and a new report tree lists it there
            ReportTemplate saved = new BelviFen.BLL.Report.ReportTemplateBLL().GetAll().Single();
            Assert.That(saved.ReportID, Is.EqualTo("VIET_InOutReport"));
            // The stored bytes deserialize to the screen's conditions: the from date is Monday and
            // all employees are selected.
            AttendanceReportTemplateEntity conditions = (AttendanceReportTemplateEntity)SerializationHelper.DeserializeFromBytes(saved.Template);
            Assert.That(new object[] { Convert.ToDateTime(conditions.FormDate), conditions.SelectAllEmployeeChecked }, Is.EqualTo(new object[] { monday, true }));
            // A tree built afresh for attendance reports lists the saved template under the in/out
            // report node, by its title.
            var report = new ReportTemplateTreeListModel(ReportCategory.AttReport).treeList1.Nodes.First(n => ((ReportTypes)n.Tag).ActualValue == "VIET_InOutReport");
            Assert.That(report.Nodes.Select(n => n.GetValue(0)), Is.EqualTo(new[] { "In and out" }));
        }

        [Test]
        public void AddOnANewReportScreenUnlocksTheTitleAndTheDates()
        {
            BelviFen.Entities.System.Menu.CurrentMenu = null;
            using (Form form = new Form())
            {
                AttendanceReportModel screen = new AttendanceReportModel();
                form.Controls.Add(screen);
                form.Show();
                // the first report is focused with the screen, so Add works at once; the title takes the focus
                Field<DevExpress.XtraEditors.SimpleButton>(screen, typeof(ReportBaseModel), "btnAddReport").PerformClick();
                // The focused title and a focusable from date show that Add unlocked both.
                Assert.That(Field<DevExpress.XtraEditors.TextEdit>(screen, typeof(AttendanceReportModel), "txtTitle").Focused, Is.True);
                Assert.That(Field<DevExpress.XtraEditors.DateEdit>(screen, typeof(AttendanceReportModel), "deFromDate").CanFocus, Is.True);
            }
        }

        /// <summary>
        /// Runs the action on each modal window the screen opens, from its own message loop.
        /// </summary>
        private static void OnDialogs(Action<Form> action, Action run)
        {
            // A Windows Forms timer ticks on the thread's message loop, which a modal dialog keeps
            // running while run waits. That way the handler reaches the dialog. Disposing the
            // timer after run returns stops the ticks.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The open modal forms are copied to a list first, because the action may
                    // close one and change Application.OpenForms mid-enumeration. Each tick
                    // handles every modal form open at that moment, so a form the action leaves
                    // open is handled again 100 ms later.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        action(form);
                    }
                };
                timer.Start();
                run();
            }
        }

        [Test]
        public void CustomReportBuiltOnItsScreenPrintsTheChosenColumnsAndTheirTotal()
        {
            Employee ann = NewEmployee("1", "Ann", "Lee");
            StatisticItem work = Item(StatisticItemEnum.RoundWork);
            DateTime monday = new DateTime(2024, 3, 4);
            NHibernateDaoHelper.BatchAddEntity(new List<object>
            {
                new DaySummary { employee = ann, att_date = monday, statisticItem = work, item_results = 480 },
                new DaySummary { employee = ann, att_date = monday.AddDays(1), statisticItem = work, item_results = 450 },
            });
            BelviFen.Entities.System.Menu.CurrentMenu = null;
            string preview = null;
            using (Form host = new Form())
            {
                UCCustomReport screen = new UCCustomReport();
                host.Controls.Add(screen);
                host.Show();
                // Add: a statistics report over the two days with the PIN (always there), the name and the rounded work
                OnDialogs(form =>
                {
                    // The edit dialog is the modal form Add opens here, so it is cast directly.
                    FrmModifyReport dialog = (FrmModifyReport)form;
                    Field<DevExpress.XtraEditors.TextEdit>(dialog, typeof(FrmModifyReport), "txtTemplateName").Text = "Hours";
                    DevExpress.XtraEditors.ComboBoxEdit dateType = Field<DevExpress.XtraEditors.ComboBoxEdit>(dialog, typeof(FrmModifyReport), "cmbDateType");
                    // Choosing the Custom date type makes the range from Monday to two days later
                    // the one that applies.
                    dateType.SelectedItem = dateType.Properties.Items.Cast<object>().First(i => i.ToString() == "Custom");
                    Field<DevExpress.XtraEditors.DateEdit>(dialog, typeof(FrmModifyReport), "dateFrom").DateTime = monday;
                    Field<DevExpress.XtraEditors.DateEdit>(dialog, typeof(FrmModifyReport), "dateTo").DateTime = monday.AddDays(2);
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in Field<DevExpress.XtraEditors.CheckedListBoxControl>(dialog, typeof(FrmModifyReport), "chkListBoxFields").Items)
                    {
                        // Each list item wraps its attribute in a property named value, read by
                        // reflection for its FieldKey. Only the three keys named here stay
                        // checked.
                        string key = ((BelviFen.Entities.Report.Dynamic.CustomAttribute)item.Value.GetType().GetProperty("value").GetValue(item.Value)).FieldKey;
                        item.CheckState = new[] { "emp_pin", "emp_Name", "SI_RoundWorkSum" }.Contains(key) ? CheckState.Checked : CheckState.Unchecked;
                    }
                    // Save stores the report; the assertion after Add finds exactly one report,
                    // named Hours.
                    Field<Button>(dialog, typeof(FrmModifyReport), "btnSave").PerformClick();
                }, Field<Button>(screen, typeof(UCCustomReport), "btnAdd").PerformClick);
                Assert.That(new BelviFen.BLL.Report.ReportEntityBLL().GetAll().Single().reportName, Is.EqualTo("Hours"));

                // View, for the employee: the preview's text
                typeof(UCCustomReport).GetField("selectedEmps", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, new List<Employee> { ann });
                // selectedEmps, set just above instead of through the employee picker, limits View
                // to the one employee. The preview's text is read and its dialog closed.
                OnDialogs(form =>
                {
                    preview = form.Controls.OfType<TextBox>().Single().Text;
                    form.Close();
                }, Field<Button>(screen, typeof(UCCustomReport), "btnView").PerformClick);
            }
            // the header, the employee's row (minutes worked on the two days), the footer (how many PINs and names)
            string[] lines = preview.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            // The expected lines are the title, the header, the row with 480 + 450 = 930 minutes,
            // and a footer with 1 under ID and under Name and nothing under Rounded Work.
            Assert.That(lines, Is.EqualTo(new[] { "Hours", "ID | Name | Rounded Work", "1 | Ann.Lee | 930", "1 | 1 | " }));
        }

        [Test]
        public void CustomReportFieldsStayInPlaceWhenMovedDownWithNoneSelected()
        {
            using (FrmModifyReport dialog = new FrmModifyReport())
            {
                dialog.Show();
                DevExpress.XtraEditors.CheckedListBoxControl fields = Field<DevExpress.XtraEditors.CheckedListBoxControl>(dialog, typeof(FrmModifyReport), "chkListBoxFields");
                object[] before = fields.Items.Cast<object>().ToArray();
                // With nothing selected, Move down must leave the order as it was. The non-empty
                // check keeps the comparison from passing on an empty list.
                fields.SelectedIndex = -1;
                typeof(FrmModifyReport).GetMethod("btnMoveDown_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
                Assert.That(before, Is.Not.Empty);
                Assert.That(fields.Items.Cast<object>(), Is.EqualTo(before));
            }
        }

        /// <summary>
        /// The period runs from 00:00 on from until one second before from plus days; for example,
        /// Days(monday, 2) ends Tuesday at 23:59:59. Employees are selected by id.
        /// </summary>
        private static AttendanceReportTemplateEntity Days(DateTime from, int days, params Employee[] employees)
        {
            return new AttendanceReportTemplateEntity
            {
                FormDate = from.ToString(),
                ToDate = from.AddDays(days).AddSeconds(-1).ToString(),
                SelectEmployeeListChecked = true,
                SelectedEmployeesList = employees.Select(e => e.id).ToList(),
            };
        }

        [Test]
        public void OlderAbsenceAndTotalTimeCardReportsShowTheCalculatedDayTotals()
        {
            Employee ann = NewEmployee("1", "Ann", "Lee");
            StatisticItem absence = Item(StatisticItemEnum.Absence), work = Item(StatisticItemEnum.RoundWork);
            DateTime monday = new DateTime(2024, 3, 4), tuesday = monday.AddDays(1);
            NHibernateDaoHelper.BatchAddEntity(new List<object>
            {
                // absent on Monday, worked on Tuesday
                new DaySummary { employee = ann, att_date = monday, statisticItem = absence, item_results = 480 },
                new DaySummary { employee = ann, att_date = monday, statisticItem = work, item_results = 0 },
                new DaySummary { employee = ann, att_date = tuesday, statisticItem = absence, item_results = 0 },
                new DaySummary { employee = ann, att_date = tuesday, statisticItem = work, item_results = 450 },
            });

            OlderReports.AbsenceReport absent = new OlderReports.AbsenceReport();
            AttendanceReportTemplateEntity template = Days(monday, 2, ann);
            DataTable days = (DataTable)absent.GetReportData(template);
            absent.InitReport(days, Period(template));
            absent.DataSource = days;
            // Only Monday, the day with 480 absence minutes, appears in the absence report.
            Assert.That(Details(absent).Select(b => b["Date"]), Is.EqualTo(new[] { ReportDateTimeFormat.GetReportDateString(monday.ToString()) }));
            // The printed text shows SetUp's department and the 480 minutes as 08:00.
            Assert.That(absent.GetPrintedText(), Does.Contain("Department | Sales").And.Contain("Hours | 08:00"));

            DataTable totals = (DataTable)new OlderReports.TotalTimeCardReport().GetReportData(template);
            // Rows are grouped by pay code and summed: the work item totals 0 + 450 = 450 and
            // absence totals 480 + 0 = 480. The order is not compared.
            Assert.That(totals.Rows.Cast<DataRow>().GroupBy(r => r["pc_code"].ToString()).Select(g => g.Key + " " + g.Sum(r => Convert.ToDecimal(r["pc_results"]))),
                Is.EquivalentTo(new[] { "3 450", "9 480" }));
        }

        private static T Field<T>(object screen, Type type, string name)
        {
            // With non-public binding, GetField finds private fields only on the exact type given,
            // not on its base classes, so callers pass the declaring type.
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
        }
    }
}
