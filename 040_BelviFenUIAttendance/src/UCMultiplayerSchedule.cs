/*
 * Shows a month of shift schedules as a scrollable grid of six employees by seven days inside a
 * fixed 7×10 TableLayoutPanel. The same cell controls are reused, and only their content changes
 * as the view scrolls. On Load it builds the per-day weekday map, fills the date header and
 * creates the employee-info labels. A worker thread then marshals back to the UI thread to create
 * the 42 schedule cells. Callers supply data with ClearData and then AddData, which merge into
 * EmpInfoList and EmpScheduleList under lockObj; SetData copies the visible slice under that lock
 * and writes it into the labels and cells, while IsLoading and IsInit keep the scroll handlers
 * from redrawing during setup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Reflection;
using DevExpress.XtraEditors;
using BelviFen.UI.Base;
using BelviFen.Entities;
using BelviFen.Global.Core;
using BelviFen.Log;

namespace BelviFen.UI.Attendance
{
    public partial class UCMultiplayerSchedule : UCMonthlyScheduleBase
    {
        #region

        /// <summary>
        /// Also used by SetShiftInfo to map a table column to a day: column 3 is CurrentFirstDay
        /// and column 9 is CurrentFirstDay + 6.
        /// </summary>
        private const int StartColumnNum = 3;// 显示日期的列从第四列开始显示（前面有三列显示员工信息）
        /// <summary>
        /// Must match the seven header labels lab1..lab7 and the seven percent-width day columns of
        /// the designer layout.
        /// </summary>
        private const int ShowDayaNum = 7;// 每次显示的日期数
        /// <summary>
        /// Used as the row-count guard when controls are built and as the page size when SetData
        /// picks employees; the table has one title row plus six employee rows.
        /// </summary>
        private const int ShowEmpNum = 6;// 每次显示的员工数

        /// <summary>
        /// Subtracted from a table row index to get the position in the visible employee list, so
        /// row 1 is entry 0.
        /// </summary>
        private const int ShowTitleNum = 1;// TitleRow的数量

        private const int ShowEmpInfoNum = 3;// EmpTitle的数量

        /// <summary>
        /// Minimum and reset value of both scroll bars, which makes their values 1-based like
        /// CurrentFirstEmp and CurrentFirstDay.
        /// </summary>
        private const int ScrollBarValueNum = 1;// Vscroll和Hscroll设置时控制的默认数量

        /// <summary>
        /// A default only; InitMonthDayAndWeekData replaces it with DaysInMonth through the
        /// clamping setter.
        /// </summary>
        private int _currentDayCount = 28;// 当前月的总天数
        /// <summary>
        /// 1-based position in EmpInfoList's enumeration order, set from the vertical scroll bar
        /// value.
        /// </summary>
        private int _currentFistEmp = 1;// 当前显示的第一个人员
        private int _currentFirstDay = 1;// 当前显示的第一列
        /// <summary>
        /// Keys run 0, 1, 2… in the order of GlobaVaribles.strDaysAbbr and are looked up by the
        /// numeric DayOfWeek (0 for Sunday), so that array must follow DayOfWeek order.
        /// </summary>
        Dictionary<int, string> weekNameList;

        /// <summary>
        /// Set by ClearData and cleared by the first AddData after it; while it is true the scroll
        /// handlers do nothing, and AddData resets the horizontal bar and redraws.
        /// </summary>
        private bool IsInit;

        // 月日周的Item列表
        Dictionary<int, DayAndWeekItem> monthDayAndWeekList = new Dictionary<int, DayAndWeekItem>();

        //行列相同的文本是唯一的，如lab11,lab22
        // LabelColumn列表 Key: 行+列； Value: 为Title或者Label
        Dictionary<string, LabelControl> labEmpList = new Dictionary<string, LabelControl>();

        // UCMultipleRowsCell列表 Key: 行  Key2: 列；Value: UCMultipleRowsCell
        Dictionary<int, Dictionary<int, UCMultipleRowsCell>> cellList = new Dictionary<int, Dictionary<int, UCMultipleRowsCell>>();

        /// <summary>
        /// Shared by AddData and ClearData, which merge or replace EmpInfoList and EmpScheduleList,
        /// and by SetData, which reads the visible slice of them.
        /// </summary>
        object lockObj = new object();
        // 员工信息列表  Key: emp_pin  Value: Key:MonthlyScheduleEmployeeType  Value: 对应的字符
        Dictionary<string, Dictionary<MonthlyScheduleEmployeeType, string>> EmpInfoList = new Dictionary<string, Dictionary<MonthlyScheduleEmployeeType, string>>();
        // 员工的排班列表 Key: 员工编号  Key:对应的日期  Value: 排班信息
        Dictionary<string, Dictionary<DateTime, SingleCellDetails>> EmpScheduleList = new Dictionary<string, Dictionary<DateTime, SingleCellDetails>>();

        private IContainer components;

        #endregion


        #region construct and init

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCMultiplayerSchedule()
            : base()
        {
            // Stays true until LoadEmpColumns or LoadSingleCell finishes; SetData waits and both
            // scroll handlers return early while it is set.
            this.IsLoading = true;
            InitializeComponent();
            // DoubleBuffered is a protected Control property, so it is set through reflection; the
            // panel then paints its many child controls off-screen before showing them.
            this.tableLayoutPanel1.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this.tableLayoutPanel1, true, null);

            // Same double buffering for the user control itself; UpdateStyles applies the changed
            // style bits to the existing window.
            this.SetStyle(ControlStyles.UserPaint
                        | ControlStyles.AllPaintingInWmPaint
                        | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        /// <summary>
        /// Year and month are only stored here; the day map and scroll ranges are built from them
        /// later, in Load.
        /// </summary>
        public UCMultiplayerSchedule(int currentYear, int currentMonth)
            : this()
        {
            this.CurrentYear = currentYear;
            this.CurrentMonth = currentMonth;
        }

        /// <summary>
        /// Order matters: the day map must exist before LoadText, because LoadLabelControl returns
        /// without doing anything while monthDayAndWeekList is empty.
        /// </summary>
        private void MultiplayerSchedule_Load(object sender, EventArgs e)
        {
            InitMonthDayAndWeekData();
            LoadText();
            // Creates the 18 employee-info labels in rows 1–6, columns 0–2.
            LoadEmpColumns();

            //初始化时显示第一行第一列数据
            InitVScrollBarValue(true);
            // Both bars start at 1, so the first page shows employee 1 and day 1.
            InitHScrollBarValue(true);
            // The thread only calls LoadSingleCell, which re-invokes itself on the UI thread, so
            // the cells are created there while the worker waits inside Invoke.
            this.thread = new Thread(LoadSingleCell);
            this.thread.Start();
        }

        /// <summary>
        /// 加载多语言（可在换语言时调用）
        /// </summary>
        public override void LoadText()
        {
            // Base language resources are reloaded first so the header texts below are looked up
            // in the new language.
            base.ReLoadLanguage();
            //初始化文本
            LoadLabelControl();
        }
        #endregion

        #region 属性

        /// <summary>
        /// 当前月份的总天数（设置时候控制在1-31）
        /// </summary>
        public int CurrentDayCount
        {
            get { return _currentDayCount; }
            // Clamped to 1–31, then the horizontal range is rebuilt from the new count; for
            // example, 30 days gives Maximum 33.
            set
            {
                if (value < 1)
                {
                    value = 1;
                }
                else if (value > 31)
                {
                    value = 31;
                }
                _currentDayCount = value;
                InitHScrollBarValue(true);
            }
        }

        /// <summary>
        /// 当前表格中显示的第一天
        /// </summary>
        public int CurrentFirstDay
        {
            get { return _currentFirstDay; }
            // Values below 1 become 1; the upper bound is derived from CurrentDayCount, so that
            // property must be set for the current month first.
            set
            {
                if (value < 1)
                {
                    value = 1;
                }
                else if (value > CurrentDayCount - ShowDayaNum + ScrollBarValueNum)
                {
                    value = CurrentDayCount - ShowDayaNum;
                }
                _currentFirstDay = value;
            }
        }

        /// <summary>
        /// 当前表格中显示的第一行员工
        /// </summary>
        public int CurrentFirstEmp
        {
            // No range check here: SetData skips the first value − 1 employees, and a value past
            // the end yields an empty page.
            get { return _currentFistEmp; }
            set { _currentFistEmp = value; }
        }
        #endregion


        #region 增加额外初始化的东西

        /// <summary>
        /// Builds a weekday-index → abbreviation map; the Invoke branch reruns the method on the UI
        /// thread when it is called from another thread.
        /// </summary>
        private void LoadWeekNames()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    LoadWeekNames();
                }));
                return;
            }
            Application.DoEvents();
            weekNameList = new Dictionary<int, string>();
            int n = -1;
            foreach (string s in GlobaVaribles.strDaysAbbr)
            {
                // Pre-increment makes the first abbreviation key 0, matching DayOfWeek.Sunday.
                weekNameList.Add(++n, s);
            }
        }

        /// <summary>
        /// Rebuilds monthDayAndWeekList for CurrentYear/CurrentMonth and resets the view to the
        /// first employee and first day.
        /// </summary>
        private void InitMonthDayAndWeekData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    InitMonthDayAndWeekData();
                }));
                return;
            }
            Application.DoEvents();
            // Reset before CurrentDayCount changes, because the CurrentFirstDay upper bound
            // depends on the day count.
            CurrentFirstDay = 1;
            CurrentFirstEmp = 1;
            // Week names are loaded once and kept across month changes.
            if (weekNameList == null)
            {
                LoadWeekNames();
            }
            monthDayAndWeekList = new Dictionary<int, DayAndWeekItem>();
            // Goes through the clamping setter, which also rebuilds the horizontal scroll range
            // and resets the bar to 1.
            this.CurrentDayCount = DateTime.DaysInMonth(this.CurrentYear, this.CurrentMonth);
            //获取第一天是星期几
            DateTime monthFirstDay = new DateTime(this.CurrentYear, this.CurrentMonth, 1);

            //获取第一天的Week
            int weekNum = Convert.ToInt16(monthFirstDay.DayOfWeek);
            // Walks every day, advancing the weekday and wrapping 6 back to 0; a month starting on
            // Wednesday gives day 1 → 3, day 4 → 6 and day 5 → 0.
            for (int n = 1; n <= CurrentDayCount; n++)
            {
                // A weekday missing from weekNameList gets an empty name instead of throwing.
                monthDayAndWeekList.Add(n, new DayAndWeekItem(n, weekNum, weekNameList.ContainsKey(weekNum) ? weekNameList[weekNum] : string.Empty));
                weekNum++;
                if (weekNum == 7)
                {
                    weekNum = 0;
                }
            }
        }

        /// <summary>
        /// 加载LabelControl文本内容
        /// </summary>
        private void LoadLabelControl()
        {
            // Rewrites the seven header labels lab1..lab7 with the days starting at
            // CurrentFirstDay.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    LoadLabelControl();
                }));
                return;
            }
            try
            {
                // Nothing to show until InitMonthDayAndWeekData has run.
                if (monthDayAndWeekList == null || monthDayAndWeekList.Count < 1)
                {
                    return;
                }
                Application.DoEvents();
                this.tableLayoutPanel1.SuspendLayout();
                int day = 0;
                for (int columnNum = 1; columnNum <= ShowDayaNum; columnNum++)
                {
                    // Searches only direct children of the table by exact name; the employee
                    // labels are named lab10 and up, so "lab1" to "lab7" match only the header.
                    Control[] c = this.tableLayoutPanel1.Controls.Find("lab" + columnNum, false);
                    if (c == null || c.Length < 1)
                    {
                        continue;
                    }
                    if (c.Length == 1 && c[0] == null)
                    {
                        continue;
                    }
                    if (!(c[0] is LabelControl))
                    {
                        continue;
                    }
                    LabelControl labDayWeek = c[0] as LabelControl;
                    // The label's Tag holds a DayAndWeekItem that is updated in place; a label
                    // without one gets a new item.
                    DayAndWeekItem item = labDayWeek.Tag as DayAndWeekItem;
                    if (item == null)
                    {
                        item = new DayAndWeekItem();
                    }
                    // Header column 1 shows CurrentFirstDay and column 7 shows CurrentFirstDay +
                    // 6; a first day of 10 gives days 10 to 16.
                    day = CurrentFirstDay + columnNum - 1;
                    // A day past the month end leaves that label's text and Tag as they were.
                    if (monthDayAndWeekList.ContainsKey(day))
                    {
                        item.DayNum = day;
                        item.WeekNum = monthDayAndWeekList[day].WeekNum;
                        item.WeekName = monthDayAndWeekList[day].WeekName;
                        labDayWeek.Tag = item;
                        // The stored week name is the key passed to crm.GetString with an empty
                        // default, so the weekday text follows the current language.
                        labDayWeek.Text = string.Format("{0} / {1}", day, crm.GetString(item.WeekName, ""));
                    }
                }
                this.tableLayoutPanel1.ResumeLayout();
            }
            catch (Exception ex)
            {
                // Errors are logged with this method's name and shown in a message box; they do
                // not propagate to the caller.
                LogHelper.Error(new StackTrace().GetFrame(0).GetMethod().Name + " --- " + ex.Message, ex);
                XtraMessageBoxHelper.Error(ex.Message);
            }
            finally
            {
                // ResumeLayout also runs here, so layout resumes even when an exception stops the
                // loop.
                this.tableLayoutPanel1.ResumeLayout();
            }
        }

        /// <summary>
        /// 加载显示多个Cell的Usercontrol
        ///  1、创建UCMultipleRowsCell对象index从第四列（index为3）开始去加载，前面三列显示的是员工信息
        ///  2、加载显示对象的方式为"uc"+(行index*列总数+列index)
        /// </summary>
        public void LoadSingleCell()
        {
            // When the method is started from the Load thread, this branch is taken and the whole
            // body runs on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    LoadSingleCell();
                }));
                return;
            }
            try
            {
                Application.DoEvents();
                this.tableLayoutPanel1.SuspendLayout();
                this.SuspendLayout();
                //创建显示的内容行0主要显示列的信息，列0-2主要显示员工的信息，所以控件只需要从（1，3）下标开始
                if (this.tableLayoutPanel1.RowCount < ShowEmpNum || this.tableLayoutPanel1.ColumnCount < ShowEmpInfoNum)
                {
                    return;
                }
                // Rows 1 to RowCount − 1 and columns 3 to ColumnCount − 1 each get one cell; with
                // the designer's 7×10 table that is 6 × 7 = 42 cells.
                int rowCount = this.tableLayoutPanel1.RowCount;
                int columnCount = this.tableLayoutPanel1.ColumnCount;
                for (int n = 1; n < rowCount; n++)
                {
                    Dictionary<int, UCMultipleRowsCell> colList = new Dictionary<int, UCMultipleRowsCell>();
                    // cellList is keyed by table row and then by table column, the same indices
                    // SetShiftInfo receives.
                    if (!cellList.ContainsKey(n))
                    {
                        cellList.Add(n, colList);
                    }
                    for (int m = ShowEmpInfoNum; m < columnCount; m++)
                    {
                        // A stop request discards what was built and removes every control from
                        // the table, header labels included.
                        if (IsStop)
                        {
                            colList = new Dictionary<int, UCMultipleRowsCell>();
                            cellList = new Dictionary<int, Dictionary<int, UCMultipleRowsCell>>();
                            this.tableLayoutPanel1.Controls.Clear();
                            return;
                        }
                        if (!colList.ContainsKey(m))
                        {
                            UCMultipleRowsCell uc = new UCMultipleRowsCell(false);
                            uc.BorderStatus.AllWidth = 0;
                            // The name encodes the position as row × ColumnCount + column; row 2,
                            // column 4 in a 10-column table is uc24.
                            uc.Name = string.Format("uc{0}", n * columnCount + m);
                            uc.Dock = DockStyle.Fill;
                            colList.Add(m, uc);
                            // The column and row arguments place the cell at that exact table
                            // position.
                            this.tableLayoutPanel1.Controls.Add(uc, m, n);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(new StackTrace().GetFrame(0).GetMethod().Name + " --- " + ex.Message, ex);
                XtraMessageBoxHelper.Error(ex.Message);
            }
            finally
            {
                this.tableLayoutPanel1.ResumeLayout();
                this.ResumeLayout(true);
                // Clearing IsLoading releases SetData's wait loop and re-enables the scroll
                // handlers.
                this.IsLoading = false;
                this.thread = null;
            }
        }

        /// <summary>
        /// 加载员工信息列
        /// </summary>
        private void LoadEmpColumns()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    LoadSingleCell();
                }));
                return;
            }
            try
            {
                Application.DoEvents();
                this.tableLayoutPanel1.SuspendLayout();
                this.SuspendLayout();
                // Replaced on each call, so SetEmpInfo addresses only labels created by the latest
                // call.
                labEmpList = new Dictionary<string, LabelControl>();
                if (this.tableLayoutPanel1.RowCount < ShowEmpNum || this.tableLayoutPanel1.ColumnCount < ShowEmpInfoNum)
                {
                    return;

                }
                // Names follow lab{row}{col}, e.g. row 2, column 1 is lab21; the same string is
                // the labEmpList key that SetEmpInfo rebuilds.
                for (int rowNum = 1; rowNum <= ShowEmpNum; rowNum++)
                {
                    for (int colNum = 0; colNum < ShowEmpInfoNum; colNum++)
                    {
                        if (IsStop)
                        {
                            ClearAllData();
                            this.tableLayoutPanel1.Controls.Clear();
                            return;
                        }
                        // Text layout matches the designer's header labels: centered both ways,
                        // word-wrapped and filling the cell.
                        LabelControl labDayWeek = new LabelControl();
                        labDayWeek.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        labDayWeek.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                        labDayWeek.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                        labDayWeek.AutoSizeMode = LabelAutoSizeMode.None;
                        labDayWeek.Dock = DockStyle.Fill;
                        labDayWeek.Name = string.Format("{0}{1}{2}", "lab", rowNum, colNum);
                        labDayWeek.TabIndex = 0;
                        labDayWeek.Text = string.Empty;

                        if (!labEmpList.ContainsKey(labDayWeek.Name))
                        {
                            labEmpList.Add(labDayWeek.Name, labDayWeek);
                        }
                        this.tableLayoutPanel1.Controls.Add(labDayWeek, colNum, rowNum);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(new StackTrace().GetFrame(0).GetMethod().Name + " --- " + ex.Message, ex);
                XtraMessageBoxHelper.Error(ex.Message);
            }
            finally
            {
                this.tableLayoutPanel1.ResumeLayout();
                this.ResumeLayout(true);
                this.IsLoading = false;
                this.thread = null;
            }
        }

        /// <summary>
        /// Empties and then replaces all four lookup maps, so holders of the old instances see them
        /// empty.
        /// </summary>
        private void ClearAllData()
        {
            labEmpList.Clear();
            cellList.Clear();
            EmpInfoList.Clear();
            EmpScheduleList.Clear();

            labEmpList = new Dictionary<string, LabelControl>();
            cellList = new Dictionary<int, Dictionary<int, UCMultipleRowsCell>>();
            EmpScheduleList = new Dictionary<string, Dictionary<DateTime, SingleCellDetails>>();
            EmpInfoList = new Dictionary<string, Dictionary<MonthlyScheduleEmployeeType, string>>();
        }

        /// <summary>
        /// 清空所有显示的数据
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        public void ClearData(int year, int month)
        {
            // Prepares the control for a new month by rebuilding the day map, emptying both data
            // lists, resetting scrolling and redrawing an empty grid.
            Application.DoEvents();
            // Set first so the scroll resets below do not redraw through the ValueChanged
            // handlers, and so the next AddData performs the first full draw.
            IsInit = true;
            this.CurrentYear = year;
            this.CurrentMonth = month;
            // Also resets CurrentFirstDay and CurrentFirstEmp to 1.
            InitMonthDayAndWeekData();
            // The lists are replaced rather than cleared, under lockObj, the same lock SetData
            // holds while reading them.
            lock (lockObj)
            {
                EmpScheduleList = new Dictionary<string, Dictionary<DateTime, SingleCellDetails>>();
                EmpInfoList = new Dictionary<string, Dictionary<MonthlyScheduleEmployeeType, string>>();
            }
            InitHScrollBarValue(true);
            InitVScrollBarValue(true);
            // The header now shows days 1–7 of the new month.
            LoadLabelControl();
            // With both lists empty, this blanks every employee label and greys every schedule
            // cell.
            this.SetData();
        }

        /// <summary>
        /// Merges a batch of employee info and schedules into the shared lists; repeated calls
        /// accumulate.
        /// </summary>
        public void AddData(Dictionary<string, Dictionary<MonthlyScheduleEmployeeType, string>> empInfoTmpList, Dictionary<string, Dictionary<DateTime, SingleCellDetails>> empScheduleTmpList)
        {
            // 员工信息列表  Key: emp_pin  Value: Key:MonthlyScheduleEmployeeType  Value: 对应的字符
            lock (lockObj)
            {
                if (EmpInfoList == null)
                {
                    EmpInfoList = new Dictionary<string, Dictionary<MonthlyScheduleEmployeeType, string>>();
                }
                // Employee info is first-wins: a pin already present keeps its earlier values.
                foreach (KeyValuePair<string, Dictionary<MonthlyScheduleEmployeeType, string>> kv in empInfoTmpList)
                {
                    if (!EmpInfoList.ContainsKey(kv.Key))
                    {
                        // The caller's inner dictionary is stored as the same instance.
                        EmpInfoList.Add(kv.Key, kv.Value);
                    }
                }
            }
            // 员工的排班列表 Key: 员工编号  Key:对应的日期  Value: 排班信息
            lock (lockObj)
            {
                if (EmpScheduleList == null)
                {
                    EmpScheduleList = new Dictionary<string, Dictionary<DateTime, SingleCellDetails>>();
                }
                foreach (KeyValuePair<string, Dictionary<DateTime, SingleCellDetails>> kv in empScheduleTmpList)
                {
                    // A new employee's date map is stored as given; for a known employee only
                    // missing dates are added, so an existing day's details are never overwritten.
                    if (!EmpScheduleList.ContainsKey(kv.Key))
                    {
                        EmpScheduleList.Add(kv.Key, kv.Value);
                    }
                    else
                    {
                        Dictionary<DateTime, SingleCellDetails> empData = EmpScheduleList[kv.Key];
                        foreach (KeyValuePair<DateTime, SingleCellDetails> kvData in kv.Value)
                        {
                            if (!empData.ContainsKey(kvData.Key))
                            {
                                empData.Add(kvData.Key, kvData.Value);
                            }
                        }
                    }
                }
            }
            // The vertical range follows the new employee count, but its value resets to 1 only in
            // the first AddData after ClearData.
            InitVScrollBarValue(this.IsInit);
            // Later AddData calls do not redraw; the grid refreshes on the next scroll or the next
            // SetData call.
            if (IsInit)
            {
                InitHScrollBarValue(true);

                //初始化时显示第一行第一列数据
                SetData();
                // Cleared after drawing, which re-enables the scroll handlers.
                IsInit = false;
            }
        }


        /// <summary>
        /// 初始化垂直滚动条的Value值
        /// </summary>
        /// <param name="isInit"></param>
        private void InitVScrollBarValue(bool isInit = false)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    InitVScrollBarValue(isInit);
                }));
                return;
            }
            // Maximum is employees + 6 − 1 − 1, so 10 employees give a range of 1 to 14.
            int total = EmpInfoList == null ? 0 : EmpInfoList.Count;
            this.VScrollBar.Maximum = total + ShowEmpNum - ShowTitleNum - ScrollBarValueNum;
            this.VScrollBar.Minimum = ScrollBarValueNum;
            // With false, only the range changes and the current position is kept.
            if (isInit)
            {
                VScrollBar.Value = ScrollBarValueNum;
            }
        }

        /// <summary>
        /// 初始化水平滚动条的Value值
        /// </summary>
        /// <param name="isInit"></param>
        private void InitHScrollBarValue(bool isInit = false)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    InitHScrollBarValue(isInit);
                }));
                return;
            }
            HScrollBar.Maximum = CurrentDayCount + ShowDayaNum - StartColumnNum - ScrollBarValueNum;// 14 + 7 - 3 - 1 = 17
            // For a 31-day month the range is 1 to 34, and the bar value is used as the first day
            // shown.
            HScrollBar.Minimum = ScrollBarValueNum;
            if (isInit)
            {
                HScrollBar.Value = ScrollBarValueNum;
            }
        }
        #endregion


        #region 设置   tableLayoutPanel1的数据

        /// <summary>
        /// 3行3列开始设置排班信息
        /// 第1-n、2列设置员工信息，3列--n的内容设置排班信息
        /// </summary>
        /// <param name="columnStartIndex"></param>
        public void SetData(int columnStartIndex = 0)
        {
            // A columnStartIndex of 0 redraws the employee and day columns; StartColumnNum (3)
            // redraws only the day columns, as after a horizontal scroll.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    SetData(columnStartIndex);
                }));
                return;
            }

            try
            {
                if (labEmpList == null && cellList == null)
                {
                    return;
                }
                // Waits, polling every 300 ms, until the grid controls exist and IsLoading is
                // cleared.
                while (this.IsLoading)
                {
                    Thread.Sleep(300);
                }
                Application.DoEvents();
                this.tableLayoutPanel1.SuspendLayout();
                //获取员工Pin 列表
                List<string> empPinList = new List<string>();
                Dictionary<string, Dictionary<DateTime, SingleCellDetails>> empScheduleTmpList = new Dictionary<string, Dictionary<DateTime, SingleCellDetails>>();
                Dictionary<string, Dictionary<MonthlyScheduleEmployeeType, string>> empInfoTmpList = new Dictionary<string, Dictionary<MonthlyScheduleEmployeeType, string>>();
                //取两个Key为1-ShowEmpNum的元素
                lock (lockObj)
                {
                    // n counts employees in EmpInfoList's enumeration order; the first
                    // CurrentFirstEmp − 1 are skipped and up to six are taken, so CurrentFirstEmp
                    // 3 takes employees 3 to 8.
                    int n = 0;
                    foreach (KeyValuePair<string, Dictionary<MonthlyScheduleEmployeeType, string>> emp in EmpInfoList)
                    {
                        n = n + 1;
                        if (n < CurrentFirstEmp)
                        {
                            continue;
                        }
                        empPinList.Add(emp.Key);
                        empInfoTmpList.Add(emp.Key, emp.Value);
                        if (empInfoTmpList.Count >= ShowEmpNum)
                        {
                            break;
                        }
                    }
                    // Only the visible employees' schedules are gathered, and the inner date maps
                    // are referenced rather than copied.
                    foreach (string empPin in empPinList)
                    {
                        if (EmpScheduleList.ContainsKey(empPin))
                        {
                            empScheduleTmpList.Add(empPin, EmpScheduleList[empPin]);
                        }
                    }
                }

                int rowCount = this.tableLayoutPanel1.RowCount;
                int columnCount = this.tableLayoutPanel1.ColumnCount;
                //因为每次显示的行列数是固定的，所以user control的数量和是固定的，只是根据加载显示进行切换显示
                for (int row = ShowTitleNum; row < rowCount; row++)
                {
                    // Table row 1 shows empPinList[0] and row 6 shows empPinList[5]; rows past the
                    // end of the list are blanked.
                    for (int columnIndex = columnStartIndex; columnIndex < columnCount; columnIndex++)
                    {
                        if (IsStop)
                        {
                            ClearAllData();
                            this.tableLayoutPanel1.Controls.Clear();
                            return;
                        }
                        // Columns 0–2 are employee labels and columns 3–9 are schedule cells.
                        if (columnIndex < StartColumnNum)
                        {
                            SetEmpInfo(row, columnIndex, empPinList, empInfoTmpList);
                        }
                        else
                        {
                            SetShiftInfo(row, columnIndex, empPinList, empScheduleTmpList);
                        }
                    }
                }
                this.tableLayoutPanel1.ResumeLayout();
            }
            catch (Exception ex)
            {
                LogHelper.Error(new StackTrace().GetFrame(0).GetMethod().Name + " --- " + ex.Message, ex);
                XtraMessageBoxHelper.Error(ex.Message);
            }
        }

        /// <summary>
        /// 设置员工信息
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <param name="empPinList"></param>
        /// <param name="empInfoTmpList"></param>
        private void SetEmpInfo(int rowIndex, int columnIndex, List<string> empPinList, Dictionary<string, Dictionary<MonthlyScheduleEmployeeType, string>> empInfoTmpList)
        {
            // The key matches the names from LoadEmpColumns, e.g. row 3, column 2 is lab32; a
            // missing label is skipped.
            string key = string.Format("{0}{1}{2}", "lab", rowIndex, columnIndex);
            if (!labEmpList.ContainsKey(key))
            {
                return;
            }
            int index = rowIndex - ShowTitleNum;
            // When the page has fewer than six employees, the remaining rows get empty text.
            if (empPinList.Count <= index)
            {
                labEmpList[key].Text = string.Empty;
                return;
            }
            // Without an info entry, the label falls back to showing the pin string itself.
            string empPin = empPinList[index];
            if (!string.IsNullOrEmpty(empPin) && empInfoTmpList.ContainsKey(empPin))
            {
                Dictionary<MonthlyScheduleEmployeeType, string> empInfo = empInfoTmpList[empPin];
                // Column 0 shows the department, column 1 the pin value and column 2 the name,
                // each read from the employee's info map by MonthlyScheduleEmployeeType.
                if (columnIndex == 0)
                {
                    empPin = empInfo[MonthlyScheduleEmployeeType.dep];
                }
                else if (columnIndex == 1)
                {
                    empPin = empInfo[MonthlyScheduleEmployeeType.pin];
                }
                else if (columnIndex == 2)
                {
                    empPin = empInfo[MonthlyScheduleEmployeeType.name];
                }
                else
                {
                    empPin = string.Empty;
                }
            }
            labEmpList[key].Text = empPin;
        }

        /// <summary>
        /// 设置员工排班信息
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <param name="empPinList"></param>
        /// <param name="empScheduleTmpList"></param>
        private void SetShiftInfo(int rowIndex, int columnIndex, List<string> empPinList, Dictionary<string, Dictionary<DateTime, SingleCellDetails>> empScheduleTmpList)
        {
            // Positions with no cell in cellList are skipped.
            if (!cellList.ContainsKey(rowIndex))
            {
                return;
            }
            if (!cellList[rowIndex].ContainsKey(columnIndex))
            {
                return;
            }
            UCMultipleRowsCell uc = cellList[rowIndex][columnIndex];
            int rowArrayIndex = rowIndex - ShowTitleNum;
            if (empPinList.Count > rowArrayIndex)
            {
                string empPin = empPinList[rowArrayIndex];
                if (!string.IsNullOrEmpty(empPin) && empScheduleTmpList.ContainsKey(empPin))
                {
                    Dictionary<DateTime, SingleCellDetails> empSchedue = empScheduleTmpList[empPin];
                    // Maps the table column to a day of the month: with CurrentFirstDay 5, column
                    // 3 is day 5 and column 9 is day 11.
                    int day = CurrentFirstDay + columnIndex - StartColumnNum;
                    // The lookup key has a midnight time, so schedule keys must carry no time part
                    // to be found.
                    DateTime date = new DateTime(CurrentYear, CurrentMonth, day);
                    if (empSchedue.ContainsKey(date.Date))
                    {
                        // A found entry fills the cell and returns; every other case falls through
                        // to the grey empty cell below.
                        uc.SetData(empSchedue[date.Date]);
                        return;
                    }
                }
            }


            //设置灰色的单元格显示的内容
            uc.BackColor = this.GetCellColor(null);
            // Reached when the row has no employee, the employee has no schedule, or the day has
            // no entry.
            uc.SetData(null, null);
        }


        #endregion

        #region 事件

        /// <summary>
        /// The bar value is used directly as the 1-based first employee, then the whole grid is
        /// redrawn.
        /// </summary>
        private void VScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // Ignored while the controls are still being built or while ClearData and AddData
            // reset the bars.
            if (IsLoading || IsInit)
            {
                return;
            }
            this.CurrentFirstEmp = this.VScrollBar.Value;
            this.SetData();
        }

        private void HScrollBar_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoading || IsInit)
            {
                return;
            }
            // The setter bounds the value to the month; the header is relabelled before the day
            // cells so both show the same days.
            this.CurrentFirstDay = this.HScrollBar.Value;
            this.LoadLabelControl();
            // Starts at column 3 and leaves the employee labels untouched, since the visible
            // employees did not change.
            this.SetData(StartColumnNum);
        }
        #endregion

        #region 自动生成的代码

        /// <summary>
        /// Disposes components when present, then lets the base class dispose the child controls.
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
        /// Builds the fixed layout: a 7-row table (a 25-pixel header plus six equal rows) by 10
        /// columns (three 80-pixel employee columns plus seven equal day columns), with the
        /// vertical bar docked right and the horizontal bar docked at the bottom; the constants at
        /// the top of the class assume these counts.
        /// </summary>
        private void InitializeComponent()
        {
            panLeftScrollbar = new System.Windows.Forms.Panel();
            VScrollBar = new DevExpress.XtraEditors.VScrollBar();
            panRightScrollbar = new System.Windows.Forms.Panel();
            HScrollBar = new DevExpress.XtraEditors.HScrollBar();
            panData = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblDepartment = new DevExpress.XtraEditors.LabelControl();
            colEmpName = new DevExpress.XtraEditors.LabelControl();
            lblEmpPin = new DevExpress.XtraEditors.LabelControl();
            lab7 = new DevExpress.XtraEditors.LabelControl();
            lab6 = new DevExpress.XtraEditors.LabelControl();
            lab5 = new DevExpress.XtraEditors.LabelControl();
            lab4 = new DevExpress.XtraEditors.LabelControl();
            lab3 = new DevExpress.XtraEditors.LabelControl();
            lab2 = new DevExpress.XtraEditors.LabelControl();
            lab1 = new DevExpress.XtraEditors.LabelControl();
            panLeftScrollbar.SuspendLayout();
            panRightScrollbar.SuspendLayout();
            panData.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // panLeftScrollbar
            // 
            panLeftScrollbar.Controls.Add(VScrollBar);
            panLeftScrollbar.Dock = System.Windows.Forms.DockStyle.Right;
            panLeftScrollbar.Location = new System.Drawing.Point(778, 0);
            panLeftScrollbar.Name = "panLeftScrollbar";
            panLeftScrollbar.Size = new System.Drawing.Size(22, 550);
            panLeftScrollbar.TabIndex = 3;
            // 
            // VScrollBar
            // 
            VScrollBar.Dock = System.Windows.Forms.DockStyle.Fill;
            VScrollBar.Location = new System.Drawing.Point(0, 0);
            VScrollBar.Name = "VScrollBar";
            VScrollBar.Size = new System.Drawing.Size(22, 550);
            VScrollBar.TabIndex = 0;
            VScrollBar.ValueChanged += new EventHandler(VScrollBar_ValueChanged);
            // 
            // panRightScrollbar
            // 
            panRightScrollbar.Controls.Add(HScrollBar);
            panRightScrollbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            panRightScrollbar.Location = new System.Drawing.Point(0, 528);
            panRightScrollbar.Name = "panRightScrollbar";
            panRightScrollbar.Size = new System.Drawing.Size(778, 22);
            panRightScrollbar.TabIndex = 4;
            // 
            // HScrollBar
            // 
            HScrollBar.Dock = System.Windows.Forms.DockStyle.Fill;
            HScrollBar.Location = new System.Drawing.Point(0, 0);
            HScrollBar.Name = "HScrollBar";
            HScrollBar.Size = new System.Drawing.Size(778, 22);
            HScrollBar.TabIndex = 0;
            HScrollBar.ValueChanged += new EventHandler(HScrollBar_ValueChanged);
            // 
            // panData
            // 
            panData.Controls.Add(tableLayoutPanel1);
            panData.Dock = System.Windows.Forms.DockStyle.Fill;
            panData.Location = new System.Drawing.Point(0, 0);
            panData.Name = "panData";
            panData.Size = new System.Drawing.Size(778, 528);
            panData.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            tableLayoutPanel1.ColumnCount = 10;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            tableLayoutPanel1.Controls.Add(lblDepartment, 0, 0);
            tableLayoutPanel1.Controls.Add(colEmpName, 2, 0);
            tableLayoutPanel1.Controls.Add(lblEmpPin, 1, 0);
            tableLayoutPanel1.Controls.Add(lab7, 9, 0);
            tableLayoutPanel1.Controls.Add(lab6, 8, 0);
            tableLayoutPanel1.Controls.Add(lab5, 7, 0);
            tableLayoutPanel1.Controls.Add(lab4, 6, 0);
            tableLayoutPanel1.Controls.Add(lab3, 5, 0);
            tableLayoutPanel1.Controls.Add(lab2, 4, 0);
            tableLayoutPanel1.Controls.Add(lab1, 3, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel1.Size = new System.Drawing.Size(778, 528);
            tableLayoutPanel1.TabIndex = 3;
            // 
            // lblDepartment
            // 
            lblDepartment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblDepartment.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblDepartment.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblDepartment.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            lblDepartment.Location = new System.Drawing.Point(5, 5);
            lblDepartment.Name = "lblDepartment";
            lblDepartment.Size = new System.Drawing.Size(74, 19);
            lblDepartment.TabIndex = 10;
            lblDepartment.Text = "Department";
            // 
            // colEmpName
            // 
            colEmpName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colEmpName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colEmpName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            colEmpName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            colEmpName.Dock = System.Windows.Forms.DockStyle.Fill;
            colEmpName.Location = new System.Drawing.Point(169, 5);
            colEmpName.Name = "colEmpName";
            colEmpName.Size = new System.Drawing.Size(74, 19);
            colEmpName.TabIndex = 9;
            colEmpName.Text = "Emp Name";
            // 
            // lblEmpPin
            // 
            lblEmpPin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblEmpPin.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblEmpPin.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblEmpPin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblEmpPin.Dock = System.Windows.Forms.DockStyle.Fill;
            lblEmpPin.Location = new System.Drawing.Point(87, 5);
            lblEmpPin.Name = "lblEmpPin";
            lblEmpPin.Size = new System.Drawing.Size(74, 19);
            lblEmpPin.TabIndex = 8;
            lblEmpPin.Text = "Emp Pin";
            // 
            // lab7
            // 
            lab7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lab7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lab7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lab7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lab7.Dock = System.Windows.Forms.DockStyle.Fill;
            lab7.Location = new System.Drawing.Point(701, 5);
            lab7.Name = "lab7";
            lab7.Size = new System.Drawing.Size(72, 19);
            lab7.TabIndex = 6;
            lab7.Text = "7 / Sat";
            // 
            // lab6
            // 
            lab6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lab6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lab6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lab6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lab6.Dock = System.Windows.Forms.DockStyle.Fill;
            lab6.Location = new System.Drawing.Point(626, 5);
            lab6.Name = "lab6";
            lab6.Size = new System.Drawing.Size(67, 19);
            lab6.TabIndex = 5;
            lab6.Text = "6 / Fri";
            // 
            // lab5
            // 
            lab5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lab5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lab5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lab5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lab5.Dock = System.Windows.Forms.DockStyle.Fill;
            lab5.Location = new System.Drawing.Point(551, 5);
            lab5.Name = "lab5";
            lab5.Size = new System.Drawing.Size(67, 19);
            lab5.TabIndex = 4;
            lab5.Text = "5 / Thur";
            // 
            // lab4
            // 
            lab4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lab4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lab4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lab4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lab4.Dock = System.Windows.Forms.DockStyle.Fill;
            lab4.Location = new System.Drawing.Point(476, 5);
            lab4.Name = "lab4";
            lab4.Size = new System.Drawing.Size(67, 19);
            lab4.TabIndex = 3;
            lab4.Text = "4 / Wed";
            // 
            // lab3
            // 
            lab3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lab3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lab3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lab3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lab3.Dock = System.Windows.Forms.DockStyle.Fill;
            lab3.Location = new System.Drawing.Point(401, 5);
            lab3.Name = "lab3";
            lab3.Size = new System.Drawing.Size(67, 19);
            lab3.TabIndex = 2;
            lab3.Text = "3 / Tues";
            // 
            // lab2
            // 
            lab2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lab2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lab2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lab2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lab2.Dock = System.Windows.Forms.DockStyle.Fill;
            lab2.Location = new System.Drawing.Point(326, 5);
            lab2.Name = "lab2";
            lab2.Size = new System.Drawing.Size(67, 19);
            lab2.TabIndex = 1;
            lab2.Text = "2 / Mon";
            // 
            // lab1
            // 
            lab1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lab1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lab1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lab1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lab1.Dock = System.Windows.Forms.DockStyle.Fill;
            lab1.Location = new System.Drawing.Point(251, 5);
            lab1.Name = "lab1";
            lab1.Size = new System.Drawing.Size(67, 19);
            lab1.TabIndex = 0;
            lab1.Text = "1  / Sun";
            // 
            // UCMultiplayerSchedule
            // 
            Appearance.BackColor = Color.FromArgb(243, 245, 240);
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panData);
            Controls.Add(panRightScrollbar);
            Controls.Add(panLeftScrollbar);
            Name = "UCMultiplayerSchedule";
            Size = new System.Drawing.Size(800, 550);
            Load += new EventHandler(MultiplayerSchedule_Load);
            panLeftScrollbar.ResumeLayout(false);
            panRightScrollbar.ResumeLayout(false);
            panData.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panLeftScrollbar;
        private System.Windows.Forms.Panel panRightScrollbar;
        private System.Windows.Forms.Panel panData;
        /// <summary>
        /// Row 0 holds the designer's header labels; rows 1–6 are filled at runtime by
        /// LoadEmpColumns and LoadSingleCell.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblDepartment;
        private DevExpress.XtraEditors.LabelControl colEmpName;
        private DevExpress.XtraEditors.LabelControl lblEmpPin;
        /// <summary>
        /// lab1..lab7 are found by name in LoadLabelControl, so renaming them stops the day header
        /// from updating.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lab7;
        private DevExpress.XtraEditors.LabelControl lab6;
        private DevExpress.XtraEditors.LabelControl lab5;
        private DevExpress.XtraEditors.LabelControl lab4;
        private DevExpress.XtraEditors.LabelControl lab3;
        private DevExpress.XtraEditors.LabelControl lab2;
        private DevExpress.XtraEditors.LabelControl lab1;
        /// <summary>
        /// Its value is the first employee shown, and InitVScrollBarValue sets its range.
        /// </summary>
        private DevExpress.XtraEditors.VScrollBar VScrollBar;
        private DevExpress.XtraEditors.HScrollBar HScrollBar;

        #endregion

    }
}
