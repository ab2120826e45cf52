/*
 * Shows a month of work schedules for employees picked in a tree, either one person on a six-week
 * calendar grid or many people in a shared view. The date controls and mode buttons set the year,
 * month and mode, and LoadScheduleInfo then stops any running worker and starts a background
 * thread in StatisticsShiftInfo. That worker splits the selection into batches of six, fetches
 * each employee's schedule and exception assignments, and turns every day into a cell of styled
 * text rows after checking holidays, weekends and the kind of shift. Shift, timetable, holiday,
 * weekend and color data are loaded at start, and some of them are reloaded after the color option
 * form closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BelviFen.UI.Attendance
{
    /// <summary>
    /// Module that hosts the employee tree on the left and, in panMonthData, exactly one schedule
    /// view chosen by the single or multi mode buttons. Most state lives in private fields that the
    /// UI thread writes and the worker thread reads.
    /// </summary>
    public class MonthlyScheduleReportModule : BelviFen.UI.Base.ModuleBase
    {
        /// <summary>
        /// Stays true from construction until the Load handler ends, and btnToday_Click sets it
        /// again briefly. While it is true, the date handlers return at once, so setting the year
        /// and month controls starts no schedule load.
        /// </summary>
        private bool IsLoading = true;
        /// <summary>
        /// Set only while Prev or Next wraps across a year boundary. It makes the month handler
        /// skip its load, so the year change triggers the single reload.
        /// </summary>
        private bool IsUpdateYear = false;
        /// <summary>
        /// Mirrors the Show Details check box. It picks which row builder GetEmployeeSchedulsInfo
        /// uses, and it decides whether weekend cells get a colored background.
        /// </summary>
        private bool CellShowShiftDetails = false;

        /// <summary>
        /// Year and month currently shown. IntMonth is 1-based (1 to 12), while
        /// cmbMonth.SelectedIndex is 0-based, so the code converts with +1 and -1.
        /// </summary>
        private int IntYear = DateTime.Now.Year;
        private int IntMonth = DateTime.Now.Month;

        /// <summary>
        /// Backing field for IsSingle; true means the single-person view is active.
        /// </summary>
        private bool _isSingle = false;
        /// <summary>
        /// The two view references are replaced together in SetBtnImage: when one is created the
        /// other is set to null. The worker copies both into locals before it uses them.
        /// </summary>
        private UCSinglePersonSchedule ucSinglePersonSchedule = null;
        private UCMultiplayerSchedule ucMultiplayerSchedule = null;

        /// <summary>
        /// Employees checked in the tree. The worker reads this list under empObj in
        /// GetNewShowEmployeeList.
        /// </summary>
        private List<BelviFen.Entities.HR.Employee> selectedEmployees = new List<BelviFen.Entities.HR.Employee>();
        private BelviFen.LorriNo.TreeListModule treeEmployees = new BelviFen.LorriNo.TreeListModule();
        private BelviFen.BLL.Attendance.ExceptionAssignBLL exceptBLL = new BelviFen.BLL.Attendance.ExceptionAssignBLL();
        private BelviFen.BLL.Attendance.ScheduleBLL scheduleBLL = new BelviFen.BLL.Attendance.ScheduleBLL(null);
        
        /// <summary>
        /// Set around code that changes cmbMonth.SelectedIndex after IntMonth has already been
        /// updated. It tells cmbMonth_SelectedIndexChanged not to read the month back from the
        /// combo, though that handler still reloads.
        /// </summary>
        private bool NoCmbMonthChange = false;

        /// <summary>
        /// Worker running StatisticsShiftInfo, or null when none is running. StopThread and the
        /// worker's finally block both reset it to null.
        /// </summary>
        private System.Threading.Thread thread = null;
        /// <summary>
        /// Cancellation flag. StopThread sets it, the worker polls it before each employee, and
        /// LoadScheduleInfo clears it just before starting a new worker.
        /// </summary>
        private bool IsClosing = false;
        /// <summary>
        /// Lock object taken while the selected employees are split into batches.
        /// </summary>
        private object empObj = new object();

        /// <summary>
        /// Created on first use by ShowToolTip and reused after that.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip = null;

        /// <summary>
        /// Label and value for tooltip lines. For example, with tran_Holiday "Holiday Shift" and a
        /// holiday named X, the line reads "Holiday Shift :  X".
        /// </summary>
        private const string txtTitleFormat = "{0} :  {1}";
        /// <summary>
        /// The tran_ strings are localized labels that LoadLanguage fills in. They stay empty until
        /// LoadText runs.
        /// </summary>
        private string tran_DayOff = string.Empty;
        private string tran_Weekend = string.Empty;
        private string tran_Exception = string.Empty;
        private string tran_Holiday = string.Empty;
        private string tran_Hourly = string.Empty;
        private string tran_Temporary = string.Empty;
        private string tran_SmartShift = string.Empty;
        private string tran_Timetable = string.Empty;
        private string tran_TimetableName = string.Empty;
        private string tran_Shifts = string.Empty;
        /// <summary>
        /// All shifts with their details, keyed by shift id. It is used to resolve the timetable
        /// for a given date when a schedule entry has none of its own.
        /// </summary>
        private Dictionary<int, BelviFen.Entities.Attendance.Shift> ShiftList = new Dictionary<int, BelviFen.Entities.Attendance.Shift>();
        /// <summary>
        /// Weekend days as DayOfWeek numbers (0 is Sunday, 6 is Saturday), parsed from the
        /// company's pay class.
        /// </summary>
        private List<int> SysWeekendList = new List<int>();
        /// <summary>
        /// Company holidays, loaded in Init. GetHoliday treats null as an empty list.
        /// </summary>
        private List<BelviFen.Entities.Attendance.HolidayDetails> HolidaysList = null;

        /// <summary>
        /// Colors for weekend, holiday, no-shift, smart, temporary and hourly rows. The same
        /// instance is handed to each new schedule view.
        /// </summary>
        private BelviFen.UI.Base.CellColorFun CellColorList = null;
        /// <summary>
        /// Color option form shown inside the scrollable area. It is set back to null after it
        /// closes, so the next hover creates a fresh one.
        /// </summary>
        private FrmMonthlyScheduleColorOption colorSetFrm = null;
        /// <summary>
        /// Timetables and exception statistic items keyed by id. The color option form receives
        /// both, and GetTimeTableColor reads timetable colors from the first.
        /// </summary>
        private Dictionary<int, BelviFen.Entities.Attendance.Timetable> TimetableList = new Dictionary<int, BelviFen.Entities.Attendance.Timetable>();
        private Dictionary<int, BelviFen.Entities.Attendance.StatisticItem> ExceptionList = new Dictionary<int, BelviFen.Entities.Attendance.StatisticItem>();

        public MonthlyScheduleReportModule()
        {
            InitializeComponent();
        } 

        #region Load Data
        /// <summary>
        /// Startup sequence. Localized text, the date controls, colors, the lookup lists, the tree
        /// and company data are loaded first, and then the initial view is built. IsLoading is
        /// still true here, so setting edtYear and cmbMonth triggers no load.
        /// </summary>
        private void MonthlyScheduleReportModule_Load(object sender, EventArgs e)
        {
            LoadText();
            //Load Date
            edtYear.Value = IntYear;
            // Converts the 1-based month to the combo's 0-based index, for example March (3) to
            // index 2.
            cmbMonth.SelectedIndex = IntMonth - 1;
            // Load Shift Color
            LoadCellShiftColor();
            // Load Timetable List
            LoadTimetableList();
            // Load Exception List
            LoadExceptionList();
            // Load Employee Tree
            LoadEmployees();
            // Init must run after LoadText because the tran_ labels and crm strings are used while
            // building cells. It reads the first company, so a missing company makes company.id
            // throw here.
            Init();

            // Forces single mode first so that the multi-mode click below passes SetBtnImage's
            // "already in this mode" guard. The module therefore always opens in multi-person mode
            // with tree check boxes shown.
            IsSingle = true;
            btnMultiplayer_Click(null, null);
            IsLoading = false;
        }

        /// <summary>
        /// Reapplies every localized string, including those of the child views and the color form
        /// when they exist. Because it can run again after a language change, LoadMonthData updates
        /// month names in place instead of adding them again.
        /// </summary>
        public override void LoadText()
        {
            LoadLanguage();

            // crm comes from the base module. Each GetString call passes a key and a fallback
            // text.
            this.labTitle.Text = crm.GetString("MonthlyScheduleReport", "Monthly Schedule");
            LoadMonthData();
            // The tree field is initialized inline, so the null check only matters if that field
            // is ever cleared.
            this.labEmployeesCount.Text = string.Format("{0} : {1}", crm.GetString("lblTerminalUsers.Text", "Employee's Count"), this.treeEmployees == null ? 0 : this.treeEmployees.EmployeesCount); 

            if (ucSinglePersonSchedule != null)
            {
                ucSinglePersonSchedule.LoadText();
            }
            if (ucMultiplayerSchedule != null)
            {
                ucMultiplayerSchedule.LoadText();
            }

            // The open color form gets the current resource manager before it relabels itself.
            if (colorSetFrm != null)
            {
                colorSetFrm.crm = this.crm;
                colorSetFrm.LoadText();
            }
        }

        /// <summary>
        /// The first call fills twelve month names. Later calls rewrite them in place and restore
        /// the selected index's text, so the combo keeps its month after the language changes.
        /// </summary>
        private void LoadMonthData()
        {
            if (cmbMonth.Properties.Items.Count == 0)
            {
                for (int i = 0; i < 12; i++)
                {
                    cmbMonth.Properties.Items.Add(crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[i], ""));
                }
            }
            else
            {
                int index = cmbMonth.SelectedIndex;
                for (int i = 0; i < 12; i++)
                {
                    cmbMonth.Properties.Items[i] = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[i], "");
                }
                // SelectedIndex is -1 when nothing has been chosen yet, and in that case the text
                // is left as it is.
                if (index >= 0)
                {
                    this.cmbMonth.Text = cmbMonth.Properties.Items[index].ToString();
                }
            }
            this.cmbMonth.Refresh();
        }
        #endregion

        #region Load Emp Data
        /// <summary>
        /// Switching mode shows tree check boxes only in multi mode and hides the Search panel in
        /// single mode. In single mode a change in the tree loads data directly.
        /// </summary>
        public bool IsSingle
        {
            get { return _isSingle; }
            set
            {
                _isSingle = value;
                SetTreeCheckedBox();
                panSearch.Visible = !value;
            }
        }

        /// <summary>
        /// Docks the employee tree into the left panel and subscribes to its checked-node event
        /// before generating it. Any failure is logged and shown instead of stopping the module's
        /// load.
        /// </summary>
        private void LoadEmployees()
        {
            try
            {
                treeEmployees.Parent = panTreeList;
                treeEmployees.Dock = DockStyle.Fill;
                treeEmployees.ShowSearchBox = true;
                treeEmployees.ShowCheckBoxes = false;
                treeEmployees.TreeView.CheckedNodesChanged += TreeView_CheckedNodesChanged;
                treeEmployees.generateTreeList(true, true, null);
                this.labEmployeesCount.Text = string.Format("{0} : {1}", crm.GetString("PrivilegeEmployee", "Employee's Count"), this.treeEmployees.EmployeesCount);
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(new StackTrace().GetFrame(0).GetMethod().Name + " --- " + ex.Message, ex);
                BelviFen.UI.Base.XtraMessageBoxHelper.Error(ex.Message);
            }
        }

        /// <summary>
        /// Copies the tree's checked employees each time the set changes. Only single mode reloads
        /// here, and only after the single view exists; multi mode waits for the Search button.
        /// </summary>
        private void TreeView_CheckedNodesChanged(object sender, EventArgs e)
        {
            selectedEmployees = treeEmployees.CheckedEmps;

            if (IsSingle)
            {
                if (this.panMonthData.Controls == null || this.panMonthData.Controls.Count < 1 || ucSinglePersonSchedule == null)
                {
                    return;
                }
                LoadScheduleInfo();
            }
        }

        /// <summary>
        /// Layout is suspended while check boxes are toggled. Entering multi mode clears all
        /// checks, so a new multi selection starts empty.
        /// </summary>
        private void SetTreeCheckedBox()
        {
            this.treeEmployees.SuspendLayout();
            this.treeEmployees.ShowCheckBoxes = !IsSingle;
            if (!IsSingle)
            {
                this.treeEmployees.UnCheckAll();
            }
            this.treeEmployees.ResumeLayout();
        }
        #endregion

        #region Option Event
        /// <summary>
        /// Steps back one month. From January it sets December and the previous year; for example,
        /// January 2024 becomes December 2023. Only the year change, through
        /// edtYear_EditValueChanged, triggers the reload, because IsUpdateYear blocks the month
        /// handler.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (IsLoading)
            {
                return;
            }

            if (IntMonth - 1 < 1)
            {
                IsUpdateYear = true;
                SetMonth(12);
                SetYear(IntYear - 1);
                IsUpdateYear = false;
            }
            else
            {
                // IntMonth is updated first. The flag then stops the combo handler from reading it
                // back from the index, and that handler runs the reload.
                IntMonth -= 1;

                NoCmbMonthChange = true;
                cmbMonth.SelectedIndex = IntMonth - 1;
                NoCmbMonthChange = false;
            }
        }

        /// <summary>
        /// Jumps to the current month. IsLoading is raised around both control updates so that
        /// neither handler reloads, and a single explicit load follows.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            if (IsLoading)
            {
                return;
            }

            IsLoading = true;
            SetMonth(DateTime.Now.Month);
            SetYear(DateTime.Now.Year);
            IsLoading = false;

            LoadScheduleInfo();
        }

        /// <summary>
        /// Sets the field and the combo together. Any reload that results depends on which flags
        /// the caller has set.
        /// </summary>
        private void SetMonth(int month)
        {
            IntMonth = month;
            cmbMonth.SelectedIndex = month - 1;
        }

        private void SetYear(int year)
        {
            IntYear = year;
            edtYear.Value = IntYear;
        }

        /// <summary>
        /// Steps forward one month. From December it sets January and the next year, so December
        /// 2024 becomes January 2025, and the year handler reloads. Otherwise the month combo
        /// handler reloads.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (IsLoading)
            {
                return;
            }

            if (IntMonth + 1 > 12)
            {
                IsUpdateYear = true;
                SetMonth(1);
                SetYear(IntYear + 1);
                IsUpdateYear = false;
            }
            else
            {
                IntMonth += 1;

                NoCmbMonthChange = true;
                cmbMonth.SelectedIndex = IntMonth - 1;
                NoCmbMonthChange = false;
            }
        }

        /// <summary>
        /// Runs for user picks and for the programmatic changes above. When NoCmbMonthChange is
        /// false, the month is read back from the combo: index 4 gives May (5).
        /// </summary>
        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsLoading || IsUpdateYear)
            {
                return;
            }

            if (!NoCmbMonthChange)
            {
                IntMonth = cmbMonth.SelectedIndex + 1;
            }

            LoadScheduleInfo();
        }

        private void edtYear_EditValueChanged(object sender, EventArgs e)
        {
            if (IsLoading)
            {
                return;
            }

            // The year editor holds a decimal, so it is floored to a whole year before the reload.
            IntYear = (int)Math.Floor(edtYear.Value);

            LoadScheduleInfo();
        }

        /// <summary>
        /// The single button switches to single mode. SetBtnImage returns early if that mode is
        /// already active.
        /// </summary>
        private void btnSingle_Click(object sender, EventArgs e)
        {
            SetBtnImage(btnSingle, btnMultiplayer, false);
        }

        private void btnMultiplayer_Click(object sender, EventArgs e)
        {
            SetBtnImage(btnMultiplayer, btnSingle, true);
        }

        /// <summary>
        /// Switches the mode and swaps the button images: the chosen button keeps its normal image
        /// index in Tag and shows its hover image, and the other button gets its saved index back
        /// from Tag. For example, btnMultiplayer goes from index 6 to 7 and stores 6. The old view
        /// is then removed and a new one is built for the current year and month; no schedule load
        /// starts here.
        /// </summary>
        private void SetBtnImage(LabelControl btnOnSelect, LabelControl btnNoSelect, bool showCheckBoxes)
        {
            if (IsSingle == !showCheckBoxes)
            {
                return;
            }

            IsSingle = !showCheckBoxes;

            // Tag is empty until the button has been selected once. This check leaves a
            // never-selected button at its designer image.
            if (btnNoSelect.Tag != null && !string.IsNullOrWhiteSpace(btnNoSelect.Tag.ToString()))
            {
                btnNoSelect.Appearance.ImageIndex = (int)btnNoSelect.Tag;
            }
            btnOnSelect.Tag = btnOnSelect.Appearance.ImageIndex;
            btnOnSelect.Appearance.ImageIndex = btnOnSelect.Appearance.HoverImageIndex;

            if (IsSingle)
            {
                ucMultiplayerSchedule = null;
                panMonthData.Controls.Clear();
                ucSinglePersonSchedule = new UCSinglePersonSchedule(IntYear, IntMonth);
                ucSinglePersonSchedule.Dock = DockStyle.Fill;
                ucSinglePersonSchedule.CellColorList = CellColorList;
                panMonthData.Controls.Add(ucSinglePersonSchedule);
            }
            else
            {
                ucSinglePersonSchedule = null;
                panMonthData.Controls.Clear();
                ucMultiplayerSchedule = new UCMultiplayerSchedule(IntYear, IntMonth);
                ucMultiplayerSchedule.Dock = DockStyle.Fill;
                ucMultiplayerSchedule.CellColorList = CellColorList;
                panMonthData.Controls.Add(ucMultiplayerSchedule);
            }
        }

        /// <summary>
        /// Toggling details changes both the row builder and the weekend background, so the whole
        /// month is rebuilt.
        /// </summary>
        private void ckb_showDetails_CheckedChanged(object sender, EventArgs e)
        {
            CellShowShiftDetails = ckb_showDetails.Checked;
            LoadScheduleInfo();
        }

        /// <summary>
        /// Search only applies in multi mode, when the multi view is present in panMonthData. In
        /// single mode the tree change event does the loading.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.panMonthData.Controls == null || this.panMonthData.Controls.Count < 1 || ucMultiplayerSchedule == null)
                {
                    return;
                }
                LoadScheduleInfo();
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(new StackTrace().GetFrame(0).GetMethod().Name + " --- " + ex.Message, ex);
                BelviFen.UI.Base.XtraMessageBoxHelper.Error(ex.Message);
            }
        }
        #endregion

        #region Load Schedule Info
        /// <summary>
        /// Entry point for every reload. It blocks the calling thread until the previous worker has
        /// stopped or timed out, then starts a new StatisticsShiftInfo thread with IsClosing
        /// cleared.
        /// </summary>
        private void LoadScheduleInfo()
        {
            StopThread();

            // StopThread leaves thread null whenever it returns, so this branch starts a worker on
            // each call.
            if (this.thread == null)
            {
                IsClosing = false;
                thread = new Thread(StatisticsShiftInfo);
                thread.Start();
            }
        }

        /// <summary>
        /// Raises IsClosing so the worker leaves at its next check, then polls once a second. The
        /// counter starts at 7 and the loop breaks once it goes below 0, so the wait lasts at most
        /// eight seconds before the reference is dropped anyway.
        /// </summary>
        private void StopThread()
        {
            IsClosing = true;
            if (thread == null)
            {
                return;
            }

            int timeOutCount = 7;
            while (thread != null && thread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                timeOutCount--;
                Thread.Sleep(1000);

                if (timeOutCount < 0)
                {
                    // StopThread Time Out
                    break;
                }
            }
            thread = null;
        }

        /// <summary>
        /// Splits the selected employees into batches of six keyed 0, 1, 2 and so on, by integer
        /// division of the position. For example, 14 employees give keys 0, 1 and 2 holding 6, 6
        /// and 2 people. An empty or null selection gives an empty dictionary.
        /// </summary>
        public Dictionary<int, List<BelviFen.Entities.HR.Employee>> GetNewShowEmployeeList()
        {
            Dictionary<int, List<BelviFen.Entities.HR.Employee>> dictNewEmp = new Dictionary<int, List<BelviFen.Entities.HR.Employee>>();
            lock (empObj)
            {
                if (selectedEmployees == null || selectedEmployees.Count < 1)
                {
                    return dictNewEmp;
                }

                int index = -1;
                int key = 1;
                foreach (BelviFen.Entities.HR.Employee item in selectedEmployees)
                {
                    index++;
                    key = index / 6;
                    if (!dictNewEmp.ContainsKey(key))
                    {
                        dictNewEmp.Add(key, new List<BelviFen.Entities.HR.Employee>());
                    }
                    dictNewEmp[key].Add(item);
                }
            }
            return dictNewEmp;
        }

        /// <summary>
        /// Worker body. It builds the cells for each batch of employees and hands every finished
        /// batch to the active view. Mode and views are copied to locals at the start, so a mode
        /// switch during the run does not redirect the data.
        /// </summary>
        private void StatisticsShiftInfo()
        {
            try
            {
                Dictionary<int, List<BelviFen.Entities.HR.Employee>> dictNewEmp = GetNewShowEmployeeList();
                bool isSingle = IsSingle;
                UCSinglePersonSchedule singleView = ucSinglePersonSchedule;
                UCMultiplayerSchedule multiView = ucMultiplayerSchedule;
                if (isSingle ? singleView == null : multiView == null)
                {
                    return;
                }

                // Default range is the whole month. For example, February 2023 gives the 1st to
                // the 28th: the 1st plus one month minus one day.
                DateTime dtStart = new DateTime(IntYear, IntMonth, 1);
                DateTime dtEnd = (new DateTime(IntYear, IntMonth, 1).AddMonths(1).AddDays(-1)).Date;
                // The single view shows a calendar grid, so its range is widened to 42 days by
                // GetDateTime.
                if (isSingle)
                {
                    GetDateTime(ref dtStart, ref dtEnd);
                }

                if (IsClosing)
                {
                    return;
                }

                // With nobody selected, the single view gets null data and the multi view is
                // cleared. In both cases the view still switches to the current year and month.
                if (dictNewEmp == null || dictNewEmp.Count < 1)
                {
                    if (isSingle && singleView != null)
                    {
                        singleView.SetData(IntYear, IntMonth, null);
                    }
                    else if (!isSingle && multiView != null)
                    {
                        multiView.ClearData(IntYear, IntMonth);
                    }
                    return;
                }

                // The multi view is cleared once, and each batch is appended to it below.
                if (!isSingle)
                {
                    multiView.ClearData(IntYear, IntMonth);
                }

                foreach (List<BelviFen.Entities.HR.Employee> empList in dictNewEmp.Values)
                {
                    Dictionary<string, Dictionary<DateTime, BelviFen.UI.Base.SingleCellDetails>> dictAtts = new Dictionary<string, Dictionary<DateTime, BelviFen.UI.Base.SingleCellDetails>>();
                    Dictionary<string, Dictionary<DateTime, BelviFen.Entities.Attendance.ExceptionAssign>> dictExceptAssigns = GetEmpException(empList, dtStart, dtEnd);
                    Dictionary<string, Dictionary<MonthlyScheduleEmployeeType, string>> dictEmpInfoList = new Dictionary<string, Dictionary<MonthlyScheduleEmployeeType, string>>();
                    // An employee whose pin appears twice in a batch is processed only once. The
                    // hourly flag comes from the employee's operation mode and adds an hourly row
                    // to every day.
                    foreach (BelviFen.Entities.HR.Employee item in empList)
                    {
                        if (IsClosing)
                        {
                            return;
                        }

                        if (!dictAtts.ContainsKey(item.emp_pin))
                        {
                            Dictionary<DateTime, BelviFen.Entities.Attendance.ExceptionAssign> empExList = dictExceptAssigns.ContainsKey(item.emp_pin) ? dictExceptAssigns[item.emp_pin] : new Dictionary<DateTime, BelviFen.Entities.Attendance.ExceptionAssign>();
                            dictAtts.Add(item.emp_pin, GetEmployeeSchedulsInfo(dtStart, dtEnd, empExList, scheduleBLL.GetEmployeeSchedule(item, dtStart, dtEnd), item.emp_operationmode == (int)BelviFen.Global.Core.OperationMode.Hours));

                            if (!isSingle && !dictEmpInfoList.ContainsKey(item.emp_pin))
                            {
                                dictEmpInfoList.Add(item.emp_pin, GetEmployeeInfoList(item));
                            }
                        }
                    }

                    // In single mode each batch replaces the view's data with its first employee's
                    // days. The multi view collects every batch with AddData.
                    if (isSingle)
                    {
                        singleView.SetData(IntYear, IntMonth, dictAtts.Values.FirstOrDefault());
                    }
                    else
                    {
                        multiView.AddData(dictEmpInfoList, dictAtts);
                    }
                }
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(new StackTrace().GetFrame(0).GetMethod().Name + " --- " + ex.Message, ex);
                BelviFen.UI.Base.XtraMessageBoxHelper.Error(ex.Message);
            }
            finally
            {
                // Runs even after an early return or an exception, so a finished worker always
                // clears its own reference.
                thread = null;
            }
        }

        /// <summary>
        /// Builds one cell for every date from start to end inclusive. Schedule entries are indexed
        /// by date first, and only the first entry for a date is kept. Dates with no exception and
        /// no schedule still get cells, built from weekend and no-shift rows.
        /// </summary>
        private Dictionary<DateTime, BelviFen.UI.Base.SingleCellDetails> GetEmployeeSchedulsInfo(DateTime startDate, DateTime endDate, Dictionary<DateTime, BelviFen.Entities.Attendance.ExceptionAssign> empExList, List<BelviFen.Entities.Attendance.ScheduleDetail> schedules, bool HourlyWorker)
        {
            empExList = empExList == null ? new Dictionary<DateTime, BelviFen.Entities.Attendance.ExceptionAssign>() : empExList;
            schedules = schedules == null ? new List<BelviFen.Entities.Attendance.ScheduleDetail>() : schedules;

            Dictionary<DateTime, BelviFen.UI.Base.SingleCellDetails> dictAttCellDetails = new Dictionary<DateTime, BelviFen.UI.Base.SingleCellDetails>();
            Dictionary<DateTime, object> scheduleList = new Dictionary<DateTime, object>();
            schedules.ForEach(item => { if (!scheduleList.ContainsKey(item.date.Date)) { scheduleList.Add(item.date.Date, item.detail); } });

            for (DateTime currentDate = startDate.Date; currentDate <= endDate.Date; currentDate = currentDate.AddDays(1))
            {
                BelviFen.Entities.Attendance.ExceptionAssign exception = empExList.ContainsKey(currentDate) ? empExList[currentDate] : null;
                object scheduleDetail = scheduleList.ContainsKey(currentDate) ? scheduleList[currentDate] : null;
                // Show Details gives several rows per item, for example the shift, timetable name
                // and time period. The other builder puts one row per item and moves those details
                // into its tooltip.
                List<BelviFen.UI.Base.SingleRowStyleFun> singleRowStyleList = CellShowShiftDetails == true ? GetScheduleDetailsInfo(currentDate, exception, scheduleDetail, HourlyWorker) : GetScheduleOnlyeTimeTableInfo(currentDate, exception, scheduleDetail, HourlyWorker);
                dictAttCellDetails.Add(currentDate.Date, GetSingleCellDetails(currentDate, singleRowStyleList));
            }
            return dictAttCellDetails;
        }

        /// <summary>
        /// The weekend background is only used when details are shown. Otherwise every cell is
        /// white and weekends appear only as rows.
        /// </summary>
        private BelviFen.UI.Base.SingleCellDetails GetSingleCellDetails(DateTime currentDate, List<BelviFen.UI.Base.SingleRowStyleFun> singleRowStyleList)
        {
            return new BelviFen.UI.Base.SingleCellDetails()
            {
                CurrentDate = currentDate,
                DateFormatStr = BelviFen.Global.Core.GlobaVaribles.DateFormatStr,
                CellBackColor = CellShowShiftDetails && SysWeekendList.Contains(Convert.ToInt16(currentDate.DayOfWeek)) ? GetCellColor(ScheduleCellColorType.Weekend) : Color.White,
                SingleRowStyleList = singleRowStyleList
            };
        }

        #region Show Shift Details
        /// <summary>
        /// Detailed rows for one day, built in a fixed order: holiday, exception, hourly worker,
        /// then the schedule by kind. Each group is followed by a null entry. Any exception outside
        /// the smart-shift block is logged and shown, and the rows built so far are returned.
        /// </summary>
        private List<BelviFen.UI.Base.SingleRowStyleFun> GetScheduleDetailsInfo(DateTime currentDate, BelviFen.Entities.Attendance.ExceptionAssign exception, object scheduleDetail, bool HourlyWorker)
        {
            List<BelviFen.UI.Base.SingleRowStyleFun> singleRowStyleList = new List<BelviFen.UI.Base.SingleRowStyleFun>();
            try
            {
                Color backColor = Color.White;
                BelviFen.UI.Base.SingleRowStyleFun rowStyle = null;
                // A day with nothing assigned shows a weekend row when the day is a weekend,
                // followed by a no-shift row.
                if (exception == null && scheduleDetail == null)
                {
                    if (SysWeekendList.Contains(Convert.ToInt16(currentDate.DayOfWeek)))
                    {
                        rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_Weekend, GetCellColor(ScheduleCellColorType.Weekend));
                        singleRowStyleList.Add(rowStyle);
                    }
                    rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_DayOff, GetCellColor(ScheduleCellColorType.DayOff));
                    singleRowStyleList.Add(rowStyle);
                    return singleRowStyleList;
                }

                // A holiday row comes first. If the schedule entry itself is the holiday, nothing
                // more is added.
                BelviFen.Entities.Attendance.HolidayDetails holiday = GetHoliday(currentDate);
                if (holiday != null)
                {
                    rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(holiday.hor_name, GetCellColor(ScheduleCellColorType.Holiday));
                    rowStyle.AddNewShowToolTipStr(string.Format(txtTitleFormat, tran_Holiday, holiday.hor_name));
                    singleRowStyleList.Add(rowStyle);
                    singleRowStyleList.Add(null);
                    if (scheduleDetail is BelviFen.Entities.Attendance.HolidayDetails)
                    {
                        return singleRowStyleList;
                    }
                }

                if (exception != null)
                {
                    // System statistic items are localized under "pc_" plus their description,
                    // with the description as the fallback; user items show their description as
                    // it is.
                    string itemName = exception.statisticItem.item_type == (int)StatisticItemType.system ? crm.GetString("pc_" + exception.statisticItem.item_desc, exception.statisticItem.item_desc) : exception.statisticItem.item_desc;
                    backColor = exception.statisticItem.Color;
                    rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(itemName, backColor);
                    rowStyle.AddNewShowToolTipStr();
                    singleRowStyleList.Add(rowStyle);
                    rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(exception.ExceptionAssignTimePeriod, backColor);
                    rowStyle.AddNewShowToolTipStr(string.Format(txtTitleFormat, tran_Exception, itemName), string.Format(txtTitleFormat, tran_Timetable, exception.ExceptionAssignTimePeriod));
                    singleRowStyleList.Add(rowStyle);
                    singleRowStyleList.Add(null);
                }

                if (HourlyWorker)
                {
                    singleRowStyleList.Add(new BelviFen.UI.Base.SingleRowStyleFun(tran_Hourly, GetCellColor(ScheduleCellColorType.HourlyWorker)));
                    singleRowStyleList.Add(null);
                }

                // Temporary shift rows. With no timetable, a no-shift row in the temporary color.
                // With a timetable but no timetable_info, nothing is added here. Otherwise the
                // optional statistic item, the timetable name and its time period each get a row.
                if (scheduleDetail is BelviFen.Entities.Attendance.EmployeeTempShift)
                {
                    rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_Temporary, GetCellColor(ScheduleCellColorType.TemporaryShift));
                    BelviFen.Entities.Attendance.EmployeeTempShift tempShift = scheduleDetail as BelviFen.Entities.Attendance.EmployeeTempShift;
                    if (tempShift.timetable == null)
                    {
                        rowStyle.AddNewShowToolTipStr();
                        singleRowStyleList.Add(new BelviFen.UI.Base.SingleRowStyleFun(tran_DayOff, GetCellColor(ScheduleCellColorType.TemporaryShift)));
                        rowStyle.AddNewShowToolTipStr(string.Format(txtTitleFormat, tran_Temporary, tran_DayOff));
                    }
                    else if (tempShift.timetable.timetable_info == null)
                    {
                        rowStyle.AddShowToolTipStr(tempShift.timetable.ToString());
                    }
                    else
                    {
                        if (tempShift.statisticItem != null)
                        {
                            string itemName = tempShift.statisticItem.item_type == (int)StatisticItemType.system ? crm.GetString("pc_" + tempShift.statisticItem.item_desc, tempShift.statisticItem.item_desc) : tempShift.statisticItem.item_desc;
                            singleRowStyleList.Add(new BelviFen.UI.Base.SingleRowStyleFun(itemName, GetCellColor(ScheduleCellColorType.TemporaryShift)));
                        }
                        singleRowStyleList.Add(new BelviFen.UI.Base.SingleRowStyleFun(tempShift.timetable.timetable_info.timetable_name, GetCellColor(ScheduleCellColorType.TemporaryShift)));
                        singleRowStyleList.Add(new BelviFen.UI.Base.SingleRowStyleFun(tempShift.timetable.timetable_info.timetableTimePeriod, GetCellColor(ScheduleCellColorType.TemporaryShift)));
                    }
                    singleRowStyleList.Add(null);
                }
                else if (scheduleDetail is BelviFen.Entities.Attendance.ShiftDetails)
                {
                    string shiftName = string.Empty;
                    string timetableName = string.Empty;
                    string timetableInfo = string.Empty;

                    BelviFen.Entities.Attendance.ShiftDetails shiftDetails = scheduleDetail as BelviFen.Entities.Attendance.ShiftDetails;
                    if (shiftDetails.timetable != null && shiftDetails.timetable.timetable_info != null && !string.IsNullOrWhiteSpace(shiftDetails.timetable.timetable_info.timetableTimePeriod))
                    {
                        shiftName = shiftDetails.shift != null ? shiftDetails.shift.shift_name : string.Empty;
                        timetableName = shiftDetails.timetable.timetable_info.timetable_name;
                        timetableInfo = shiftDetails.timetable.timetable_info.timetableTimePeriod;
                        backColor = shiftDetails.timetable.TimetableColor;
                    }
                    else if (shiftDetails.shift != null && ShiftList.ContainsKey(shiftDetails.shift.id))
                    {
                        shiftName = shiftDetails.shift.shift_name;
                        BelviFen.Entities.Attendance.Timetable timetable = this.ShiftList[shiftDetails.shift.id].GetTimetable(currentDate);
                        if (timetable != null)
                        {
                            timetableName = timetable.timetable_info.timetable_name;
                            timetableInfo = timetable.timetable_info.timetableTimePeriod;
                            backColor = timetable.TimetableColor;
                        }
                    }

                    if (string.IsNullOrWhiteSpace(shiftName) || string.IsNullOrWhiteSpace(timetableInfo))
                    {
                        if (SysWeekendList.Contains(Convert.ToInt16(currentDate.DayOfWeek)))
                        {
                            rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_Weekend, GetCellColor(ScheduleCellColorType.Weekend));
                            singleRowStyleList.Add(rowStyle);
                        }
                        rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_DayOff, GetCellColor(ScheduleCellColorType.DayOff));
                        singleRowStyleList.Add(rowStyle);
                    }
                    else
                    {
                        rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(shiftName, backColor);
                        rowStyle.AddNewShowToolTipStr();
                        singleRowStyleList.Add(rowStyle);
                        rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(timetableName, backColor);
                        rowStyle.AddNewShowToolTipStr();
                        singleRowStyleList.Add(rowStyle);
                        rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(timetableInfo, backColor);
                        rowStyle.AddNewShowToolTipStr(string.Format(txtTitleFormat, tran_Shifts, shiftName), string.Format(txtTitleFormat, tran_TimetableName, timetableName), string.Format(txtTitleFormat, tran_Timetable, timetableInfo));
                        singleRowStyleList.Add(rowStyle);
                    }
                    singleRowStyleList.Add(null);
                }
                else if (scheduleDetail is List<BelviFen.Entities.Attendance.SmartAssignDetail>)
                {
                    bool getShift = false;
                    try
                    {
                        List<BelviFen.Entities.Attendance.SmartAssignDetail> smartShiftList = scheduleDetail as List<BelviFen.Entities.Attendance.SmartAssignDetail>;
                        if (smartShiftList == null || smartShiftList.CountExt() <= 0)
                        {
                            // The return value is this same list object, and the finally block
                            // below still runs and adds to it. An empty smart list therefore still
                            // ends with weekend and no-shift rows.
                            return singleRowStyleList;
                        }
                        List<BelviFen.Entities.Attendance.SmartAssignObject> smartShifts = smartShiftList[0].shifts;
                        if (smartShifts.CountExt() <= 0)
                        {
                            return singleRowStyleList;
                        }
                        bool hasTitle = false;
                        foreach (BelviFen.Entities.Attendance.SmartAssignObject obj in smartShifts)
                        {
                            if (obj.shift != null && this.ShiftList.ContainsKey(obj.shift.id))
                            {
                                BelviFen.Entities.Attendance.Timetable timetable = this.ShiftList[obj.shift.id].GetTimetable(currentDate);
                                if (timetable != null)
                                {
                                    if (!hasTitle)
                                    {
                                        singleRowStyleList.Add(new BelviFen.UI.Base.SingleRowStyleFun(tran_SmartShift, GetCellColor(ScheduleCellColorType.SmartShift)));
                                        singleRowStyleList.Add(null);
                                        hasTitle = true;
                                    }
                                    rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(timetable.timetable_info.timetable_name, timetable.TimetableColor);
                                    rowStyle.AddNewShowToolTipStr();
                                    singleRowStyleList.Add(rowStyle);
                                    // The period row takes its color from TimetableList, which is
                                    // reloaded after colors are saved, while the name row uses the
                                    // color on the shift's own timetable.
                                    rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(timetable.timetable_info.timetableTimePeriod, GetTimeTableColor(timetable));
                                    rowStyle.AddNewShowToolTipStr(string.Format(txtTitleFormat, tran_Shifts, timetable.timetable_info.timetable_name));
                                    rowStyle.AddShowToolTipStr(string.Format(txtTitleFormat, tran_TimetableName, timetable.timetable_info.timetable_name), string.Format(txtTitleFormat, tran_Timetable, timetable.timetable_info.timetableTimePeriod));
                                    singleRowStyleList.Add(rowStyle);
                                    singleRowStyleList.Add(null);
                                    getShift = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        if (!getShift)
                        {
                            if (SysWeekendList.Contains(Convert.ToInt16(currentDate.DayOfWeek)))
                            {
                                rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_Weekend, GetCellColor(ScheduleCellColorType.Weekend));
                                singleRowStyleList.Add(rowStyle);
                            }
                            rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_DayOff, GetCellColor(ScheduleCellColorType.DayOff));
                            singleRowStyleList.Add(rowStyle);
                        }
                    }
                }
                else
                {
                    // Any other schedule object type is shown as an unknown shift in the no-shift
                    // color.
                    singleRowStyleList.Add(new BelviFen.UI.Base.SingleRowStyleFun(crm.GetString("UnknownShift", "Unknown Shift"), GetCellColor(ScheduleCellColorType.DayOff)));
                    singleRowStyleList.Add(null);
                }
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(new StackTrace().GetFrame(0).GetMethod().Name + " --- " + ex.Message, ex);
                BelviFen.UI.Base.XtraMessageBoxHelper.Error(ex.Message);
            }
            return singleRowStyleList;
        }
        #endregion

        #region Show Only Schedule Details
        /// <summary>
        /// Compact counterpart of GetScheduleDetailsInfo. It follows the same order and fallbacks,
        /// but each item becomes a single row, and its shift, timetable name and time period go
        /// into that row's tooltip lines.
        /// </summary>
        private List<BelviFen.UI.Base.SingleRowStyleFun> GetScheduleOnlyeTimeTableInfo(DateTime currentDate, BelviFen.Entities.Attendance.ExceptionAssign exception, object scheduleDetail, bool HourlyWorker)
        {
            List<BelviFen.UI.Base.SingleRowStyleFun> singleRowStyleList = new List<BelviFen.UI.Base.SingleRowStyleFun>();
            try
            {
                Color backColor = Color.White;
                BelviFen.UI.Base.SingleRowStyleFun rowStyle = null;
                if (exception == null && scheduleDetail == null)
                {
                    if (SysWeekendList.Contains(Convert.ToInt16(currentDate.DayOfWeek)))
                    {
                        rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_Weekend, GetCellColor(ScheduleCellColorType.Weekend));
                        singleRowStyleList.Add(rowStyle);
                    }
                    rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_DayOff, GetCellColor(ScheduleCellColorType.DayOff));
                    singleRowStyleList.Add(rowStyle);
                    return singleRowStyleList;
                }

                BelviFen.Entities.Attendance.HolidayDetails holiday = GetHoliday(currentDate);
                if (holiday != null)
                {
                    rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(holiday.hor_name, GetCellColor(ScheduleCellColorType.Holiday));
                    rowStyle.AddNewShowToolTipStr(string.Format(txtTitleFormat, tran_Holiday, holiday.hor_name));
                    singleRowStyleList.Add(rowStyle);
                    singleRowStyleList.Add(null);
                    if (scheduleDetail is BelviFen.Entities.Attendance.HolidayDetails)
                    {
                        return singleRowStyleList;
                    }
                }

                // Unlike the detailed builder, the exception's time period appears only in the
                // tooltip, not as a second row.
                if (exception != null)
                {
                    string itemName = exception.statisticItem.item_type == (int)StatisticItemType.system ? crm.GetString("pc_" + exception.statisticItem.item_desc, exception.statisticItem.item_desc) : exception.statisticItem.item_desc;
                    backColor = exception.statisticItem.Color;
                    rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(itemName, backColor);
                    rowStyle.AddNewShowToolTipStr(string.Format(txtTitleFormat, tran_Exception, itemName), string.Format(txtTitleFormat, tran_Timetable, exception.ExceptionAssignTimePeriod));
                    singleRowStyleList.Add(rowStyle);
                    singleRowStyleList.Add(null);
                }

                if (HourlyWorker)
                {
                    rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_Hourly, GetCellColor(ScheduleCellColorType.HourlyWorker));
                    singleRowStyleList.Add(rowStyle);
                    singleRowStyleList.Add(null);
                }

                // A single temporary row is always added. Its text becomes "No Shift" without a
                // timetable, or the timetable name when details exist. With a timetable but no
                // timetable_info it keeps the temporary label and gets the timetable's text as its
                // tooltip.
                if (scheduleDetail is BelviFen.Entities.Attendance.EmployeeTempShift)
                {
                    rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_Temporary, GetCellColor(ScheduleCellColorType.TemporaryShift));
                    BelviFen.Entities.Attendance.EmployeeTempShift tempShift = scheduleDetail as BelviFen.Entities.Attendance.EmployeeTempShift;
                    if (tempShift.timetable == null)
                    {
                        rowStyle.Text = tran_DayOff;
                        rowStyle.AddNewShowToolTipStr(string.Format(txtTitleFormat, tran_Temporary, tran_DayOff));
                    }
                    else if (tempShift.timetable.timetable_info == null)
                    {
                        rowStyle.AddShowToolTipStr(tempShift.timetable.ToString());
                    }
                    else
                    {
                        rowStyle.Text = tempShift.timetable.timetable_info.timetable_name;
                        if (tempShift.statisticItem != null)
                        {
                            string itemName = tempShift.statisticItem.item_type == (int)StatisticItemType.system ? crm.GetString("pc_" + tempShift.statisticItem.item_desc, tempShift.statisticItem.item_desc) : tempShift.statisticItem.item_desc;
                            rowStyle.AddNewShowToolTipStr(string.Format(txtTitleFormat, tran_Temporary, itemName), string.Format(txtTitleFormat, tran_TimetableName, tempShift.timetable.timetable_info.timetable_name));
                        }
                        rowStyle.AddShowToolTipStr(string.Format(txtTitleFormat, tran_Timetable, tempShift.timetable.timetable_info.timetableTimePeriod));
                    }
                    singleRowStyleList.Add(rowStyle);
                    singleRowStyleList.Add(null);
                }
                else if (scheduleDetail is BelviFen.Entities.Attendance.ShiftDetails)
                {
                    string shiftName = string.Empty;
                    string timetableName = string.Empty;
                    string timetableInfo = string.Empty;

                    BelviFen.Entities.Attendance.ShiftDetails shiftDetails = scheduleDetail as BelviFen.Entities.Attendance.ShiftDetails;
                    if (shiftDetails.timetable != null && shiftDetails.timetable.timetable_info != null && !string.IsNullOrWhiteSpace(shiftDetails.timetable.timetable_info.timetableTimePeriod))
                    {
                        shiftName = shiftDetails.shift != null ? shiftDetails.shift.shift_name : string.Empty;
                        timetableName = shiftDetails.timetable.timetable_info.timetable_name;
                        timetableInfo = shiftDetails.timetable.timetable_info.timetableTimePeriod;
                        backColor = shiftDetails.timetable.TimetableColor;
                    }
                    else if (shiftDetails.shift != null && this.ShiftList.ContainsKey(shiftDetails.shift.id))
                    {
                        shiftName = shiftDetails.shift.shift_name;
                        BelviFen.Entities.Attendance.Timetable timetable = this.ShiftList[shiftDetails.shift.id].GetTimetable(currentDate);
                        if (timetable != null)
                        {
                            timetableName = timetable.timetable_info.timetable_name;
                            timetableInfo = timetable.timetable_info.timetableTimePeriod;
                            backColor = timetable.TimetableColor;
                        }
                    }

                    // Same fallback as the detailed builder: without both a shift name and a time
                    // period, weekend and no-shift rows are shown.
                    if (string.IsNullOrWhiteSpace(shiftName) || string.IsNullOrWhiteSpace(timetableInfo))
                    {
                        if (SysWeekendList.Contains(Convert.ToInt16(currentDate.DayOfWeek)))
                        {
                            rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_Weekend, GetCellColor(ScheduleCellColorType.Weekend));
                            singleRowStyleList.Add(rowStyle);
                        }
                        rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_DayOff, GetCellColor(ScheduleCellColorType.DayOff));
                        singleRowStyleList.Add(rowStyle);
                    }
                    else
                    {
                        rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(timetableName, backColor);
                        rowStyle.AddNewShowToolTipStr(string.Format(txtTitleFormat, tran_Shifts, shiftName), string.Format(txtTitleFormat, tran_TimetableName, timetableName), string.Format(txtTitleFormat, tran_Timetable, timetableInfo));
                        singleRowStyleList.Add(rowStyle);
                    }
                    singleRowStyleList.Add(null);
                }
                else if (scheduleDetail is List<BelviFen.Entities.Attendance.SmartAssignDetail>)
                {
                    bool getShift = false;
                    try
                    {
                        List<BelviFen.Entities.Attendance.SmartAssignDetail> smartShiftList = scheduleDetail as List<BelviFen.Entities.Attendance.SmartAssignDetail>;
                        if (smartShiftList == null || smartShiftList.CountExt() <= 0)
                        {
                            return singleRowStyleList;
                        }
                        List<BelviFen.Entities.Attendance.SmartAssignObject> smartShifts = smartShiftList[0].shifts;
                        if (smartShifts.CountExt() <= 0)
                        {
                            return singleRowStyleList;
                        }
                        bool hasTitle = false;
                        foreach (BelviFen.Entities.Attendance.SmartAssignObject obj in smartShifts)
                        {
                            if (obj.shift != null && this.ShiftList.ContainsKey(obj.shift.id))
                            {
                                BelviFen.Entities.Attendance.Timetable timetable = this.ShiftList[obj.shift.id].GetTimetable(currentDate);
                                if (timetable != null)
                                {
                                    if (!hasTitle)
                                    {
                                        singleRowStyleList.Add(new BelviFen.UI.Base.SingleRowStyleFun(tran_SmartShift, GetCellColor(ScheduleCellColorType.SmartShift)));
                                        singleRowStyleList.Add(null);
                                        hasTitle = true;
                                    }
                                    rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(timetable.timetable_info.timetable_name, GetTimeTableColor(timetable));
                                    rowStyle.AddNewShowToolTipStr(string.Format(txtTitleFormat, tran_Shifts, timetable.timetable_info.timetable_name));
                                    rowStyle.AddShowToolTipStr(string.Format(txtTitleFormat, tran_TimetableName, timetable.timetable_info.timetable_name), string.Format(txtTitleFormat, tran_Timetable, timetable.timetable_info.timetableTimePeriod));
                                    singleRowStyleList.Add(rowStyle);
                                    singleRowStyleList.Add(null);
                                    getShift = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        if (!getShift)
                        {
                            if (SysWeekendList.Contains(Convert.ToInt16(currentDate.DayOfWeek)))
                            {
                                rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_Weekend, GetCellColor(ScheduleCellColorType.Weekend));
                                singleRowStyleList.Add(rowStyle);
                            }
                            rowStyle = new BelviFen.UI.Base.SingleRowStyleFun(tran_DayOff, GetCellColor(ScheduleCellColorType.DayOff));
                            singleRowStyleList.Add(rowStyle);
                        }
                    }
                }
                else
                {
                    singleRowStyleList.Add(new BelviFen.UI.Base.SingleRowStyleFun(crm.GetString("UnknownShift", "Unknown Shift"), GetCellColor(ScheduleCellColorType.DayOff)));
                    singleRowStyleList.Add(null);
                }
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(new StackTrace().GetFrame(0).GetMethod().Name + " --- " + ex.Message, ex);
                BelviFen.UI.Base.XtraMessageBoxHelper.Error(ex.Message);
            }
            return singleRowStyleList;
        }
        #endregion
        #endregion

        #region Other
        /// <summary>
        /// Keeps the hosted color form against the right edge and centered vertically, clamped at
        /// 0. For example, an area of 951 by 560 with a 300 by 400 form gives left 651 and top 80.
        /// </summary>
        private void MonthlyScheduleReportModule_Resize(object sender, EventArgs e)
        {
            if (this.colorSetFrm != null)
            {
                int left = this.xtraScrollableControl1.Width - colorSetFrm.Width;
                int top = (int)Math.Floor((xtraScrollableControl1.Height - colorSetFrm.Height) / 2.0);
                left = left < 0 ? 0 : left;
                top = top < 0 ? 0 : top;

                this.colorSetFrm.Location = new System.Drawing.Point(left, top);
            }
        }

        /// <summary>
        /// Hovering the color strip opens the color option form as a child control, not a separate
        /// window. A new form is created only when none exists or the old one is disposed, and it
        /// is placed with the same math as the Resize handler.
        /// </summary>
        private void labCellColors_MouseEnter(object sender, EventArgs e)
        {
            if (this.colorSetFrm == null || this.colorSetFrm.Disposing || this.colorSetFrm.IsDisposed)
            {
                colorSetFrm = new FrmMonthlyScheduleColorOption(this.crm, this.CellColorList, TimetableList, ExceptionList);
                colorSetFrm.TopLevel = false;
                this.xtraScrollableControl1.Controls.Add(colorSetFrm);
                colorSetFrm.BringToFront();

                int left = this.xtraScrollableControl1.Width - colorSetFrm.Width;
                int top = (int)Math.Floor((xtraScrollableControl1.Height - colorSetFrm.Height) / 2.0);
                left = left < 0 ? 0 : left;
                top = top < 0 ? 0 : top;
                this.colorSetFrm.Location = new System.Drawing.Point(left, top);
                // CellColorsEvent runs when the form closes and sets colorSetFrm back to null, so
                // the next hover creates a new form.
                this.colorSetFrm.FrmClosedEvent += CellColorsEvent;

                colorSetFrm.Show();
            }
        }

        /// <summary>
        /// The shared tooltip remembers the control it was last set on in Tag, so HideToolTip can
        /// hide it there.
        /// </summary>
        private void ShowToolTip(string msg, Control window)
        {
            if (toolTip == null)
            {
                toolTip = new System.Windows.Forms.ToolTip();
                toolTip.InitialDelay = 200;
                toolTip.ReshowDelay = 300;
                toolTip.ShowAlways = true;
                toolTip.UseFading = true;
                toolTip.IsBalloon = true;
            }
            toolTip.Tag = window;
            toolTip.SetToolTip(window, msg);
        }

        /// <summary>
        /// Hides the tooltip on its last control and removes all tooltip texts, so the next hover
        /// sets them again.
        /// </summary>
        private void HideToolTip()
        {
            if (toolTip == null)
            {
                return;
            }
            if (toolTip.Tag != null)
            {
                toolTip.Hide(toolTip.Tag as Control);
                toolTip.RemoveAll();
            }
        }
        
        /// <summary>
        /// The enter handler removes itself and subscribes the leave handler, and
        /// Control_MouseLeave does the reverse. Each control therefore alternates between the two
        /// handlers. The two mode buttons get localized names in place of their blank text.
        /// </summary>
        private void Control_MouseEnter(object sender, EventArgs e)
        {
            Control control = sender as Control;
            control.MouseEnter -= Control_MouseEnter;
            control.MouseLeave += Control_MouseLeave;
            string message = control.Text; ;
            if (sender is LabelControl)
            {
                if (control.Name.Equals(this.btnSingle.Name))
                {
                    message = crm.GetString("SinglePersonMonthlySchedule", "Single Person Monthly Schedule");
                }
                else if (control.Name.Equals(this.btnMultiplayer.Name))
                {
                    message = crm.GetString("MultiplayerMonthlySchedule", "Multiplayer Monthly Schedule");
                }
            }
            ShowToolTip(message, control);
        }

        private void Control_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                (sender as Control).MouseLeave -= Control_MouseLeave;
                (sender as Control).MouseEnter += Control_MouseEnter;
                HideToolTip();
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(new StackTrace().GetFrame(0).GetMethod().Name + " --- " + ex.Message, ex);
                BelviFen.UI.Base.XtraMessageBoxHelper.Error(ex.Message);
            }
        }
        #endregion

        #region Language
        /// <summary>
        /// Caches localized labels for cell rows and tooltips. Each key has an English fallback.
        /// </summary>
        private void LoadLanguage()
        {
            this.tran_DayOff = crm.GetString("NoShift", "No Shift");
            this.tran_Weekend = crm.GetString("dt_Weekend", "Weekend");
            this.tran_Exception = crm.GetString("Exception", "Exception");
            this.tran_Holiday = crm.GetString("dt_Holiday", "Holiday Shift");
            this.tran_Hourly = crm.GetString("Hourly", "Hourly Worker");
            this.tran_Temporary = crm.GetString("TemporarySchedule", "Temporary Schedule");
            this.tran_SmartShift = crm.GetString("SmartShift", "Smart Shift");
            this.tran_Timetable = crm.GetString("Timetable", "Timetable");
            this.tran_TimetableName = crm.GetString("lblTimetableName.Text", "Timetable Name");
            this.tran_Shifts = crm.GetString("Shifts", "Shift");
        }
        #endregion

        #region Get Data
        /// <summary>
        /// Loads company data needed before any cell is built. Holidays come from the first
        /// company, and a copy of the list is given to scheduleBLL. Weekend days and shifts are
        /// loaded after that.
        /// </summary>
        private void Init()
        {
            BelviFen.BLL.HR.CompanyBLL companyBll = new BelviFen.BLL.HR.CompanyBLL();
            BelviFen.Entities.HR.Company company = companyBll.GetFirstCompany();
            HolidaysList = companyBll.GetCompanyHolidayByCompanyID(company.id);

            scheduleBLL.HoliayList = new List<BelviFen.Entities.Attendance.HolidayDetails>(HolidaysList);
            GetWeekendInfo(company);
            LoadShiftList();
        }

        /// <summary>
        /// Rebuilds the shift lookup from scratch. When several shifts share an id, the first one
        /// is kept.
        /// </summary>
        private void LoadShiftList()
        {
            ShiftList = new Dictionary<int, BelviFen.Entities.Attendance.Shift>();
            List<BelviFen.Entities.Attendance.Shift> shifts = new BelviFen.BLL.Attendance.ShiftBLL().GetAllShiftWithDetails();
            if (shifts != null && shifts.Count > 0)
            {
                shifts.ForEach(item => { if (!this.ShiftList.ContainsKey(item.id)) { this.ShiftList.Add(item.id, item); } });
            }
        }

        /// <summary>
        /// Reads weekend days from the company's first pay class, or from a default pay class when
        /// it has none. WeekendSet is a comma-separated list, so "0,6" gives Sunday and Saturday;
        /// blank or non-numeric parts are skipped.
        /// </summary>
        private void GetWeekendInfo(BelviFen.Entities.HR.Company currentCompany)
        {
            SysWeekendList = new List<int>();
            BelviFen.Entities.Attendance.Payclass payclass = currentCompany.payclassList.FirstOrDefault();
            if (currentCompany.id > 0)
            {
                payclass = currentCompany.payclassList.FirstOrDefault();
            }
            payclass = payclass ?? BelviFen.Entities.Attendance.Payclass.InitDefaultPayclass();
            if (!string.IsNullOrEmpty(payclass.WeekendSet))
            {
                int sysWeek = 0;
                foreach (string week in (payclass.WeekendSet.Split(new char[] { ',' })))
                {
                    if (!string.IsNullOrWhiteSpace(week) && int.TryParse(week, out sysWeek))
                    {
                        SysWeekendList.Add(sysWeek);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first holiday in the list that covers the date, or null. It handles three
        /// cycle types: a fixed date range, a yearly month and day, and an nth weekday of a month.
        /// </summary>
        private BelviFen.Entities.Attendance.HolidayDetails GetHoliday(DateTime currentDate)
        {
            BelviFen.Entities.Attendance.HolidayDetails currentHoliDay = null;
            if (this.HolidaysList == null)
            {
                this.HolidaysList = new List<BelviFen.Entities.Attendance.HolidayDetails>();
            }

            foreach (BelviFen.Entities.Attendance.HolidayDetails hor in this.HolidaysList)
            {
                if (hor.hor_cycleType == Convert.ToInt32(BelviFen.Global.Core.HolidayCycleType.NotCycle))
                {
                    // One-off holiday: it covers hor_days days from hor_date. For example, a start
                    // on the 3rd with 3 days covers the 3rd to the 5th.
                    if (currentDate.Date < hor.hor_date.Value.Date)
                    {
                        continue;
                    }
                    if (currentDate.Date > hor.hor_date.Value.AddDays(hor.hor_days - 1))
                    {
                        continue;
                    }
                    currentHoliDay = hor;
                    break;
                }

                // Yearly holiday on a fixed month and day, counted from its latest start on or
                // before the date. It runs hor_days days from that day; a day that year lacks,
                // such as 29 February, is skipped.
                if (hor.hor_cycleType == Convert.ToInt32(BelviFen.Global.Core.HolidayCycleType.CycleDay))
                {
                    // For example, a holiday on 30 December lasting 5 days, checked on 2 January
                    // 2024: this year's start of 30 December 2024 is after the date, so 30
                    // December 2023 is used. That start runs to 3 January, so the date is a
                    // holiday.
                    if (hor.hor_day_cycleYear > DateTime.DaysInMonth(currentDate.Year, hor.hor_month_cycleYear))
                    {
                        continue;
                    }
                    DateTime holidayStart = new DateTime(currentDate.Year, hor.hor_month_cycleYear, hor.hor_day_cycleYear);
                    if (currentDate < holidayStart)
                    {
                        holidayStart = holidayStart.AddYears(-1);
                    }
                    if (currentDate > holidayStart.AddDays(hor.hor_days - 1))
                    {
                        continue;
                    }
                    currentHoliDay = hor;
                    break;
                }

                if (hor.hor_cycleType == Convert.ToInt32(BelviFen.Global.Core.HolidayCycleType.CycleDate) && IsCycleDateHoliday(hor, currentDate))
                {
                    currentHoliDay = hor;
                    break;
                }
            }

            return currentHoliDay;
        }

        /// <summary>
        /// Yearly holiday on the nth given weekday of a month. It matches when that weekday's date
        /// lies within the hor_days days ending on the given date.
        /// </summary>
        private bool IsCycleDateHoliday(BelviFen.Entities.Attendance.HolidayDetails hor, DateTime date)
        {
            DateTime startDate = date.AddDays(-hor.hor_days + 1);
            // The cycle day may fall in the window start's month or any later month up to the
            // date, so each of those months is checked. A holiday that starts in its month and
            // runs into the next still matches.
            for (DateTime monthFirstDay = startDate.AddDays(1 - startDate.Day); monthFirstDay <= date; monthFirstDay = monthFirstDay.AddMonths(1))
            {
                if (hor.hor_month_cycleDate != monthFirstDay.Month)
                {
                    continue;
                }
                // hor_week_cycleDate uses DayOfWeek numbering. firstWeek is the first such weekday
                // on or after the 1st of the month: with the 1st on a Wednesday (3) and Monday
                // wanted (1), it is the 1st plus 7 - 3 + 1 days, the 6th.
                DateTime firstWeek;
                if ((int)monthFirstDay.DayOfWeek <= hor.hor_week_cycleDate)
                {
                    firstWeek = monthFirstDay.AddDays(hor.hor_week_cycleDate - (int)monthFirstDay.DayOfWeek);
                }
                else
                {
                    firstWeek = monthFirstDay.AddDays(7 - (int)monthFirstDay.DayOfWeek + hor.hor_week_cycleDate);
                }

                // Adds whole weeks for the nth occurrence. Continuing the example, the 2nd Monday
                // is the 6th plus 7, the 13th; with hor_days 1 only that day matches.
                DateTime cycleDay = firstWeek.AddDays((hor.hor_weeks_cycleDate - 1) * 7);
                if (startDate <= cycleDay && cycleDay <= date)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Column values for the multi view: department name, pin and full name, with empty strings
        /// where data is missing. An employee without a pin gets an empty dictionary.
        /// </summary>
        private Dictionary<MonthlyScheduleEmployeeType, string> GetEmployeeInfoList(BelviFen.Entities.HR.Employee emp)
        {
            Dictionary<MonthlyScheduleEmployeeType, string> dictInfoList = new Dictionary<MonthlyScheduleEmployeeType, string>();
            if (emp == null || string.IsNullOrWhiteSpace(emp.emp_pin))
            {
                return dictInfoList;
            }

            dictInfoList.Add(MonthlyScheduleEmployeeType.dep, emp.department != null ? emp.department.dept_name : string.Empty);
            dictInfoList.Add(MonthlyScheduleEmployeeType.pin, emp.emp_pin);
            dictInfoList.Add(MonthlyScheduleEmployeeType.name, emp.emp_Name == null ? string.Empty : emp.emp_Name.Fullname);

            return dictInfoList;
        }

        /// <summary>
        /// Fetches the exception assignments of one batch and indexes them by employee pin and then
        /// by date. Entries without an employee, or whose employee id is 0, are skipped, and only
        /// the first assignment per pin and date is kept.
        /// </summary>
        private Dictionary<string, Dictionary<DateTime, BelviFen.Entities.Attendance.ExceptionAssign>> GetEmpException(List<BelviFen.Entities.HR.Employee> empList, DateTime dtStart, DateTime dtEnd)
        {
            Dictionary<string, Dictionary<DateTime, BelviFen.Entities.Attendance.ExceptionAssign>> dictExceptAssigns = new Dictionary<string, Dictionary<DateTime, BelviFen.Entities.Attendance.ExceptionAssign>>();

            List<BelviFen.Entities.Attendance.ExceptionAssign> exceptions = exceptBLL.GetExceptions(empList, dtStart, dtEnd);
            if (exceptions == null || exceptions.Count < 1)
            {
                return dictExceptAssigns;
            }

            foreach (BelviFen.Entities.Attendance.ExceptionAssign item in exceptions)
            {
                if (item == null || item.employee == null || item.employee.id == 0)
                {
                    continue;
                }

                string key = item.employee.emp_pin;
                if (!dictExceptAssigns.ContainsKey(key))
                {
                    dictExceptAssigns.Add(key, new Dictionary<DateTime, BelviFen.Entities.Attendance.ExceptionAssign>());
                }

                Dictionary<DateTime, BelviFen.Entities.Attendance.ExceptionAssign> dictExceptAssign = dictExceptAssigns[key];
                if (!dictExceptAssign.ContainsKey(item.exception_date.Date))
                {
                    dictExceptAssign.Add(item.exception_date.Date, item);
                }
            }

            return dictExceptAssigns;
        }

        /// <summary>
        /// Get Cell Style
        /// </summary>
        /// <param name="cellColorType"></param>
        /// <returns></returns>
        public Color GetCellColor(ScheduleCellColorType cellColorType)
        {
            // The color set is created with defaults if LoadCellShiftColor has not run yet.
            // NormalShift and Exception always give white here, because row colors for those come
            // from the timetable or statistic item itself.
            if (this.CellColorList == null)
            {
                this.CellColorList = new BelviFen.UI.Base.CellColorFun();
            }

            switch (cellColorType)
            {
                case ScheduleCellColorType.Default:
                    return Color.White;
                case ScheduleCellColorType.Weekend:
                    return CellColorList.WeekendColor;
                case ScheduleCellColorType.Holiday:
                    return CellColorList.HolidayColor;
                case ScheduleCellColorType.DayOff:
                    return CellColorList.DayOffColor;
                case ScheduleCellColorType.SmartShift:
                    return CellColorList.SmartShiftColor;
                case ScheduleCellColorType.TemporaryShift:
                    return CellColorList.TemporaryShiftColor;
                case ScheduleCellColorType.HourlyWorker:
                    return CellColorList.HourlyWorkerColor;
                case ScheduleCellColorType.NormalShift:
                    return GetTimeTableColor();
                case ScheduleCellColorType.Exception:
                    return GetExceptionColor();
                default:
                    return Color.White;
            }
        }

        private Color GetTimeTableColor()
        {
            return Color.White;
        }

        private Color GetExceptionColor()
        {
            return Color.White;
        }

        /// <summary>
        /// Replaces the color set with the saved settings, and any color not set defaults to white.
        /// Views built earlier keep the set they were given.
        /// </summary>
        private void LoadCellShiftColor()
        {
            this.CellColorList = new BelviFen.UI.Base.CellColorFun();

            this.CellColorList.WeekendColor = BelviFen.Global.Utilities.AppSettingHelper.GetColor("edtWeekendColor", Color.White);
            this.CellColorList.HolidayColor = BelviFen.Global.Utilities.AppSettingHelper.GetColor("edtHolidayColor", Color.White);
            this.CellColorList.DayOffColor = BelviFen.Global.Utilities.AppSettingHelper.GetColor("edtNoShiftColor", Color.White);
            this.CellColorList.SmartShiftColor = BelviFen.Global.Utilities.AppSettingHelper.GetColor("edtSmartShiftColor", Color.White);
            this.CellColorList.TemporaryShiftColor = BelviFen.Global.Utilities.AppSettingHelper.GetColor("edtTemporaryShiftColor", Color.White);
            this.CellColorList.HourlyWorkerColor = BelviFen.Global.Utilities.AppSettingHelper.GetColor("edtHourlyWorkerColor", Color.White);
        }

        /// <summary>
        /// Rebuilds the id-to-timetable map from the given data layer object, or from a new one. A
        /// repeated id makes Add throw; the catch logs the error and shows it, and the entries
        /// added so far remain.
        /// </summary>
        private void LoadTimetableList(BelviFen.BLL.Attendance.TimetableBLL bll = null)
        {
            try
            {
                if (bll == null)
                {
                    bll = new BelviFen.BLL.Attendance.TimetableBLL();
                }
                TimetableList = new Dictionary<int, BelviFen.Entities.Attendance.Timetable>();
                foreach (var item in bll.GetMainFields())
                {
                    TimetableList.Add(item.id, item);
                }
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + " Ex ---->  " + ex.Message, ex);
                BelviFen.UI.Base.XtraMessageBoxHelper.Error(ex.Message);
            }
        }

        /// <summary>
        /// Missing timetables, or timetables not in the map, give white.
        /// </summary>
        private Color GetTimeTableColor(BelviFen.Entities.Attendance.Timetable timeTable)
        {
            if (timeTable == null || TimetableList == null || TimetableList.Count < 1 || !TimetableList.ContainsKey(timeTable.id))
            {
                return Color.White;
            }
            return TimetableList[timeTable.id].TimetableColor;
        }

        /// <summary>
        /// Rebuilds the id-to-statistic-item map that the color form edits. On failure it logs and
        /// shows the error just as the timetable loader does.
        /// </summary>
        private void LoadExceptionList(BelviFen.BLL.Attendance.StatisticItemBLL bll = null)
        {
            try
            {
                if (bll == null)
                {
                    bll = new BelviFen.BLL.Attendance.StatisticItemBLL();
                }
                ExceptionList = new Dictionary<int, BelviFen.Entities.Attendance.StatisticItem>();
                foreach (var item in bll.GetAllException())
                {
                    ExceptionList.Add(item.id, item);
                }
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + " Ex ---->  " + ex.Message, ex);
                BelviFen.UI.Base.XtraMessageBoxHelper.Error(ex.Message);
            }
        }

        /// <summary>
        /// Runs when the color form closes, with any edited timetables and exception items. It
        /// reloads shifts and cell colors, saves and reloads the edited colors, restarts the
        /// schedule worker, and repaints the view on the UI thread. Nothing happens while IsClosing
        /// is set.
        /// </summary>
        private void CellColorsEvent(List<BelviFen.Entities.Attendance.Timetable> timeTableList, List<BelviFen.Entities.Attendance.StatisticItem> exceptionList)
        {
            if (IsClosing)
            {
                return;
            }
            Application.DoEvents();
            LoadShiftList();
            LoadCellShiftColor();
            SaveTimetableColorOption(timeTableList);
            SaveExceptionColorOption(exceptionList);
            LoadScheduleInfo();
            if (this.ucSinglePersonSchedule != null)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.ucSinglePersonSchedule.Refresh();
                }));
            }
            if (this.ucMultiplayerSchedule != null)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.ucMultiplayerSchedule.Refresh();
                }));
            }
            // Dropping the reference lets the next hover over the color strip create a new form.
            colorSetFrm = null;
        }

        /// <summary>
        /// Saves edited timetable colors in one batch and reuses the same data layer object to
        /// reload the map. An empty or null list saves nothing.
        /// </summary>
        private void SaveTimetableColorOption(List<BelviFen.Entities.Attendance.Timetable> timeTableList)
        {
            if (timeTableList == null || timeTableList.Count < 1)
            {
                return;
            }

            BelviFen.BLL.Attendance.TimetableBLL bll = new BelviFen.BLL.Attendance.TimetableBLL();
            bll.BatchUpdate(timeTableList);
            LoadTimetableList(bll);
        }

        /// <summary>
        /// Same save-then-reload step for exception statistic items.
        /// </summary>
        private void SaveExceptionColorOption(List<BelviFen.Entities.Attendance.StatisticItem> exceptionList)
        {
            if (exceptionList == null || exceptionList.Count < 1)
            {
                return;
            }
            BelviFen.BLL.Attendance.StatisticItemBLL bll = new BelviFen.BLL.Attendance.StatisticItemBLL();
            bll.BatchUpdate(exceptionList);
            LoadExceptionList(bll);
        }

        /// <summary>
        /// Widens the month to a six-week grid that starts on a Sunday. For February 2023, the 1st
        /// is a Wednesday (3), so the start moves back 3 days to 29 January. Then 42 - 3 - 28 = 11
        /// days are added to the end, giving 11 March: 42 days in all. A month starting on Sunday
        /// keeps its start.
        /// </summary>
        public void GetDateTime(ref DateTime dtStart, ref DateTime dtEnd)
        {
            DateTime currentDate = new DateTime(IntYear, IntMonth, 1);
            int daysInMonth = DateTime.DaysInMonth(currentDate.Year, currentDate.Month);
            int firstDayOfWeek = Convert.ToInt16(currentDate.DayOfWeek);
            int frontTempday = 0;
            if (firstDayOfWeek != 0)
            {
                frontTempday = firstDayOfWeek;
                dtStart = currentDate.AddDays(-frontTempday);
            }
            int lastTempDay = 42 - frontTempday - daysInMonth;
            if (lastTempDay > 0)
            {
                // dtEnd must already be the month's last day, as StatisticsShiftInfo sets it, or
                // the extra days are added to the wrong date.
                dtEnd = dtEnd.AddDays(lastTempDay).Date;
            }
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Container for the components that the layout code below creates with it, disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.Panel panLeft;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Panel panLeftRecords;
        private System.Windows.Forms.Panel panTreeList;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.Panel panRight;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panMonthData;
        private System.Windows.Forms.Panel panOptions;
        private DevExpress.XtraEditors.PanelControl panSelctedPersons;
        private DevExpress.XtraEditors.LabelControl btnSingle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl btnMultiplayer;
        private DevExpress.XtraEditors.PanelControl pnlDate;
        private DevExpress.XtraEditors.SpinEdit edtYear;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
        private DevExpress.XtraEditors.PanelControl panToday;
        private System.Windows.Forms.Label btnToday;
        private DevExpress.XtraEditors.LabelControl btnNext;
        private DevExpress.XtraEditors.LabelControl btnPrev;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panRightRecords;
        private System.Windows.Forms.Panel panBtns;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.PanelControl panSearch;
        private DevExpress.XtraEditors.LabelControl btnSearch;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraEditors.LabelControl labEmployeesCount;
        private DevExpress.XtraEditors.LabelControl labCellColors;
        private System.Windows.Forms.CheckBox ckb_showDetails;

        /// <summary>
        /// Disposes the component container when disposing is true, then lets the base module
        /// dispose the rest.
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
        /// Builds and lays out the controls: the tree on the left, the date bar and mode buttons on
        /// top, the schedule panel and color strip in the scrollable area. It also wires the events
        /// used above, and the year editor is limited to 1990 through 2050.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthlyScheduleReportModule));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panLeft = new System.Windows.Forms.Panel();
            this.panTreeList = new System.Windows.Forms.Panel();
            this.panLeftRecords = new System.Windows.Forms.Panel();
            this.labEmployeesCount = new DevExpress.XtraEditors.LabelControl();
            this.panTitle = new System.Windows.Forms.Panel();
            this.labTitle = new System.Windows.Forms.Label();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panRight = new System.Windows.Forms.Panel();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labCellColors = new DevExpress.XtraEditors.LabelControl();
            this.panMonthData = new DevExpress.XtraEditors.PanelControl();
            this.panOptions = new System.Windows.Forms.Panel();
            this.panSelctedPersons = new DevExpress.XtraEditors.PanelControl();
            this.btnSingle = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnMultiplayer = new DevExpress.XtraEditors.LabelControl();
            this.pnlDate = new DevExpress.XtraEditors.PanelControl();
            this.panBtns = new System.Windows.Forms.Panel();
            this.ckb_showDetails = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panSearch = new DevExpress.XtraEditors.PanelControl();
            this.btnSearch = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.edtYear = new DevExpress.XtraEditors.SpinEdit();
            this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panToday = new DevExpress.XtraEditors.PanelControl();
            this.btnToday = new System.Windows.Forms.Label();
            this.btnNext = new DevExpress.XtraEditors.LabelControl();
            this.btnPrev = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panRightRecords = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.panLeft.SuspendLayout();
            this.panLeftRecords.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.panRight.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panMonthData)).BeginInit();
            this.panOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSelctedPersons)).BeginInit();
            this.panSelctedPersons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDate)).BeginInit();
            this.pnlDate.SuspendLayout();
            this.panBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSearch)).BeginInit();
            this.panSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panToday)).BeginInit();
            this.panToday.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Next.png");
            this.imageCollection1.Images.SetKeyName(1, "Previous.png");
            this.imageCollection1.Images.SetKeyName(2, "Multiplayer.png");
            this.imageCollection1.Images.SetKeyName(3, "Multiplayer_H.png");
            this.imageCollection1.Images.SetKeyName(4, "Single.png");
            this.imageCollection1.Images.SetKeyName(5, "Single_H.png");
            this.imageCollection1.Images.SetKeyName(6, "Employees.png");
            this.imageCollection1.Images.SetKeyName(7, "Employees_2.png");
            this.imageCollection1.Images.SetKeyName(8, "Position.png");
            this.imageCollection1.Images.SetKeyName(9, "Position_2.png");
            // 
            // panLeft
            // 
            this.panLeft.Controls.Add(this.panTreeList);
            this.panLeft.Controls.Add(this.panLeftRecords);
            this.panLeft.Controls.Add(this.panTitle);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Location = new System.Drawing.Point(0, 0);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(160, 600);
            this.panLeft.TabIndex = 0;
            // 
            // panTreeList
            // 
            this.panTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTreeList.Location = new System.Drawing.Point(0, 1);
            this.panTreeList.Name = "panTreeList";
            this.panTreeList.Size = new System.Drawing.Size(160, 569);
            this.panTreeList.TabIndex = 3;
            // 
            // panLeftRecords
            // 
            this.panLeftRecords.BackColor = System.Drawing.Color.FromArgb(219, 224, 229);
            this.panLeftRecords.Controls.Add(this.labEmployeesCount);
            this.panLeftRecords.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panLeftRecords.Location = new System.Drawing.Point(0, 570);
            this.panLeftRecords.Name = "panLeftRecords";
            this.panLeftRecords.Size = new System.Drawing.Size(160, 30);
            this.panLeftRecords.TabIndex = 2;
            // 
            // labEmployeesCount
            // 
            this.labEmployeesCount.Location = new System.Drawing.Point(15, 10);
            this.labEmployeesCount.Name = "labEmployeesCount";
            this.labEmployeesCount.Size = new System.Drawing.Size(0, 14);
            this.labEmployeesCount.TabIndex = 3;
            this.labEmployeesCount.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // panTitle
            // 
            this.panTitle.BackColor = System.Drawing.Color.FromArgb(219, 224, 229);
            this.panTitle.Controls.Add(this.labTitle);
            this.panTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTitle.Location = new System.Drawing.Point(0, 0);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(160, 1);
            this.panTitle.TabIndex = 1;
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Location = new System.Drawing.Point(15, 10);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(0, 14);
            this.labTitle.TabIndex = 0;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(204, 206, 219);
            this.splitterControl1.Appearance.Options.UseBackColor = true;
            this.splitterControl1.Location = new System.Drawing.Point(160, 0);
            this.splitterControl1.Margin = new System.Windows.Forms.Padding(5);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 600);
            this.splitterControl1.TabIndex = 5;
            this.splitterControl1.TabStop = false;
            // 
            // panRight
            // 
            this.panRight.Controls.Add(this.xtraScrollableControl1);
            this.panRight.Controls.Add(this.panOptions);
            this.panRight.Controls.Add(this.panRightRecords);
            this.panRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRight.Location = new System.Drawing.Point(165, 0);
            this.panRight.Name = "panRight";
            this.panRight.Size = new System.Drawing.Size(951, 600);
            this.panRight.TabIndex = 8;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.labCellColors);
            this.xtraScrollableControl1.Controls.Add(this.panMonthData);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 39);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(951, 560);
            this.xtraScrollableControl1.TabIndex = 9;
            // 
            // labCellColors
            // 
            this.labCellColors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.labCellColors.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 190, 70);
            this.labCellColors.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labCellColors.Location = new System.Drawing.Point(946, 180);
            this.labCellColors.Name = "labCellColors";
            this.labCellColors.Size = new System.Drawing.Size(5, 88);
            this.labCellColors.TabIndex = 4;
            this.labCellColors.MouseEnter += new System.EventHandler(this.labCellColors_MouseEnter);
            // 
            // panMonthData
            // 
            this.panMonthData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panMonthData.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.panMonthData.Appearance.Options.UseBackColor = true;
            this.panMonthData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panMonthData.Location = new System.Drawing.Point(10, 10);
            this.panMonthData.Name = "panMonthData";
            this.panMonthData.Size = new System.Drawing.Size(926, 540);
            this.panMonthData.TabIndex = 3;
            // 
            // panOptions
            // 
            this.panOptions.BackColor = System.Drawing.Color.FromArgb(219, 224, 229);
            this.panOptions.Controls.Add(this.panSelctedPersons);
            this.panOptions.Controls.Add(this.pnlDate);
            this.panOptions.Controls.Add(this.panToday);
            this.panOptions.Controls.Add(this.panel1);
            this.panOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOptions.Location = new System.Drawing.Point(0, 0);
            this.panOptions.Name = "panOptions";
            this.panOptions.Size = new System.Drawing.Size(951, 39);
            this.panOptions.TabIndex = 8;
            // 
            // panSelctedPersons
            // 
            this.panSelctedPersons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panSelctedPersons.Controls.Add(this.btnSingle);
            this.panSelctedPersons.Controls.Add(this.labelControl2);
            this.panSelctedPersons.Controls.Add(this.btnMultiplayer);
            this.panSelctedPersons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panSelctedPersons.Location = new System.Drawing.Point(862, 0);
            this.panSelctedPersons.Name = "panSelctedPersons";
            this.panSelctedPersons.Size = new System.Drawing.Size(89, 39);
            this.panSelctedPersons.TabIndex = 13;
            // 
            // btnSingle
            // 
            this.btnSingle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSingle.Appearance.HoverImageIndex = 9;
            this.btnSingle.Appearance.ImageIndex = 8;
            this.btnSingle.Appearance.ImageList = this.imageCollection1;
            this.btnSingle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnSingle.Location = new System.Drawing.Point(4, 5);
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.Size = new System.Drawing.Size(35, 30);
            this.btnSingle.TabIndex = 50;
            this.btnSingle.Text = " ";
            this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
            this.btnSingle.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.HoverImageIndex = 3;
            this.labelControl2.Appearance.ImageIndex = 2;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(3, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 30);
            this.labelControl2.TabIndex = 50;
            this.labelControl2.Text = " ";
            // 
            // btnMultiplayer
            // 
            this.btnMultiplayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMultiplayer.Appearance.HoverImageIndex = 7;
            this.btnMultiplayer.Appearance.ImageIndex = 6;
            this.btnMultiplayer.Appearance.ImageList = this.imageCollection1;
            this.btnMultiplayer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnMultiplayer.Location = new System.Drawing.Point(44, 5);
            this.btnMultiplayer.Name = "btnMultiplayer";
            this.btnMultiplayer.Size = new System.Drawing.Size(35, 30);
            this.btnMultiplayer.TabIndex = 50;
            this.btnMultiplayer.Text = " ";
            this.btnMultiplayer.Click += new System.EventHandler(this.btnMultiplayer_Click);
            this.btnMultiplayer.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // pnlDate
            // 
            this.pnlDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDate.Controls.Add(this.panBtns);
            this.pnlDate.Controls.Add(this.edtYear);
            this.pnlDate.Controls.Add(this.cmbMonth);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDate.Location = new System.Drawing.Point(240, 0);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(711, 39);
            this.pnlDate.TabIndex = 12;
            // 
            // panBtns
            // 
            this.panBtns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panBtns.Controls.Add(this.ckb_showDetails);
            this.panBtns.Controls.Add(this.panel3);
            this.panBtns.Controls.Add(this.panSearch);
            this.panBtns.Location = new System.Drawing.Point(216, 4);
            this.panBtns.Name = "panBtns";
            this.panBtns.Size = new System.Drawing.Size(393, 30);
            this.panBtns.TabIndex = 6;
            // 
            // ckb_showDetails
            // 
            this.ckb_showDetails.AutoSize = true;
            this.ckb_showDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.ckb_showDetails.Location = new System.Drawing.Point(78, 0);
            this.ckb_showDetails.Name = "ckb_showDetails";
            this.ckb_showDetails.Size = new System.Drawing.Size(96, 30);
            this.ckb_showDetails.TabIndex = 44;
            this.ckb_showDetails.Text = "Show Details";
            this.ckb_showDetails.UseVisualStyleBackColor = true;
            this.ckb_showDetails.CheckedChanged += new System.EventHandler(this.ckb_showDetails_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(70, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(8, 30);
            this.panel3.TabIndex = 41;
            // 
            // panSearch
            // 
            this.panSearch.Appearance.BackColor = System.Drawing.Color.White;
            this.panSearch.Appearance.Options.UseBackColor = true;
            this.panSearch.AutoSize = true;
            this.panSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panSearch.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panSearch.Controls.Add(this.btnSearch);
            this.panSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.panSearch.Location = new System.Drawing.Point(0, 0);
            this.panSearch.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panSearch.LookAndFeel.UseWindowsXPTheme = true;
            this.panSearch.Name = "panSearch";
            this.panSearch.Size = new System.Drawing.Size(70, 30);
            this.panSearch.TabIndex = 1;
            this.panSearch.UseDisabledStatePainter = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSearch.Appearance.HoverImageIndex = 1;
            this.btnSearch.Appearance.ImageIndex = 0;
            this.btnSearch.Appearance.ImageList = this.imageCollection2;
            this.btnSearch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSearch.IndentBetweenImageAndText = 3;
            this.btnSearch.Location = new System.Drawing.Point(2, 2);
            this.btnSearch.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.btnSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.btnSearch.Size = new System.Drawing.Size(66, 24);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(18, 18);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "btnSearch_16.png");
            this.imageCollection2.Images.SetKeyName(1, "btnSearchM_16.png");
            // 
            // edtYear
            // 
            this.edtYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.edtYear.EditValue = new decimal(new int[] { 1990, 0, 0, 0 });
            this.edtYear.Location = new System.Drawing.Point(111, 9);
            this.edtYear.Name = "edtYear";
            this.edtYear.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtYear.Properties.Appearance.Options.UseBackColor = true;
            this.edtYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.edtYear.Properties.IsFloatValue = false;
            this.edtYear.Properties.Mask.EditMask = "N00";
            this.edtYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtYear.Properties.MaxValue = new decimal(new int[] { 2050, 0, 0, 0 });
            this.edtYear.Properties.MinValue = new decimal(new int[] { 1990, 0, 0, 0 });
            this.edtYear.Size = new System.Drawing.Size(100, 20);
            this.edtYear.TabIndex = 4;
            this.edtYear.EditValueChanged += new System.EventHandler(this.edtYear_EditValueChanged);
            // 
            // cmbMonth
            // 
            this.cmbMonth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbMonth.Location = new System.Drawing.Point(6, 9);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbMonth.Properties.Appearance.Options.UseBackColor = true;
            this.cmbMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmbMonth.Properties.DropDownRows = 12;
            this.cmbMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMonth.Size = new System.Drawing.Size(100, 20);
            this.cmbMonth.TabIndex = 3;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // panToday
            // 
            this.panToday.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panToday.Controls.Add(this.btnToday);
            this.panToday.Controls.Add(this.btnNext);
            this.panToday.Controls.Add(this.btnPrev);
            this.panToday.Dock = System.Windows.Forms.DockStyle.Left;
            this.panToday.Location = new System.Drawing.Point(20, 0);
            this.panToday.Name = "panToday";
            this.panToday.Size = new System.Drawing.Size(220, 39);
            this.panToday.TabIndex = 10;
            // 
            // btnToday
            // 
            this.btnToday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnToday.Location = new System.Drawing.Point(31, 0);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(158, 39);
            this.btnToday.TabIndex = 12;
            this.btnToday.Text = "label1";
            this.btnToday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.ImageIndex = 0;
            this.btnNext.Appearance.ImageList = this.imageCollection1;
            this.btnNext.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnNext.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNext.Location = new System.Drawing.Point(189, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(31, 39);
            this.btnNext.TabIndex = 11;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Appearance.ImageIndex = 1;
            this.btnPrev.Appearance.ImageList = this.imageCollection1;
            this.btnPrev.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnPrev.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrev.Location = new System.Drawing.Point(0, 0);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(31, 39);
            this.btnPrev.TabIndex = 10;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(20, 39);
            this.panel1.TabIndex = 11;
            // 
            // panRightRecords
            // 
            this.panRightRecords.BackColor = System.Drawing.Color.FromArgb(219, 224, 229);
            this.panRightRecords.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panRightRecords.Location = new System.Drawing.Point(0, 599);
            this.panRightRecords.Name = "panRightRecords";
            this.panRightRecords.Size = new System.Drawing.Size(951, 1);
            this.panRightRecords.TabIndex = 7;
            // 
            // MonthlyScheduleReportModule
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panRight);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panLeft);
            this.DoubleBuffered = true;
            this.Name = "MonthlyScheduleReportModule";
            this.Size = new System.Drawing.Size(1116, 600);
            this.Load += new System.EventHandler(this.MonthlyScheduleReportModule_Load);
            this.Resize += new System.EventHandler(this.MonthlyScheduleReportModule_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.panLeft.ResumeLayout(false);
            this.panLeftRecords.ResumeLayout(false);
            this.panLeftRecords.PerformLayout();
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panRight.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panMonthData)).EndInit();
            this.panOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panSelctedPersons)).EndInit();
            this.panSelctedPersons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDate)).EndInit();
            this.pnlDate.ResumeLayout(false);
            this.panBtns.ResumeLayout(false);
            this.panBtns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSearch)).EndInit();
            this.panSearch.ResumeLayout(false);
            this.panSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panToday)).EndInit();
            this.panToday.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
