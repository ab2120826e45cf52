/*
 * Shows the payroll report templates as clickable cards and opens a print preview of the chosen
 * report, filtered by pay group, pay period and selected employees. On load it builds the cards
 * and caches the departments and their salary settings. It then fills the group list, builds a map
 * of each salaried employee's effective salary setting, and sets the period pickers to the current
 * year and month. Changing the group shows that group's period panel and refills the employee grid
 * with the employees whose effective salary mode matches. A card's view event reaches
 * ViewPayrollReport, which collects the parameters in GetPayrollTemplateValue, fetches the data,
 * and shows a preview. For PayReport it passes CallBack, which rewrites each employee's date range
 * from the map built in LoadRule.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BelviFen.Entities.Payroll;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelviFen.BLL.HR;
using BelviFen.BLL.Payroll;
using BelviFen.BLL.Report;
using BelviFen.Entities.HR;
using BelviFen.Entities.Report;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.UI.Base;
using PopMessage = BelviFen.UI.Base.PopMessage;
using BelviFen.UI.Payroll.Reports;
using BelviFen.UI.PayAlgorithm;
using CalculateType = BelviFen.UI.PayAlgorithm.Algorithm.CalculateType;
namespace BelviFen.UI.Payroll
{
    public class ReportCardList : ModuleBase
    {
        /// <summary>
        /// Every department, loaded at form load. LoadEmployees uses it to replace each employee's
        /// department object with the matching entry from this list.
        /// </summary>
        private List<Department> departs;

        /// <summary>
        /// Department salary settings keyed by int, loaded at form load and passed to
        /// GetInheritedSalarySetting when an employee has no setting of their own.
        /// </summary>
        private Dictionary<int, SalarySetting> dicDSalarySetting;

        //报表操作类
        private ReportTemplateBLL reportTemplateBLL = new ReportTemplateBLL();

        //报表类列表控件
        private List<ReportCard> payrollCardList = new List<ReportCard>();

        /// <summary>
        /// Supplies the wage and salary employee lists used by LoadRule and LoadEmployees.
        /// </summary>
        private EmployeeBLL empBLL = new EmployeeBLL();

        /// <summary>
        /// 构造方法
        /// </summary>
        public ReportCardList()
        {
            // Builds the controls and wires their events; the data is filled later, in
            // ReportList_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the English default headers of the employee grid with strings from the crm
        /// resource manager.
        /// </summary>
        public override void LoadText()
        {
            this.gColPin.Caption = this.crm.GetString("colPIN");
            this.gColName.Caption = this.crm.GetString("colNAME");
        }

        /// <summary>
        /// Creates one card per payroll template, then places the cards in panContent in rows of
        /// seven. The normal image is looked up by the title with spaces turned into underscores,
        /// and the active image by the same key plus "_b".
        /// </summary>
        private void LoadCards()
        {
            List<ReportTemplate> payrollTemps = this.reportTemplateBLL.GetPayrollReports();
            foreach (ReportTemplate temp in payrollTemps)
            {
                CardEntity entity = new CardEntity
                {
                    reportTemplate = temp,
                    ActiveImage = ResourceExtend.GetImage(temp.Title.Replace(' ', '_') + "_b"),
                    NormalImage = ResourceExtend.GetImage(temp.Title.Replace(' ', '_')),
                    TopRightIconVisiblity = false,
                    TopRightIconImage = null,
                };
                payrollCardList.Add(new ReportCard(entity));
            }

            // x moves right by each card's width plus 7 px. After every seventh card (i = 6, 13,
            // …) x returns to 0 and y drops by that card's height plus 6 px, so the eighth card
            // starts the second row.
            int x = 0, y = 0;
            for (int i = 0; i < payrollCardList.Count; i++)
            {
                Control control = payrollCardList[i];
                control.Parent = this.panContent;
                control.Location = new Point(x, y);

                // Only the view event leads to further work; it goes through ViewReport to
                // ViewPayrollReport.
                payrollCardList[i].ViewReport += new ReportCard.ViewReportEvent(ViewReport);
                payrollCardList[i].PopForm += new ReportCard.PopFormEvent(ReportCardList_PopForm);
                payrollCardList[i].OnUpdate += new ReportCard.UpdateEntityEvent(ReportCardList_OnUpdate);

                x += control.Width + 7;
                if ((i + 1) % 7 == 0)
                {
                    x = 0;
                    y += control.Height + 6;
                }
            }
        }

        void ReportCardList_OnUpdate(CardEntity entity)
        {
            
        }


        #region 界面操作
        /// <summary>
        /// A new year can have a different week count, so the week list is rebuilt for it.
        /// </summary>
        private void numWeeklyYear_ValueChanged(object sender, EventArgs e)
        {
            LoadWeeks((int)numWeeklyYear.Value);
            
        }

        /// <summary>
        /// Rebuilds the two-week period list whenever the year changes.
        /// </summary>
        private void numBeWeeklyYear_ValueChanged(object sender, EventArgs e)
        {
            LoadBeWeeks((int)numBeWeeklyYear.Value);
        }

        /// <summary>
        /// The week count is the week number PeriodHelper gives for December 31 under the invariant
        /// culture. The keys run 1..weeks and are stored as byte, which is wide enough for any week
        /// count.
        /// </summary>
        private void LoadWeeks(int year)
        {
            int weeks = PeriodHelper.GetWeekOfYear(new DateTime(year, 12, 31), System.Globalization.CultureInfo.InvariantCulture);
            List<KeyValuePair<byte, string>> resultWeek = new List<KeyValuePair<byte, string>>();
            for (int i = 1; i <= weeks; i++)
            {
                resultWeek.Add(new KeyValuePair<byte, string>((byte)i, i.ToString()));
            }
            
            comWeekly.DisplayMember = "Value";
            comWeekly.ValueMember = "Key";
            comWeekly.DataSource = resultWeek;
        }

        /// <summary>
        /// Builds entries "i-&gt;i+1" for every week but the last, then one final entry that joins
        /// the year's last week to the start of the next year.
        /// </summary>
        private void LoadBeWeeks(int year)
        {
            int weeks = PeriodHelper.GetWeekOfYear(new DateTime(year, 12, 31), System.Globalization.CultureInfo.InvariantCulture);
            List<KeyValuePair<byte, string>> resultWeek = new List<KeyValuePair<byte, string>>();
            for (int i = 1; i < weeks; i++)
            {
                resultWeek.Add(new KeyValuePair<byte, string>((byte)i, i + "->" + (i + 1)));
            }
            // If January 1 of the next year falls on the invariant culture's first day of week,
            // the last week pairs with next year's week 1 ("53->1"). Otherwise the last week
            // shares its days with next year's week 1, so the label reads "53(1)->2".
            if (new DateTime(year, 12, 31).AddDays(1).DayOfWeek == System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.FirstDayOfWeek)
            {
                resultWeek.Add(new KeyValuePair<byte, string>((byte)(weeks), weeks + "->" + 1));
            }
            else
            {
                resultWeek.Add(new KeyValuePair<byte, string>((byte)(weeks), weeks + "(1)->" + 2));
            }
            

            // The keys are week numbers; GetPayrollTemplateValue reads them back as the period.
            this.comBeweekly.DisplayMember = "Value";
            this.comBeweekly.ValueMember = "Key";
            this.comBeweekly.DataSource = resultWeek;
        }

        /// <summary>
        /// 初始化半月薪周期 
        /// </summary>
        private void LoadSemiMonths()
        {
            // Each month gives two keys: 2i-1 for the first half ("A") and 2i for the second
            // ("B"), so March gives 5 and 6. CallBack turns a key back into its month with
            // (period+1)/2, so both 5 and 6 give 3. The year 2000 is used only to format the month
            // abbreviation in the current UI culture.
            List<KeyValuePair<byte, string>> result = new List<KeyValuePair<byte, string>>();
            for (int i = 1; i <= 12; i++)
            {
                result.Add(new KeyValuePair<byte, string>((byte)(2 * i - 1), new DateTime(2000, i, 1).ToString("MMM", System.Threading.Thread.CurrentThread.CurrentUICulture) + " A"));
                result.Add(new KeyValuePair<byte, string>((byte)(2 * i), new DateTime(2000, i, 1).ToString("MMM", System.Threading.Thread.CurrentThread.CurrentUICulture) + " B"));
            }

            this.comSemimonthly.DisplayMember = "Value";
            this.comSemimonthly.ValueMember = "Key";
            this.comSemimonthly.DataSource = result;
        }

        /// <summary>
        /// 初始化月薪周期
        /// </summary>
        private void LoadMonths()
        {
            // The keys 1..12 are month numbers, which CallBack uses directly as the month.
            List<KeyValuePair<byte, string>> result = new List<KeyValuePair<byte, string>>();

            for (int i = 1; i <= 12; i++)
            {
                result.Add(new KeyValuePair<byte, string>((byte)i, new DateTime(2000, i, 1).ToString("MMM", System.Threading.Thread.CurrentThread.CurrentUICulture)));
            }

            this.comMonthly.DisplayMember = "Value";
            this.comMonthly.ValueMember = "Key";
            this.comMonthly.DataSource = result;
            // Preselects the current month; index 0 is January, so the index is Month - 1.
            this.comMonthly.SelectedIndex = System.DateTime.Now.Month - 1;
        }

        /// <summary>
        /// The keys are CalculateType values cast to int; LoadEmployees and GetPayrollTemplateValue
        /// cast them back. Items.Clear removes the placeholder entries before the list is bound.
        /// </summary>
        private void LoadEmpGroup()
        {
            this.comEmpGroup.Items.Clear();
            List<KeyValuePair<int, string>> result = new List<KeyValuePair<int, string>>();
            result.Add(new KeyValuePair<int, string>((int)CalculateType.Hourly, this.crm.GetString("Hourly")));
            result.Add(new KeyValuePair<int, string>((int)CalculateType.Weekly, this.crm.GetString("Weekly")));
            result.Add(new KeyValuePair<int, string>((int)CalculateType.BeWeekly, this.crm.GetString("Beweekly")));
            result.Add(new KeyValuePair<int, string>((int)CalculateType.SemiMonthly, this.crm.GetString("Semimonthly")));
            result.Add(new KeyValuePair<int, string>((int)CalculateType.Monthly, this.crm.GetString("Monthly")));

            this.comEmpGroup.ValueMember = "Key";
            this.comEmpGroup.DisplayMember = "Value";
            this.comEmpGroup.DataSource = result;
            // Preselects the last entry, Monthly. Moving the selection raises
            // SelectedValueChanged, which shows the monthly panel and loads the employees.
            this.comEmpGroup.SelectedIndex = result.Count - 1;
        }

        /// <summary>
        /// The effective salary setting of each salaried employee, keyed by emp_pin. LoadRule fills
        /// it and CallBack reads it to find each employee's period start day.
        /// </summary>
        private Dictionary<string, SalarySetting> dicSalarySetting;

        /// <summary>
        /// The local departs and dicDSalarySetting shadow the fields of the same names, so this
        /// method reloads both itself and leaves the fields unchanged. The map is cleared and
        /// reused if it already exists.
        /// </summary>
        private void LoadRule()
        {
            List<Employee> emps = this.empBLL.GetSalaryEmployees();
            List<Department> departs = new DepartmentBLL().GetAllDepartment();
            SalarySettingBLL ssBll = new SalarySettingBLL();
            Dictionary<int, SalarySetting> dicDSalarySetting = ssBll.GetAllDepartmentSalarySettings(departs);
            List<SalarySetting> allESalarySetting = ssBll.GetAllEmployeesSalarySettings();
            if (dicSalarySetting != null)
            {
                this.dicSalarySetting.Clear();
            }
            else
            {
                this.dicSalarySetting = new Dictionary<string, SalarySetting>();
            }

            emps.ForEach(itemEmp =>
                {
                    //由于Employee.department 是单件的，当员工不属于任何部门，exception
                    itemEmp.department = departs.Find(dep => itemEmp.department != null && dep.id == itemEmp.department.id);

                    // An employee's own setting (forDepartment false, same pin) takes priority
                    // over any department setting.
                    SalarySetting eSet = allESalarySetting.Find(setting => !setting.forDepartment && setting.ePin== itemEmp.emp_pin);
                    if (eSet != null)
                    {
                        // Dictionary.Add throws if the same emp_pin appears twice in the employee
                        // list.
                        this.dicSalarySetting.Add(itemEmp.emp_pin, eSet);
                    }
                    else
                    {
                        // Without a personal setting, the first setting inherited through the
                        // employee's department is used.
                        var dSets = ssBll.GetInheritedSalarySetting(dicDSalarySetting, departs, itemEmp);
                        this.dicSalarySetting.Add(itemEmp.emp_pin, dSets[0]);
                    }
                });
        }

        /// <summary>
        /// 初始化界面信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportList_Load(object sender, EventArgs e)
        {
            //设置公众控体的字串资源
            this.LoadText();

            #region 初始化日期控件
            // Both date editors show, edit and mask dates with the same application-wide format
            // string.
            this.dEditTo.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            this.dEditTo.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
            this.dEditTo.Properties.EditMask = GlobaVaribles.DateFormatStr;
            this.dEditFrom.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            this.dEditFrom.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
            this.dEditFrom.Properties.EditMask = GlobaVaribles.DateFormatStr;
            #endregion

            //初始化报表
            this.LoadCards();

            // Departments and their settings must be set before LoadEmpGroup, because its
            // selection change runs LoadEmployees, which reads both fields.
            this.departs = new DepartmentBLL().GetAllDepartment();
            this.dicDSalarySetting = new SalarySettingBLL().GetAllDepartmentSalarySettings(departs);

            this.LoadEmpGroup();
            this.LoadRule();
            // Both hourly date pickers start on today.
            this.dEditFrom.DateTime = DateTime.Now;
            this.dEditTo.DateTime = DateTime.Now;
            // The spinners start at 2000. Moving them to the current year raises ValueChanged,
            // which fills the weekly and two-week lists for that year.
            this.numWeeklyYear.Value = DateTime.Now.Year;
            this.numBeWeeklyYear.Value = DateTime.Now.Year;
            this.numMonthlyYear.Value = DateTime.Now.Year;
            this.numSemiMonthlyYear.Value = DateTime.Now.Year;

            this.LoadSemiMonths();
            this.LoadMonths();
            
        }

        /// <summary>
        /// 计算label的长度
        /// </summary>
        /// <param name="caption"></param>
        /// <returns></returns>
        private int CountLabelWidth(string caption)
        {
            // Measures the caption in Verdana 9 pt and adds 10 px of padding, rounding the width
            // down first. For example, a measured 52.6 px returns 62.
            Label lab = new Label();
            SizeF size = lab.CreateGraphics().MeasureString(caption, new Font("Verdana", 9));
            int width = (int)Math.Floor(size.Width) + 0xa;
            return width;
        }

        /// <summary>
        /// 设置进度条长度
        /// </summary>
        /// <param name="max"></param>
        private void SetProgressBarMax(int max)
        {
            // Reports call this through a delegate before they start, so the bar's range matches
            // their number of steps and it restarts from 0.
            this.progressBarReport.Properties.Maximum = max;
            this.progressBarReport.Position = 0;
            this.progressBarReport.Refresh();
        }

        /// <summary>
        /// 进度条步增
        /// </summary>
        private void Increment()
        {
            // Work runs synchronously on the UI thread, so Refresh repaints the bar after each
            // step instead of waiting for the whole report.
            this.progressBarReport.Increment(1);
            this.progressBarReport.Refresh();
        }

        /// <summary>
        /// Hourly shows the wage employees. Every other group shows the salaried employees whose
        /// effective salary mode matches the selected group.
        /// </summary>
        private void LoadEmployees()
        {
            this.gColPin.FieldName = "emp_pin";
            this.gColName.FieldName = "emp_Name";

            List<Employee> emps = null;
            // While the combo is being bound, SelectedValue may not yet be an int. In that case
            // emps stays null and the grid is left empty.
            if (this.comEmpGroup.SelectedValue is int)
            {
                switch ((CalculateType)(int)this.comEmpGroup.SelectedValue)
                {
                    case CalculateType.Hourly:
                        emps = this.empBLL.GetWageEmployees();
                        break;
                    case CalculateType.Weekly:
                    case CalculateType.BeWeekly:
                    case CalculateType.SemiMonthly:
                    case CalculateType.Monthly:
                        // Salary settings are fetched again on each call here, not taken from
                        // dicSalarySetting.
                        var allEmps = this.empBLL.GetSalaryEmployees();
                        emps = new List<Employee>();
                        if (allEmps != null && allEmps.Count > 0)
                        {
                            var empSalarySettings = new SalarySettingBLL().GetAllEmployeesSalarySettings();
                            allEmps.ForEach(tmpEmp =>
                            {
                                //由于Employee.department 是单件的，当员工不属于任何部门，exception
                                tmpEmp.department = departs.Find(tmpD => tmpEmp.department != null && tmpD.id == tmpEmp.department.id);
                                List<SalarySetting> empSals = empSalarySettings.FindAll(tmpSal => !tmpSal.forDepartment && tmpSal.ePin == tmpEmp.emp_pin);
                                // With no personal setting, the employee's department chain
                                // supplies the settings.
                                if (empSals == null || empSals.Count == 0)
                                {
                                    empSals = new SalarySettingBLL().GetInheritedSalarySetting(dicDSalarySetting, departs, tmpEmp);
                                }

                                // salaryMode is zero-based while the CalculateType values are
                                // offset by one. For example, salaryMode 2 matches only the group
                                // whose value is 3.
                                if (empSals[0].salaryMode + 1 == (int)this.comEmpGroup.SelectedValue)
                                {
                                    emps.Add(tmpEmp);
                                }
                            });
                        }
                        break;
                }
            }

            this.gControlEmps.DataSource = emps;
        }

        /// <summary>
        /// Shows only the panel for the selected group, docked right inside panPayPerionds, and
        /// hides the other four. It then reloads the employee grid.
        /// </summary>
        private void comEmpGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.comEmpGroup.SelectedValue is int)
            {
                switch ((CalculateType)(int)this.comEmpGroup.SelectedValue)
                {
                    case CalculateType.Hourly:
                        this.panHourly.Visible = true;
                        this.panHourly.Dock = DockStyle.Right;
                        this.panWeekly.Visible = false;
                        this.panBeweekly.Visible = false;
                        this.panMonthly.Visible = false;
                        this.panSemimonthly.Visible = false;
                        break;
                    case CalculateType.Weekly:
                        this.panWeekly.Visible = true;
                        this.panWeekly.Dock = DockStyle.Right;
                        this.panHourly.Visible = false;
                        this.panBeweekly.Visible = false;
                        this.panMonthly.Visible = false;
                        this.panSemimonthly.Visible = false;
                        break;
                    case CalculateType.BeWeekly:
                        this.panBeweekly.Visible = true;
                        this.panBeweekly.Dock = DockStyle.Right;
                        this.panWeekly.Visible = false;
                        this.panHourly.Visible = false;
                        this.panMonthly.Visible = false;
                        this.panSemimonthly.Visible = false;
                        break;
                    case CalculateType.SemiMonthly:
                        this.panSemimonthly.Visible = true;
                        this.panSemimonthly.Dock = DockStyle.Right;
                        this.panWeekly.Visible = false;
                        this.panBeweekly.Visible = false;
                        this.panMonthly.Visible = false;
                        this.panHourly.Visible = false;
                        break;
                    case CalculateType.Monthly:
                        this.panMonthly.Visible = true;
                        this.panMonthly.Dock = DockStyle.Right;
                        this.panWeekly.Visible = false;
                        this.panBeweekly.Visible = false;
                        this.panHourly.Visible = false;
                        this.panSemimonthly.Visible = false;
                        break;
                }
            }
            this.LoadEmployees();
        }

        /// <summary>
        /// Closes the employee picker once the grid loses focus.
        /// </summary>
        private void gControlEmps_Leave(object sender, EventArgs e)
        {
            this.panEmployees.Visible = false;
        }

        /// <summary>
        /// Focuses the grid view so that its later loss of focus closes the picker again.
        /// </summary>
        private void btnSelectReportEmp_Click(object sender, EventArgs e)
        {
            panEmployees.Visible = true;
            this.gViewEmps.Focus();
        }

        /// <summary>
        /// 获取选中的人员列表
        /// </summary>
        /// <returns></returns>
        private List<Entities.HR.Employee> GetSelectedEmployees()
        {
            // Rows are read as view row handles, which follow the grid's display order.
            // GetDataSourceRowIndex maps each one back to its position in the bound list. With no
            // rows checked, the result is an empty list.
            int[] selectedRows = this.gViewEmps.GetSelectedRows();
            List<Entities.HR.Employee> result = new List<Entities.HR.Employee>();
            if (selectedRows != null)
            {
                foreach (int row in selectedRows)
                {
                    result.Add((this.gControlEmps.DataSource as List<Entities.HR.Employee>)[this.gViewEmps.GetDataSourceRowIndex(row)]);
                }
            }
            return result;
        }

        /// <summary>
        /// Shows the chosen week's first and last day as yy/MM/dd, using the same PeriodHelper call
        /// as CallBack.
        /// </summary>
        private void comWeekly_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.comWeekly.SelectedValue != null)
            {
                Tuple<DateTime, DateTime> dates = PeriodHelper.GetFirstEndDayOfWeek((int)numWeeklyYear.Value, Convert.ToInt32(this.comWeekly.SelectedValue), System.Globalization.CultureInfo.InvariantCulture);
                labWeeklyYear.Text = dates.Item1.ToString("yy/MM/dd") + "-" + dates.Item2.ToString("yy/MM/dd");
            }
        }

        private void comBeweekly_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.comBeweekly.SelectedValue != null)
            {
                // The range spans 14 days from the chosen week's start, so a start of 24/01/07 is
                // shown as 24/01/07-24/01/20.
                Tuple<DateTime, DateTime> dates = PeriodHelper.GetFirstEndDayOfWeek((int)numBeWeeklyYear.Value, Convert.ToInt32(this.comBeweekly.SelectedValue), System.Globalization.CultureInfo.InvariantCulture);
                labBeWeeklyYear.Text = dates.Item1.ToString("yy/MM/dd") + "-" + dates.Item1.AddDays(13).ToString("yy/MM/dd");
            }
        }

        /// <summary>
        /// Clicking the background of a layout panel asks for focus on that panel.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            this.panTopFilter.Focus();
        }

        private void panel3_Click(object sender, EventArgs e)
        {
            this.panBottom.Focus();
        }

        private void panel6_Click(object sender, EventArgs e)
        {
            this.panContent.Focus();
        }

        private void panel4_Click(object sender, EventArgs e)
        {
            this.panProgress.Focus();
        }
        #endregion

        private void ReportCardList_PopForm(CardEntity entity)
        {
            
        }

        /// <summary>
        /// Bridges a card's view event to the report viewer, using the card's template.
        /// </summary>
        private void ViewReport(CardEntity entity)
        {
            ViewPayrollReport(entity.reportTemplate);
        }

        /// <summary>
        /// Captures the current filters, finds the report type whose enum name matches the
        /// template's ReportID, fetches the data, checks it, and opens a print preview.
        /// </summary>
        private void ViewPayrollReport(ReportTemplate reportTemplate)
        {
            PayrollReportTemplateEntity reportTemplateEntity = this.GetPayrollTemplateValue();

            List<ReportTypeInfo> infos = ReportTypeInfo.GetPayrollReportTypeInfos(this.crm);
            ReportTypeEnum reportType;
            bool exists = false;
            // The parse ignores case. A ReportID that does not parse, or that has no matching
            // report info, leaves exists false and nothing is shown.
            if(Enum.TryParse(reportTemplate.ReportID, true, out reportType))
            {
                exists = infos.Any(P=>P.reportType==reportType);
            }
            if (exists)
            {
                 ReportTypeInfo info = infos.First(P => P.reportType == reportType);
                this.progressBarReport.Visible = true;
                // The report drives the progress bar through these two delegates while it gathers
                // data.
                info.DispalyReport.setMaxValue = new PopMessage.SetProgressBarMaxValue(SetProgressBarMax);
                info.DispalyReport.increment = new PopMessage.ProgressBarIncrement(Increment);
                dynamic reportData;
                // PayReport also needs the period type and CallBack to get per-employee date
                // ranges. The combo's int value is cast to PeriodType.
                if (info.DispalyReport is PayReport)
                {
                    reportData = (info.DispalyReport as PayReport).GetReportData(reportTemplateEntity, (PeriodType)this.comEmpGroup.SelectedValue, CallBack);
                }
                else
                {
                    reportData = info.DispalyReport.GetReportData(reportTemplateEntity);
                }

                // A null result, an empty DataTable, or an empty collection each hides the bar and
                // shows the localized no-data message.
                if (reportData == null)
                {
                    this.progressBarReport.Visible = false;
                    XtraMessageBoxHelper.Error(Language.Language.GetLanguageRes().GetString("PromptNoData"));
                    return;
                }
                if (reportData is DataTable)
                {
                    if (((DataTable)reportData).Rows.Count <= 0)
                    {
                        this.progressBarReport.Visible = false;
                        XtraMessageBoxHelper.Error(Language.Language.GetLanguageRes().GetString("PromptNoData"));
                        return;
                    }
                }
                else
                {
                    // Any result that is not a DataTable is read as an ICollection for its count.
                    if (((ICollection)reportData).Count <= 0)
                    {
                        this.progressBarReport.Visible = false;
                        XtraMessageBoxHelper.Error(Language.Language.GetLanguageRes().GetString("PromptNoData"));
                        return;
                    }
                }

                // The report's title is the resource string keyed by ReportID.
                info.DispalyReport.InitReport(reportData, null);
                info.DispalyReport.PageTitle.Text = this.crm.GetString(reportTemplate.ReportID);
                info.DispalyReport.DataSource = reportData;

                // Excel exports write cell values as text.
                info.DispalyReport.ExportOptions.Xls.TextExportMode = TextExportMode.Text;
                info.DispalyReport.ExportOptions.Xlsx.TextExportMode = TextExportMode.Text;

                // The bar is hidden before the modal preview opens. Errors raised by the preview
                // are shown as a message box instead of escaping the handler.
                ReportPrintTool tool = new ReportPrintTool(info.DispalyReport);
                this.progressBarReport.Visible = false;
                try
                {
                    tool.ShowPreviewDialog();
                }
                catch (Exception ex)
                {
                    XtraMessageBoxHelper.Error(ex.Message);
                }
            }
            
        }


        /// <summary>
        /// The report calls this for each employee with an object that exposes emp, tem and type.
        /// tem is given this employee's date range for the requested period. It returns early,
        /// leaving tem as given, for employees not paid by salary, without a mapped setting, or
        /// whose setting does not enable that period type.
        /// </summary>
        private void CallBack(object o, EventArgs e)
        {
            Employee emp = ((dynamic)o).emp;
            PayrollReportTemplateEntity tem = ((dynamic)o).tem;
            int year = tem.year;
            int period = tem.period;
            var caType = (PeriodType)((dynamic)o).type;

            switch (caType)
            {
                case PeriodType.Weekly:
                    {
                        if (emp.emp_operationmode != (int)OperationMode.Salary)
                        {
                            return;
                        }
                        if (!this.dicSalarySetting.ContainsKey(emp.emp_pin))
                        {
                            return;
                        }
                        SalarySetting set = this.dicSalarySetting[emp.emp_pin];
                        if (!set.isWeekly)
                        {
                            return;
                        }
                        // The offset (w_StartFrom + 7 - dow) % 7 moves to the first day on or
                        // after the week start whose DayOfWeek equals w_StartFrom. For example, a
                        // Sunday start (0) with w_StartFrom 1 gives +1 (Monday); a Wednesday start
                        // (3) gives +5, the next Monday. ToDate adds 6 days.
                        Tuple<DateTime, DateTime> dates = PeriodHelper.GetFirstEndDayOfWeek(year, period, System.Globalization.CultureInfo.InvariantCulture);
                        //按规则，一周中最大计时周期定义为:第一个周期的结束日期和下一个周期的开始日期,拆分为: d + 7 = ((7- d_DayOfWeek) - startFrom) ....A
                        //小于4.21，没有最大周期；所以最小周期为D，刚好衔接第一个周期的D+1到D+6也就知道下一个周期的开始日期;
                        //因此调整为：d=((d + 7) - ((7- d_DayOfWeek) - startFrom)) % 7 ,
                        //再由（A）可知 --> d = (7 + startFrom + d_DayOfWeek) % 7
                        tem.FromDate = dates.Item1.AddDays(((set.w_StartFrom + (7 - (int)dates.Item1.DayOfWeek)) % 7));
                        tem.ToDate = tem.FromDate.Value.AddDays(6);
                        break;
                    }
                case PeriodType.BeWeekly:
                    {
                        if (emp.emp_operationmode != (int)OperationMode.Salary)
                        {
                            return;
                        }
                        if (!this.dicSalarySetting.ContainsKey(emp.emp_pin))
                        {
                            return;
                        }
                        // Same offset rule as the weekly case, but from b_StartFrom and spanning
                        // 14 days (+13).
                        SalarySetting set = this.dicSalarySetting[emp.emp_pin];
                        if (!set.isBeweekly)
                        {
                            return;
                        }
                        Tuple<DateTime, DateTime> dates = PeriodHelper.GetFirstEndDayOfWeek(year, period, System.Globalization.CultureInfo.InvariantCulture);
                        //同理参看上面 
                        tem.FromDate = dates.Item1.AddDays(((set.b_StartFrom + (7 - (int)dates.Item1.DayOfWeek)) % 7));
                        tem.ToDate = tem.FromDate.Value.AddDays(13);
                        break;
                    }
                case PeriodType.SemiMonthly:
                    {
                        if (emp.emp_operationmode != (int)OperationMode.Salary)
                        {
                            return;
                        }
                        if (!this.dicSalarySetting.ContainsKey(emp.emp_pin))
                        {
                            return;
                        }
                        SalarySetting set = this.dicSalarySetting[emp.emp_pin];
                        if (!set.isSemimonthly)
                        {
                            return;
                        }
                        // Only keys 1..24 from LoadSemiMonths are valid; odd keys are the first
                        // half of a month and even keys the second.
                        if (period > 24)
                        {
                            return;
                        }
                        int month = (period + 1) / 2;//取真实的月份
                        if (period % 2 == 1)
                        {
                            // First half: from day s_StartFrom_First to one second before day
                            // s_StartFrom_Second. With 1 and 16 in March, the range is 03/01 00:00
                            // to 03/15 23:59:59.
                            tem.FromDate = new DateTime(year, month, set.s_StartFrom_First);
                            // When the second start day exceeds the month's length, the end is one
                            // second before the last day's midnight. For February 2023 with day
                            // 30, that is 02/27 23:59:59.
                            if (set.s_StartFrom_Second > DateTime.DaysInMonth(year, month))
                            {
                                tem.ToDate = new DateTime(year, month, DateTime.DaysInMonth(year, month));//月底最后一天
                                tem.ToDate = tem.ToDate.Value.AddSeconds(-1);
                            }
                            else
                            {
                                tem.ToDate = new DateTime(year, month, set.s_StartFrom_Second).AddSeconds(-1);
                            }
                        }
                        else
                        {
                            // Second half: ends one second before day s_StartFrom_First of the
                            // next month, and starts on day s_StartFrom_Second, or on the month's
                            // last day if that day does not exist. With 1 and 16 in March, this
                            // gives 03/16 to 03/31 23:59:59.
                            tem.ToDate = new DateTime(year, month, set.s_StartFrom_First).AddMonths(1).AddSeconds(-1);
                            if (set.s_StartFrom_Second > DateTime.DaysInMonth(year, month))
                            {
                                tem.FromDate = new DateTime(year, month, DateTime.DaysInMonth(year, month));//月底最后一天
                            }
                            else
                            {
                                tem.FromDate = new DateTime(year, month, set.s_StartFrom_Second);
                            }
                        }

                        break;
                    }
                case PeriodType.Monthly: //当此员工周期类型为月薪时
                    {
                        if (emp.emp_operationmode != (int)OperationMode.Salary)
                        {
                            return;
                        }
                        if (!this.dicSalarySetting.ContainsKey(emp.emp_pin))
                        {
                            return;
                        }
                        SalarySetting set = this.dicSalarySetting[emp.emp_pin];
                        if (!set.isMonthly)
                        {
                            return;
                        }

                        // period is a month number 1..12 here.
                        if (period > 12)
                        {
                            return;
                        }
                        // The start day does not exist in this month, so the period starts on the
                        // first day of the next month. It ends one second before day m_StartFrom
                        // of that next month, or at 23:59:59 of its last day. For example,
                        // m_StartFrom 31 with April gives May 1 to May 30 23:59:59.
                        if (set.m_StartFrom > DateTime.DaysInMonth(year, period))
                        {
                            tem.FromDate = new DateTime(year, period, DateTime.DaysInMonth(year, period));//要取正确的开始时间，需要加一天
                            tem.FromDate = tem.FromDate.Value.AddDays(1);
                            if (set.m_StartFrom > DateTime.DaysInMonth(tem.FromDate.Value.Year, tem.FromDate.Value.Month))
                            {
                                tem.ToDate = new DateTime(tem.FromDate.Value.Year, tem.FromDate.Value.Month, DateTime.DaysInMonth(tem.FromDate.Value.Year, tem.FromDate.Value.Month));
                                tem.ToDate = tem.ToDate.Value.AddDays(1).AddSeconds(-1);
                            }
                            else
                            {
                                tem.ToDate = new DateTime(tem.FromDate.Value.Year, tem.FromDate.Value.Month, set.m_StartFrom).AddSeconds(-1);
                            }
                        }
                        else
                        {
                            // From day m_StartFrom, the end is first set to one month plus one
                            // day, less one second. If day m_StartFrom exists in the end's month,
                            // the end moves to one second before that day. For example, day 1 in
                            // March gives Mar 1 to Mar 31 23:59:59. Day 31 in January of 2023
                            // keeps Feb 28 23:59:59, because February has no day 31.
                            tem.FromDate = new DateTime(year, period, set.m_StartFrom);
                            tem.ToDate = tem.FromDate.Value.AddMonths(1).AddDays(1).AddSeconds(-1);
                            if (set.m_StartFrom <= DateTime.DaysInMonth(tem.ToDate.Value.Year, tem.ToDate.Value.Month))
                            {
                                tem.ToDate = new DateTime(tem.ToDate.Value.Year, tem.ToDate.Value.Month, set.m_StartFrom);
                                tem.ToDate = tem.ToDate.Value.AddSeconds(-1);
                            }
                        }
                        break;
                    }
            }
            ((dynamic)o).tem = tem;
        }

        /// <summary>
        /// 获取报表相关参数
        /// </summary>
        /// <returns></returns>
        private PayrollReportTemplateEntity GetPayrollTemplateValue()
        {
            // The hourly start and end dates are always copied, reduced to their date part. The
            // year and period come from the panel of the selected group, and both stay 0 for
            // Hourly.
            PayrollReportTemplateEntity entity = new PayrollReportTemplateEntity();
            entity.SelectedEmployeesList = GetSelectedEmployees();
            entity.FromDate = this.dEditFrom.DateTime.Date;
            entity.ToDate = this.dEditTo.DateTime.Date;

            int year = 0;
            int period = 0;

            switch ((CalculateType)this.comEmpGroup.SelectedValue)
            {
                case CalculateType.Weekly:
                    year = (int)numWeeklyYear.Value;
                    period = Convert.ToInt32(comWeekly.SelectedValue);
                    break;
                case CalculateType.BeWeekly:
                    year = (int)numBeWeeklyYear.Value;
                    period = Convert.ToInt32(comBeweekly.SelectedValue);
                    break;
                case CalculateType.SemiMonthly:
                    year = (int)numSemiMonthlyYear.Value;
                    period = Convert.ToInt32(comSemimonthly.SelectedValue);
                    break;
                case CalculateType.Monthly:
                    year = (int)numMonthlyYear.Value;
                    period = Convert.ToInt32(comMonthly.SelectedValue);
                    break;
            }
            entity.year = year;
            entity.period = period;
            return entity;
        }

        /// <summary>
        /// Disposes the container of owned components before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter bar, the five stacked pay-period panels, the card area with its
        /// progress bar, and the hidden employee picker. The combo placeholder items are replaced
        /// when the lists are bound at load, and the year spinners allow 2000 to 4000.
        /// </summary>
        private void InitializeComponent()
        {
            this.panTopFilter = new System.Windows.Forms.Panel();
            this.btnSelectReportEmp = new BelviFen.LorriNo.SimpleButton2();
            this.panPayPerionds = new System.Windows.Forms.Panel();
            this.labPayPeriod = new System.Windows.Forms.Label();
            this.panHourly = new System.Windows.Forms.Panel();
            this.labEndDate = new System.Windows.Forms.Label();
            this.dEditTo = new DevExpress.XtraEditors.DateEdit();
            this.labStartDate = new System.Windows.Forms.Label();
            this.dEditFrom = new DevExpress.XtraEditors.DateEdit();
            this.panWeekly = new System.Windows.Forms.Panel();
            this.labWeeklyYear = new System.Windows.Forms.Label();
            this.comWeekly = new System.Windows.Forms.ComboBox();
            this.numWeeklyYear = new System.Windows.Forms.NumericUpDown();
            this.panBeweekly = new System.Windows.Forms.Panel();
            this.comBeweekly = new System.Windows.Forms.ComboBox();
            this.labBeWeeklyYear = new System.Windows.Forms.Label();
            this.numBeWeeklyYear = new System.Windows.Forms.NumericUpDown();
            this.panSemimonthly = new System.Windows.Forms.Panel();
            this.labSemiMonthly = new System.Windows.Forms.Label();
            this.comSemimonthly = new System.Windows.Forms.ComboBox();
            this.numSemiMonthlyYear = new System.Windows.Forms.NumericUpDown();
            this.panMonthly = new System.Windows.Forms.Panel();
            this.labMonthly = new System.Windows.Forms.Label();
            this.numMonthlyYear = new System.Windows.Forms.NumericUpDown();
            this.comMonthly = new System.Windows.Forms.ComboBox();
            this.labEmpGroup = new System.Windows.Forms.Label();
            this.comEmpGroup = new System.Windows.Forms.ComboBox();
            this.panBottom = new System.Windows.Forms.Panel();
            this.panMiddleLine = new System.Windows.Forms.Panel();
            this.panContent = new System.Windows.Forms.Panel();
            this.panProgress = new System.Windows.Forms.Panel();
            this.progressBarReport = new DevExpress.XtraEditors.ProgressBarControl();
            this.panEmployees = new System.Windows.Forms.Panel();
            this.gControlEmps = new DevExpress.XtraGrid.GridControl();
            this.gViewEmps = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gColPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panTopFilter.SuspendLayout();
            this.panPayPerionds.SuspendLayout();
            this.panHourly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dEditTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditFrom.Properties)).BeginInit();
            this.panWeekly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWeeklyYear)).BeginInit();
            this.panBeweekly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBeWeeklyYear)).BeginInit();
            this.panSemimonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSemiMonthlyYear)).BeginInit();
            this.panMonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMonthlyYear)).BeginInit();
            this.panBottom.SuspendLayout();
            this.panProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarReport.Properties)).BeginInit();
            this.panEmployees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gControlEmps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gViewEmps)).BeginInit();
            this.SuspendLayout();
            // 
            // panTopFilter
            // 
            this.panTopFilter.BackColor = System.Drawing.Color.Transparent;
            this.panTopFilter.Controls.Add(this.btnSelectReportEmp);
            this.panTopFilter.Controls.Add(this.panPayPerionds);
            this.panTopFilter.Controls.Add(this.labEmpGroup);
            this.panTopFilter.Controls.Add(this.comEmpGroup);
            this.panTopFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopFilter.Location = new System.Drawing.Point(0, 0);
            this.panTopFilter.Name = "panTopFilter";
            this.panTopFilter.Size = new System.Drawing.Size(956, 55);
            this.panTopFilter.TabIndex = 5;
            this.panTopFilter.Click += new System.EventHandler(this.panel2_Click);
            // 
            // btnSelectReportEmp
            // 
            this.btnSelectReportEmp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectReportEmp.Appearance.Options.UseBackColor = true;
            this.btnSelectReportEmp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSelectReportEmp.Location = new System.Drawing.Point(726, 6);
            this.btnSelectReportEmp.Name = "btnSelectReportEmp";
            this.btnSelectReportEmp.Size = new System.Drawing.Size(105, 30);
            this.btnSelectReportEmp.TabIndex = 4;
            this.btnSelectReportEmp.Click += new System.EventHandler(this.btnSelectReportEmp_Click);
            // 
            // panPayPerionds
            // 
            this.panPayPerionds.Controls.Add(this.labPayPeriod);
            this.panPayPerionds.Controls.Add(this.panHourly);
            this.panPayPerionds.Controls.Add(this.panWeekly);
            this.panPayPerionds.Controls.Add(this.panBeweekly);
            this.panPayPerionds.Controls.Add(this.panSemimonthly);
            this.panPayPerionds.Controls.Add(this.panMonthly);
            this.panPayPerionds.Location = new System.Drawing.Point(236, 0);
            this.panPayPerionds.Name = "panPayPerionds";
            this.panPayPerionds.Size = new System.Drawing.Size(484, 40);
            this.panPayPerionds.TabIndex = 2;
            // 
            // labPayPeriod
            // 
            this.labPayPeriod.Location = new System.Drawing.Point(3, 11);
            this.labPayPeriod.Name = "labPayPeriod";
            this.labPayPeriod.Size = new System.Drawing.Size(125, 14);
            this.labPayPeriod.TabIndex = 0;
            this.labPayPeriod.Text = "Pay Period";
            this.labPayPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panHourly
            // 
            this.panHourly.Controls.Add(this.labEndDate);
            this.panHourly.Controls.Add(this.dEditTo);
            this.panHourly.Controls.Add(this.labStartDate);
            this.panHourly.Controls.Add(this.dEditFrom);
            this.panHourly.Location = new System.Drawing.Point(134, 34);
            this.panHourly.Name = "panHourly";
            this.panHourly.Size = new System.Drawing.Size(350, 40);
            this.panHourly.TabIndex = 3;
            // 
            // labEndDate
            // 
            this.labEndDate.Location = new System.Drawing.Point(170, 11);
            this.labEndDate.Name = "labEndDate";
            this.labEndDate.Size = new System.Drawing.Size(60, 14);
            this.labEndDate.TabIndex = 8;
            this.labEndDate.Text = "End";
            this.labEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dEditTo
            // 
            this.dEditTo.EditValue = null;
            this.dEditTo.Location = new System.Drawing.Point(236, 8);
            this.dEditTo.Name = "dEditTo";
            this.dEditTo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dEditTo.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.dEditTo.Properties.Appearance.Options.UseBackColor = true;
            this.dEditTo.Properties.Appearance.Options.UseBorderColor = true;
            this.dEditTo.Properties.AutoHeight = false;
            this.dEditTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dEditTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dEditTo.Size = new System.Drawing.Size(95, 20);
            this.dEditTo.TabIndex = 7;
            // 
            // labStartDate
            // 
            this.labStartDate.Location = new System.Drawing.Point(3, 11);
            this.labStartDate.Name = "labStartDate";
            this.labStartDate.Size = new System.Drawing.Size(60, 14);
            this.labStartDate.TabIndex = 1;
            this.labStartDate.Text = "Start";
            this.labStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dEditFrom
            // 
            this.dEditFrom.EditValue = null;
            this.dEditFrom.Location = new System.Drawing.Point(69, 8);
            this.dEditFrom.Name = "dEditFrom";
            this.dEditFrom.Properties.AllowFocused = false;
            this.dEditFrom.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dEditFrom.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.dEditFrom.Properties.Appearance.Options.UseBackColor = true;
            this.dEditFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dEditFrom.Properties.AutoHeight = false;
            this.dEditFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dEditFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dEditFrom.Size = new System.Drawing.Size(95, 20);
            this.dEditFrom.TabIndex = 6;
            // 
            // panWeekly
            // 
            this.panWeekly.Controls.Add(this.labWeeklyYear);
            this.panWeekly.Controls.Add(this.comWeekly);
            this.panWeekly.Controls.Add(this.numWeeklyYear);
            this.panWeekly.Location = new System.Drawing.Point(140, 26);
            this.panWeekly.Name = "panWeekly";
            this.panWeekly.Size = new System.Drawing.Size(350, 40);
            this.panWeekly.TabIndex = 5;
            // 
            // labWeeklyYear
            // 
            this.labWeeklyYear.AutoSize = true;
            this.labWeeklyYear.Location = new System.Drawing.Point(170, 8);
            this.labWeeklyYear.Name = "labWeeklyYear";
            this.labWeeklyYear.Size = new System.Drawing.Size(115, 14);
            this.labWeeklyYear.TabIndex = 20;
            this.labWeeklyYear.Text = "00/01/01-00/01/01";
            this.labWeeklyYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comWeekly
            // 
            this.comWeekly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comWeekly.FormattingEnabled = true;
            this.comWeekly.Items.AddRange(new object[] {
            "第一周",
            "第二周",
            "第三周",
            "第四周",
            "……",
            "第五十一周",
            "第五十二周",
            "第五十三周",
            "第五十四周"});
            this.comWeekly.Location = new System.Drawing.Point(70, 8);
            this.comWeekly.Name = "comWeekly";
            this.comWeekly.Size = new System.Drawing.Size(98, 22);
            this.comWeekly.TabIndex = 3;
            this.comWeekly.SelectedValueChanged += new System.EventHandler(this.comWeekly_SelectedValueChanged);
            // 
            // numWeeklyYear
            // 
            this.numWeeklyYear.Location = new System.Drawing.Point(13, 8);
            this.numWeeklyYear.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numWeeklyYear.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numWeeklyYear.Name = "numWeeklyYear";
            this.numWeeklyYear.Size = new System.Drawing.Size(54, 22);
            this.numWeeklyYear.TabIndex = 16;
            this.numWeeklyYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numWeeklyYear.ValueChanged += new System.EventHandler(this.numWeeklyYear_ValueChanged);
            // 
            // panBeweekly
            // 
            this.panBeweekly.Controls.Add(this.comBeweekly);
            this.panBeweekly.Controls.Add(this.labBeWeeklyYear);
            this.panBeweekly.Controls.Add(this.numBeWeeklyYear);
            this.panBeweekly.Location = new System.Drawing.Point(147, 18);
            this.panBeweekly.Name = "panBeweekly";
            this.panBeweekly.Size = new System.Drawing.Size(350, 40);
            this.panBeweekly.TabIndex = 6;
            // 
            // comBeweekly
            // 
            this.comBeweekly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBeweekly.FormattingEnabled = true;
            this.comBeweekly.Items.AddRange(new object[] {
            "第一周",
            "第二周",
            "第三周",
            "第四周",
            "……",
            "第五十一周",
            "第五十二周",
            "第五十三周",
            "第五十四周"});
            this.comBeweekly.Location = new System.Drawing.Point(70, 8);
            this.comBeweekly.Name = "comBeweekly";
            this.comBeweekly.Size = new System.Drawing.Size(98, 22);
            this.comBeweekly.TabIndex = 5;
            this.comBeweekly.SelectedValueChanged += new System.EventHandler(this.comBeweekly_SelectedValueChanged);
            // 
            // labBeWeeklyYear
            // 
            this.labBeWeeklyYear.AutoSize = true;
            this.labBeWeeklyYear.Location = new System.Drawing.Point(170, 8);
            this.labBeWeeklyYear.Name = "labBeWeeklyYear";
            this.labBeWeeklyYear.Size = new System.Drawing.Size(115, 14);
            this.labBeWeeklyYear.TabIndex = 19;
            this.labBeWeeklyYear.Text = "00/01/01-00/01/01";
            this.labBeWeeklyYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numBeWeeklyYear
            // 
            this.numBeWeeklyYear.Location = new System.Drawing.Point(13, 8);
            this.numBeWeeklyYear.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numBeWeeklyYear.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numBeWeeklyYear.Name = "numBeWeeklyYear";
            this.numBeWeeklyYear.Size = new System.Drawing.Size(54, 22);
            this.numBeWeeklyYear.TabIndex = 17;
            this.numBeWeeklyYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numBeWeeklyYear.ValueChanged += new System.EventHandler(this.numBeWeeklyYear_ValueChanged);
            // 
            // panSemimonthly
            // 
            this.panSemimonthly.Controls.Add(this.labSemiMonthly);
            this.panSemimonthly.Controls.Add(this.comSemimonthly);
            this.panSemimonthly.Controls.Add(this.numSemiMonthlyYear);
            this.panSemimonthly.Location = new System.Drawing.Point(157, 10);
            this.panSemimonthly.Name = "panSemimonthly";
            this.panSemimonthly.Size = new System.Drawing.Size(350, 40);
            this.panSemimonthly.TabIndex = 4;
            // 
            // labSemiMonthly
            // 
            this.labSemiMonthly.AutoSize = true;
            this.labSemiMonthly.Location = new System.Drawing.Point(170, 8);
            this.labSemiMonthly.Name = "labSemiMonthly";
            this.labSemiMonthly.Size = new System.Drawing.Size(11, 14);
            this.labSemiMonthly.TabIndex = 21;
            this.labSemiMonthly.Text = " ";
            this.labSemiMonthly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comSemimonthly
            // 
            this.comSemimonthly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSemimonthly.FormattingEnabled = true;
            this.comSemimonthly.Items.AddRange(new object[] {
            "第一周",
            "第二周",
            "第三周",
            "第四周",
            "……",
            "第五十一周",
            "第五十二周",
            "第五十三周",
            "第五十四周"});
            this.comSemimonthly.Location = new System.Drawing.Point(70, 8);
            this.comSemimonthly.Name = "comSemimonthly";
            this.comSemimonthly.Size = new System.Drawing.Size(98, 22);
            this.comSemimonthly.TabIndex = 5;
            // 
            // numSemiMonthlyYear
            // 
            this.numSemiMonthlyYear.Location = new System.Drawing.Point(13, 8);
            this.numSemiMonthlyYear.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numSemiMonthlyYear.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numSemiMonthlyYear.Name = "numSemiMonthlyYear";
            this.numSemiMonthlyYear.Size = new System.Drawing.Size(54, 22);
            this.numSemiMonthlyYear.TabIndex = 18;
            this.numSemiMonthlyYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // panMonthly
            // 
            this.panMonthly.Controls.Add(this.labMonthly);
            this.panMonthly.Controls.Add(this.numMonthlyYear);
            this.panMonthly.Controls.Add(this.comMonthly);
            this.panMonthly.Location = new System.Drawing.Point(168, 3);
            this.panMonthly.Name = "panMonthly";
            this.panMonthly.Size = new System.Drawing.Size(350, 40);
            this.panMonthly.TabIndex = 7;
            // 
            // labMonthly
            // 
            this.labMonthly.AutoSize = true;
            this.labMonthly.Location = new System.Drawing.Point(170, 8);
            this.labMonthly.Name = "labMonthly";
            this.labMonthly.Size = new System.Drawing.Size(11, 14);
            this.labMonthly.TabIndex = 7;
            this.labMonthly.Text = " ";
            this.labMonthly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numMonthlyYear
            // 
            this.numMonthlyYear.Location = new System.Drawing.Point(13, 8);
            this.numMonthlyYear.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numMonthlyYear.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numMonthlyYear.Name = "numMonthlyYear";
            this.numMonthlyYear.Size = new System.Drawing.Size(54, 22);
            this.numMonthlyYear.TabIndex = 6;
            this.numMonthlyYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // comMonthly
            // 
            this.comMonthly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMonthly.FormattingEnabled = true;
            this.comMonthly.Items.AddRange(new object[] {
            "第一周",
            "第二周",
            "第三周",
            "第四周",
            "……",
            "第五十一周",
            "第五十二周",
            "第五十三周",
            "第五十四周"});
            this.comMonthly.Location = new System.Drawing.Point(70, 8);
            this.comMonthly.Name = "comMonthly";
            this.comMonthly.Size = new System.Drawing.Size(98, 22);
            this.comMonthly.TabIndex = 5;
            // 
            // labEmpGroup
            // 
            this.labEmpGroup.Location = new System.Drawing.Point(13, 17);
            this.labEmpGroup.Name = "labEmpGroup";
            this.labEmpGroup.Size = new System.Drawing.Size(64, 14);
            this.labEmpGroup.TabIndex = 1;
            this.labEmpGroup.Text = "Group";
            this.labEmpGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comEmpGroup
            // 
            this.comEmpGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comEmpGroup.FormattingEnabled = true;
            this.comEmpGroup.Items.AddRange(new object[] {
            "Hourly",
            "Weekly",
            "Beweekly",
            "Monthly",
            "SemiMonthly"});
            this.comEmpGroup.Location = new System.Drawing.Point(83, 14);
            this.comEmpGroup.Name = "comEmpGroup";
            this.comEmpGroup.Size = new System.Drawing.Size(121, 22);
            this.comEmpGroup.TabIndex = 0;
            this.comEmpGroup.SelectedValueChanged += new System.EventHandler(this.comEmpGroup_SelectedValueChanged);
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.panMiddleLine);
            this.panBottom.Controls.Add(this.panContent);
            this.panBottom.Controls.Add(this.panProgress);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBottom.Location = new System.Drawing.Point(0, 55);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(956, 591);
            this.panBottom.TabIndex = 0;
            this.panBottom.Click += new System.EventHandler(this.panel3_Click);
            // 
            // panMiddleLine
            // 
            this.panMiddleLine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panMiddleLine.BackColor = System.Drawing.Color.FromArgb(212, 218, 224);
            this.panMiddleLine.Location = new System.Drawing.Point(36, 47);
            this.panMiddleLine.Name = "panMiddleLine";
            this.panMiddleLine.Size = new System.Drawing.Size(904, 1);
            this.panMiddleLine.TabIndex = 1;
            // 
            // panContent
            // 
            this.panContent.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panContent.Location = new System.Drawing.Point(23, 54);
            this.panContent.Name = "panContent";
            this.panContent.Size = new System.Drawing.Size(904, 488);
            this.panContent.TabIndex = 0;
            this.panContent.Click += new System.EventHandler(this.panel6_Click);
            // 
            // panProgress
            // 
            this.panProgress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panProgress.Controls.Add(this.progressBarReport);
            this.panProgress.Location = new System.Drawing.Point(23, 2);
            this.panProgress.Name = "panProgress";
            this.panProgress.Size = new System.Drawing.Size(904, 40);
            this.panProgress.TabIndex = 0;
            this.panProgress.Click += new System.EventHandler(this.panel4_Click);
            // 
            // progressBarReport
            // 
            this.progressBarReport.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.progressBarReport.EditValue = "0";
            this.progressBarReport.Location = new System.Drawing.Point(465, 14);
            this.progressBarReport.Name = "progressBarReport";
            this.progressBarReport.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.progressBarReport.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.progressBarReport.Properties.LookAndFeel.SkinName = "VS2010";
            this.progressBarReport.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarReport.Properties.ShowTitle = true;
            this.progressBarReport.ShowProgressInTaskBar = true;
            this.progressBarReport.Size = new System.Drawing.Size(436, 23);
            this.progressBarReport.TabIndex = 3;
            this.progressBarReport.Visible = false;
            // 
            // panEmployees
            // 
            this.panEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panEmployees.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panEmployees.Controls.Add(this.gControlEmps);
            this.panEmployees.Location = new System.Drawing.Point(747, 41);
            this.panEmployees.Name = "panEmployees";
            this.panEmployees.Size = new System.Drawing.Size(200, 428);
            this.panEmployees.TabIndex = 2;
            this.panEmployees.Visible = false;
            // 
            // gControlEmps
            // 
            this.gControlEmps.Cursor = System.Windows.Forms.Cursors.Default;
            this.gControlEmps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gControlEmps.Font = new System.Drawing.Font("Verdana", 10F);
            this.gControlEmps.Location = new System.Drawing.Point(0, 0);
            this.gControlEmps.LookAndFeel.SkinName = "Office 2013 Dark Gray";
            this.gControlEmps.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gControlEmps.MainView = this.gViewEmps;
            this.gControlEmps.Name = "gControlEmps";
            this.gControlEmps.Size = new System.Drawing.Size(198, 426);
            this.gControlEmps.TabIndex = 1;
            this.gControlEmps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gViewEmps});
            this.gControlEmps.Leave += new System.EventHandler(this.gControlEmps_Leave);
            // 
            // gViewEmps
            // 
            this.gViewEmps.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gViewEmps.Appearance.Empty.Options.UseBackColor = true;
            this.gViewEmps.Appearance.FixedLine.BorderColor = System.Drawing.Color.FromArgb(219, 224, 229);
            this.gViewEmps.Appearance.FixedLine.Options.UseBorderColor = true;
            this.gViewEmps.Appearance.FooterPanel.BackColor = System.Drawing.Color.Transparent;
            this.gViewEmps.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gViewEmps.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gViewEmps.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gViewEmps.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gViewEmps.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 10F);
            this.gViewEmps.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gViewEmps.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gViewEmps.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gViewEmps.Appearance.HeaderPanel.Options.UseFont = true;
            this.gViewEmps.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gViewEmps.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gViewEmps.Appearance.Row.Font = new System.Drawing.Font("Verdana", 10F);
            this.gViewEmps.Appearance.Row.Options.UseBackColor = true;
            this.gViewEmps.Appearance.Row.Options.UseFont = true;
            this.gViewEmps.Appearance.ViewCaption.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gViewEmps.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 10F);
            this.gViewEmps.Appearance.ViewCaption.Options.UseBackColor = true;
            this.gViewEmps.Appearance.ViewCaption.Options.UseFont = true;
            this.gViewEmps.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gViewEmps.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gColPin,
            this.gColName,
            this.colChecked});
            this.gViewEmps.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gViewEmps.GridControl = this.gControlEmps;
            this.gViewEmps.Name = "gViewEmps";
            this.gViewEmps.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gViewEmps.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gViewEmps.OptionsBehavior.Editable = false;
            this.gViewEmps.OptionsBehavior.ReadOnly = true;
            this.gViewEmps.OptionsCustomization.AllowColumnMoving = false;
            this.gViewEmps.OptionsCustomization.AllowGroup = false;
            this.gViewEmps.OptionsDetail.ShowDetailTabs = false;
            this.gViewEmps.OptionsMenu.EnableColumnMenu = false;
            this.gViewEmps.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gViewEmps.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gViewEmps.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gViewEmps.OptionsSelection.MultiSelect = true;
            this.gViewEmps.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gViewEmps.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.gViewEmps.OptionsView.ShowGroupPanel = false;
            this.gViewEmps.OptionsView.ShowIndicator = false;
            // 
            // gColPin
            // 
            this.gColPin.AppearanceCell.Options.UseTextOptions = true;
            this.gColPin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gColPin.AppearanceHeader.Options.UseTextOptions = true;
            this.gColPin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gColPin.Caption = "Code";
            this.gColPin.Name = "gColPin";
            this.gColPin.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gColPin.Visible = true;
            this.gColPin.VisibleIndex = 1;
            // 
            // gColName
            // 
            this.gColName.AppearanceCell.Options.UseTextOptions = true;
            this.gColName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gColName.AppearanceHeader.Options.UseTextOptions = true;
            this.gColName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gColName.Caption = "Name";
            this.gColName.Name = "gColName";
            this.gColName.Visible = true;
            this.gColName.VisibleIndex = 2;
            // 
            // colChecked
            // 
            this.colChecked.FieldName = "IsSelect";
            this.colChecked.Name = "colChecked";
            this.colChecked.OptionsColumn.ShowCaption = false;
            // 
            // ReportCardList
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panEmployees);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panTopFilter);
            this.Name = "ReportCardList";
            this.Size = new System.Drawing.Size(956, 646);
            this.Load += new System.EventHandler(this.ReportList_Load);
            this.panTopFilter.ResumeLayout(false);
            this.panPayPerionds.ResumeLayout(false);
            this.panHourly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dEditTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditFrom.Properties)).EndInit();
            this.panWeekly.ResumeLayout(false);
            this.panWeekly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWeeklyYear)).EndInit();
            this.panBeweekly.ResumeLayout(false);
            this.panBeweekly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBeWeeklyYear)).EndInit();
            this.panSemimonthly.ResumeLayout(false);
            this.panSemimonthly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSemiMonthlyYear)).EndInit();
            this.panMonthly.ResumeLayout(false);
            this.panMonthly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMonthlyYear)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarReport.Properties)).EndInit();
            this.panEmployees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gControlEmps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gViewEmps)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds the disposable components released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panTopFilter;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Panel panMiddleLine;
        private System.Windows.Forms.Panel panContent;
        private System.Windows.Forms.Panel panProgress;
        private DevExpress.XtraEditors.ProgressBarControl progressBarReport;
        private System.Windows.Forms.Label labEmpGroup;
        private System.Windows.Forms.ComboBox comEmpGroup;
        private System.Windows.Forms.Panel panPayPerionds;
        private System.Windows.Forms.Label labPayPeriod;
        private System.Windows.Forms.Panel panHourly;
        private System.Windows.Forms.Label labEndDate;
        private DevExpress.XtraEditors.DateEdit dEditTo;
        private System.Windows.Forms.Label labStartDate;
        private DevExpress.XtraEditors.DateEdit dEditFrom;
        private System.Windows.Forms.Panel panWeekly;
        private System.Windows.Forms.Label labWeeklyYear;
        private System.Windows.Forms.ComboBox comWeekly;
        private System.Windows.Forms.NumericUpDown numWeeklyYear;
        private System.Windows.Forms.Panel panBeweekly;
        private System.Windows.Forms.ComboBox comBeweekly;
        private System.Windows.Forms.Label labBeWeeklyYear;
        private System.Windows.Forms.NumericUpDown numBeWeeklyYear;
        private System.Windows.Forms.Panel panSemimonthly;
        private System.Windows.Forms.Label labSemiMonthly;
        private System.Windows.Forms.ComboBox comSemimonthly;
        private System.Windows.Forms.NumericUpDown numSemiMonthlyYear;
        private System.Windows.Forms.Panel panMonthly;
        private System.Windows.Forms.Label labMonthly;
        private System.Windows.Forms.NumericUpDown numMonthlyYear;
        private System.Windows.Forms.ComboBox comMonthly;
        private System.Windows.Forms.Panel panEmployees;
        private DevExpress.XtraGrid.GridControl gControlEmps;
        internal DevExpress.XtraGrid.Views.Grid.GridView gViewEmps;
        private DevExpress.XtraGrid.Columns.GridColumn gColPin;
        private DevExpress.XtraGrid.Columns.GridColumn gColName;
        private DevExpress.XtraGrid.Columns.GridColumn colChecked;
        private BelviFen.LorriNo.SimpleButton2 btnSelectReportEmp;

    }
}
