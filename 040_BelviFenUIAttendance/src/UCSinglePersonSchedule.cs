/*
 * Builds a Sunday-first month calendar of 42 day cells under the seven weekday headers and fills
 * them with per-day schedule details. On Load the header texts are set and a new thread runs
 * LoadSingleCell, which marshals itself onto the UI thread to create the cells, store them by name
 * in cellList and then clear IsLoading. SetData waits until IsLoading is false, turns each cell's
 * day number from CalculationDays into a full date, and passes the matching SingleCellDetails, or
 * null, to that cell. Both loops stop early and empty the grid and cellList when IsStop is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using BelviFen.Log;
using BelviFen.UI.Base;

namespace BelviFen.UI.Attendance
{
    /// <summary>
    /// 【单人考勤结果】日历界面
    /// </summary>
    public partial class UCSinglePersonSchedule : UCMonthlyScheduleBase
    {
        /// <summary>
        /// Cells are keyed by "uc" plus row * columnCount + column, so the six day rows of seven
        /// columns give uc7 to uc48. LoadSingleCell fills this map, and SetData looks cells up
        /// here, skipping any name it lacks.
        /// </summary>
        private Dictionary<string, UCMultipleRowsCell> cellList = new Dictionary<string, UCMultipleRowsCell>();

        #region 构造函数

        public UCSinglePersonSchedule()
        {
            // Set before the cells exist, so a SetData call that arrives early waits until
            // LoadSingleCell clears it.
            this.IsLoading = true;
            InitializeComponent();
            // DoubleBuffered is not public on TableLayoutPanel, so it is set through reflection to
            // reduce flicker while the 42 cells are added.
            this.tableLayoutPanel1.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(this.tableLayoutPanel1, true, null);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        public UCSinglePersonSchedule(int currentYear, int currentMonth)
            : this()
        {
            this.CurrentYear = currentYear;
            this.CurrentMonth = currentMonth;
        }

        private void UCSinglePersonSchedule_Load(object sender, System.EventArgs e)
        {
            LoadText();
            // The thread does no cell work itself: LoadSingleCell invokes itself on the UI thread,
            // and the thread only waits until that synchronous call returns.
            thread = new System.Threading.Thread(LoadSingleCell);
            thread.Start();
        }

        public override void LoadText()
        {
            base.ReLoadLanguage();

            LoadLabelControlText(this.labSunday);
            LoadLabelControlText(this.labMonday);
            LoadLabelControlText(this.labWednesday);
            LoadLabelControlText(this.labThursday);
            LoadLabelControlText(this.labTuesday);
            LoadLabelControlText(this.labFriday);
            LoadLabelControlText(this.labSaturday);
        }

        private void LoadLabelControlText(LabelControl lab)
        {
            // The resource key is the control name without its "lab" prefix; for example,
            // labMonday gives Monday.
            string key = lab.Name.Substring("lab".Length);
            lab.Text = crm.GetString(key, key);
        }

        #endregion 构造函数

        #region 方法

        public void LoadSingleCell()
        {
            try
            {
                // Controls must be created on the UI thread. The background call returns once the
                // marshalled call has finished, and its finally block still runs.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => { LoadSingleCell(); }));
                    return;
                }
                Application.DoEvents();
                List<int> daysList = CalculationDays();
                this.tableLayoutPanel1.SuspendLayout();
                this.SuspendLayout();
                int rowCount = tableLayoutPanel1.RowCount;
                int columnCount = tableLayoutPanel1.ColumnCount;
                // Row 0 holds the weekday labels, so day cells start at row 1. Cell (row, column)
                // takes daysList[(row - 1) * columnCount + column], which covers indices 0 to 41.
                for (int suRow = 1; suRow < rowCount; suRow++)
                {
                    for (int suColumn = 0; suColumn < columnCount; suColumn++)
                    {
                        // A stop request drops every cell and clears all controls of the panel,
                        // header labels included, and then leaves the loop.
                        if (IsStop)
                        {
                            this.cellList = new Dictionary<string, UCMultipleRowsCell>();
                            this.tableLayoutPanel1.Controls.Clear();
                            return;
                        }
                        UCMultipleRowsCell lc = new UCMultipleRowsCell(true);
                        lc.BorderStatus.AllWidth = 0;
                        lc.Name = string.Format("uc{0}", suRow * columnCount + suColumn);
                        lc.Dock = System.Windows.Forms.DockStyle.Fill;
                        lc.SetFirstRowData(daysList[(suRow - 1) * columnCount + suColumn], true);
                        cellList.Add(lc.Name, lc);
                        this.tableLayoutPanel1.Controls.Add(lc, suColumn, suRow);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name + " --- " + ex.Message, ex);
                XtraMessageBoxHelper.Error(ex.Message);
            }
            finally
            {
                // Only the call that ran on the UI thread resumes layout. Both the marshalled call
                // and the background caller reach this block, and each clears IsLoading and
                // thread.
                if (!this.InvokeRequired)
                {
                    tableLayoutPanel1.ResumeLayout();
                    this.ResumeLayout(true);
                }
                IsLoading = false;
                thread = null;
            }
        }

        /// <summary>
        /// 按日历控件有6行7列，共42个固定值，列出日期，但顺序说明如下：如2018年8月份，其8月1日为星期三，所以前面必须填充三天，为7月29日、30日、31日，列出方式为：
        /// 29 , 30 , 31 , 1  , 2  , 3  , 4
        /// ---------------------------------
        /// 5  , 6  , 7  , 8  , 9  , 10 , 11
        /// ---------------------------------
        /// 12 , 13 , 14 , 15 , 16 , 17 , 18
        /// ---------------------------------
        /// 19 , 20 , 21 , 22 , 23 , 24 , 25
        /// ---------------------------------
        /// 26 , 27 , 28 , 29 , 30 , 31 , 1
        /// ---------------------------------
        /// 2  , 3  , 4  , 5  , 6  , 7  , 8
        /// </summary>
        /// <returns></returns>
        public List<int> CalculationDays()
        {
            // Leading days fill the first week back to Sunday, then the whole month follows, then
            // next-month days up to 42. For September 2018 the 1st is a Saturday (6), so August 26
            // to 31 come first (6 days), then 1 to 30, then 1 to 6, which gives 42 in total.
            List<int> daysList = new List<int>();
            DateTime firstDayOfMonth = new DateTime(CurrentYear, CurrentMonth, 1);
            //一个月的第一天是在一星期的第几天上（一个星期从星期天开始到星期6，那么该返回值的范围就是 0~6），星期天其值为0，所以number就是需要填充的天数
            int number = Convert.ToInt16(firstDayOfMonth.DayOfWeek);
            //CurrentMonth月有多少天
            int daysOfCurrentMonth = DateTime.DaysInMonth(firstDayOfMonth.Year, firstDayOfMonth.Month);
            //CurrentMonth上一个月有多少天
            int daysOfPreviousMonth = DateTime.DaysInMonth(firstDayOfMonth.Year, firstDayOfMonth.AddMonths(-1).Month);
            // When the month starts on a Sunday, number is 0 and no leading days are added.
            if (number != 0)
            {
                for (int i = daysOfPreviousMonth - number + 1; i <= daysOfPreviousMonth; i++)
                {
                    daysList.Add(i);
                }
            }
            for (int i = 1; i <= daysOfCurrentMonth; i++)
            {
                daysList.Add(i);
            }
            // At most 6 leading days plus 31 gives 37, so the list always ends with exactly 42
            // entries.
            if (daysList.Count <= 42)
            {
                int loop = 42 - daysList.Count;
                for (int i = 1; i <= loop; i++)
                {
                    daysList.Add(i);
                }
            }
            return daysList;
        }

        /// <summary>
        /// 初始化显示面板上的数据
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        public void SetData(int year, int month, Dictionary<DateTime, SingleCellDetails> schedulesList = null)
        {
            if (this.InvokeRequired)
            {
                // The wait for the cells is made here, off the UI thread. There it could run inside
                // the DoEvents of LoadSingleCell and wait for that same call forever.
                while (IsLoading)
                {
                    Thread.Sleep(300);
                }
                this.Invoke(new MethodInvoker(() =>
                {
                    SetData(year, month, schedulesList);
                }));
                return;
            }
            try
            {
                // On the UI thread the wait pumps messages, because the Invoke from
                // LoadSingleCell's background thread needs this thread to run before IsLoading can
                // be cleared.
                while (IsLoading)
                {
                    Application.DoEvents();
                    Thread.Sleep(300);
                }
                this.CurrentYear = year;
                this.CurrentMonth = month;
                Application.DoEvents();
                int day = 0;
                string name = string.Empty;
                //list中的数字只是用来显示日期
                List<int> daysList = CalculationDays();
                // A null map is replaced by an empty one, so every cell still receives a SetData
                // call below.
                schedulesList = schedulesList == null ? new Dictionary<DateTime, SingleCellDetails>() : schedulesList;
                DateTime firstDayOfMonth = new DateTime(CurrentYear, CurrentMonth, 1);
                DateTime lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);
                // January steps back to December, and the year is reduced below. nextMonth can be
                // 13, which is wrapped to January of the next year below.
                int previousMonth = CurrentMonth == 1 ? 12 : CurrentMonth - 1;
                int nextMonth = CurrentMonth + 1;
                tableLayoutPanel1.SuspendLayout();
                int rowCount = tableLayoutPanel1.RowCount;
                int columnCount = tableLayoutPanel1.ColumnCount;
                for (int row = 1; row < rowCount; row++)
                {
                    for (int column = 0; column < columnCount; column++)
                    {
                        if (IsStop)
                        {
                            this.cellList = new Dictionary<string, UCMultipleRowsCell>();
                            this.tableLayoutPanel1.Controls.Clear();
                            return;
                        }
                        name = string.Format("uc{0}", row * columnCount + column);
                        if (cellList.ContainsKey(name))
                        {
                            int currentCell = (row - 1) * columnCount + column;
                            day = daysList[currentCell];
                            UCMultipleRowsCell lc = cellList[name];
                            lc.SetFirstRowData(day, true);

                            int currentMonth = 0, currentYear = CurrentYear;
                            // Cells before the first weekday hold previous-month days, and cells
                            // past the last in-month index hold next-month days. For September
                            // 2018 (DayOfWeek 6, 30 days), cells 0 to 5 are August, 6 to 35
                            // September, and 36 to 41 October.
                            if (currentCell < (int)firstDayOfMonth.DayOfWeek)
                            {
                                currentMonth = previousMonth;
                                if (previousMonth == 12)
                                {
                                    currentYear -= 1;
                                }
                            }
                            else if (currentCell > lastDayOfMonth.Day + (int)firstDayOfMonth.DayOfWeek - 1)
                            {
                                currentMonth = nextMonth;
                                if (nextMonth > 12)
                                {
                                    currentYear += 1;
                                    currentMonth = 1;
                                }
                            }
                            else
                            {
                                currentMonth = CurrentMonth;
                            }
                            DateTime currentDay = new DateTime(currentYear, currentMonth, day);
                            SingleCellDetails details = null;
                            // Lookup uses the date only. A missing key and a null value both leave
                            // details null, and that null is what the cell receives.
                            if (schedulesList.ContainsKey(currentDay.Date) && schedulesList[currentDay.Date] != null)
                            {
                                details = schedulesList[currentDay.Date];
                            }
                            lc.SetData(details);
                        }
                    }
                }
                tableLayoutPanel1.ResumeLayout();
            }
            catch (Exception ex)
            {
                LogHelper.Error(new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name + " --- " + ex.Message, ex);
                XtraMessageBoxHelper.Error(ex.Message);
            }
        }

        #endregion 方法
    }
}
