/*
 * Lets a user build a work schedule on a month calendar by picking days, a shift and, optionally,
 * a paycode, and then save, delete or assign that schedule through the data-access Schedule
 * object. The schedule being edited lives in currentSchedule. A serialized copy in cloneSchedule
 * is the snapshot used to detect changes, and HistorySchedule holds the schedule that was shown
 * before Add, so the view can go back to it. FillDates2 lays the visible month out as a 7 by 6
 * date grid, indexed by weekday column and week row, and both LoadScheduleDetails and ApplyToCell
 * read cells through that grid. Applying a shift to cells or deleting it goes through ApplyToCell,
 * which may first turn a public schedule into a private one and then updates the detail list and
 * the calendar's display entries together. Saving checks the name, rewrites the detail rows,
 * creates or updates the schedule, and then takes a new snapshot.
 */
using BelviFen.UI.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelviFen.DAL.DLL.Setups;
using BelviFen.DAL;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.Log;
using BelviFen.UI.attAlgorithm;
using BelviFen.UI.Utility;
using Employee = BelviFen.DomainModel.Entities.Employee;
using Schedule = BelviFen.DomainModel.Entities.Schedule;
using Scheduledetails = BelviFen.DomainModel.Entities.Scheduledetails;
using Shift = BelviFen.DomainModel.Entities.Shift;
using BelviFen.DomainModel.Entities;
using System.Data;

namespace BelviFen.UI.Modules.Setups
{
    public partial class ScheduleModel : BaseModule, IActionBase, IScheduleAssign
    {
        /// <summary>
        /// Localized messages that Relanguage fills on Load; until then they are empty strings, so
        /// error texts shown before Load are blank.
        /// </summary>
        private string shouldInput = string.Empty;
        private string NameRepeat = string.Empty;
        private string PublicRepeat = string.Empty;

        /// <summary>
        /// Data-access object used for name lookups, create, update, delete, the used-check and
        /// deleting details.
        /// </summary>
        private BelviFen.DAL.DLL.Setups.Schedule schedule = new BelviFen.DAL.DLL.Setups.Schedule();

        /// <summary>
        /// The schedule name when loaded, used to check whether the name has been changed
        /// </summary>
        private String oldScheduleName = string.Empty; 
        /// <summary>
        /// The schedule shown before AppendNewData replaced it; DeleteData reloads it when the
        /// newly added schedule is dropped.
        /// </summary>
        private Schedule HistorySchedule;

        //defined current schedule,the date input for the calendar
        private Schedule currentSchedule;
        /// <summary>
        /// Serialized snapshot of currentSchedule taken at load, add or successful save;
        /// ChangedData compares against it, and its id tells whether the schedule existed when the
        /// snapshot was taken.
        /// </summary>
        private Schedule cloneSchedule;
        /// <summary>
        /// Cached result of the last Changed read; it is recomputed on every get.
        /// </summary>
        private bool changed;

        /// <summary>
        /// Calendar display text captured at the end of LoadScheduleDetails; CheckDataChanged
        /// compares the current display text with it.
        /// </summary>
        private String oldValue = string.Empty; //record the value before the data has been changed
        /// <summary>
        /// Copied into schedule_name whenever ChangePublicToPrivate creates or converts a private
        /// schedule.
        /// </summary>
        private string empName = string.Empty;

        /// <summary>
        /// Set through Schedulelevel; ChangePublicToPrivate acts only when the level is not
        /// schedule_0.
        /// </summary>
        private ScheduleLevel scheduleLevel;


        /// <summary>
        /// The current personnel
        /// </summary>
        private Employee cur_employee;

        /// <summary>
        /// The color of weekend
        /// </summary>
        private Color weekendColor = Color.FromArgb(222, 222, 231);

        /// <summary>
        /// The text of weekend, for example:sat/sun or sun
        /// </summary>
        private string weekendText = "06";

        /// <summary>
        /// Save the attendance date arrays
        /// </summary>
        private DateTime[,] arrDates = null;
        /// <summary>
        /// Days of a week
        /// for adjust the first day in week
        /// </summary>
        private string[] strDays = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

        /// <summary>
        /// get the paycode name by id
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> PaycodeDic = new System.Collections.Generic.Dictionary<int, string>();

        /// <summary>
        /// DeleteByActionMethod is set before InitializeComponent. The calendar and checkbox events
        /// are wired here rather than in the designer code.
        /// </summary>
        public ScheduleModel()
        {
            DeleteByActionMethod = true;
            InitializeComponent();

            //define event for the calendar control
            mpK_Calendar1.MonthPrevClick += new Modules.Calendar.MonthPrevClickEventHandler(mpK_Calendar1_MonthButtonClick);
            // Both month buttons go to one empty handler; reloading after a month change is done
            // by OnCurrentDateChanged instead.
            mpK_Calendar1.MonthNextClick += new Modules.Calendar.MonthNextClickEventHandler(mpK_Calendar1_MonthButtonClick);

            FrmScheduchkPaycode.CheckedChanged += new EventHandler(FrmScheduchkPaycode_CheckedChanged);

            // Every change of the calendar's shown date rebuilds the date grid and reloads the
            // shift display for the new month.
            mpK_Calendar1.OnCurrentDateChanged += new Modules.Calendar.OnCurrentDateChangedEventHandler(mpK_Calendar1_OnCurrentDateChanged);
        }

        void mpK_Calendar1_OnCurrentDateChanged(object sender, EventArgs e)
        {
            RefreshCalendal();
        }

        /// <summary>
        /// language
        /// </summary>
        private void Relanguage()
        {
            shouldInput = crm.GetString("MsgShouldInput", "");
            NameRepeat = crm.GetString("MsgNameRepeat", "");
            PublicRepeat = crm.GetString("MsgPublicRepeat", "");
        }

        #region "Public Method"

        /// <summary>
        /// Gets a value indicating whether changed.
        /// </summary>
        public bool Changed
        {
            get
            {
                changed = CheckDataChanged();
                return changed;
            }
        }


        /// <summary>
        /// Sets the current employee.
        /// </summary>
        /// <value>The current employee.</value>
        public Employee Cur_Employee
        {
            set { cur_employee = value; }
        }

        public Schedule AssignedSchedule
        {
            get
            {
                return currentSchedule;
            }
        }



        /// <summary>
        /// Builds arrDates as a 7 by 6 grid, where the first index is the weekday (0 = Sunday,
        /// following strDays) and the second is the week row. Cells before day 1 are filled from
        /// the previous month and cells after the last day from the next month. Only the year and
        /// month of datCurrent are used. For example, December 2012 starts on a Saturday, so Dec 1
        /// goes to [6,0], Nov 25 to Nov 30 fill [0..5,0], Dec 31 lands at [1,5], and Jan 1 to Jan 5
        /// fill [2..6,5].
        /// </summary>
        public void FillDates2(DateTime datCurrent)
        {
            int index = 0;
            int i = 0;
            // newindex starts at -1; after the loops below plus the final increment it equals the
            // number of cells already filled.
            int newindex = -1;

            // AddMonths keeps the day in range, so a 31st still gives a valid neighbouring month.
            DateTime CurrentPM = datCurrent.AddMonths(-1);
            DateTime CurrentNM = datCurrent.AddMonths(1);

            int days = DateTime.DaysInMonth(datCurrent.Year, datCurrent.Month);
            int pdays = DateTime.DaysInMonth(CurrentPM.Year, CurrentPM.Month);
            int ndays = DateTime.DaysInMonth(CurrentNM.Year, CurrentNM.Month);

            DateTime[] arrCurDate = new DateTime[days];
            DateTime[] arrPreDate = new DateTime[pdays];
            DateTime[] arrNxtDate = new DateTime[ndays];

            for (int j = 0; j < days; j++)
            {
                arrCurDate[j] = new DateTime(datCurrent.Year, datCurrent.Month, (j + 1));
            }
            for (int j = 0; j < pdays; j++)
            {
                arrPreDate[j] = new DateTime(CurrentPM.Year, CurrentPM.Month, (j + 1));
            }
            for (int j = 0; j < ndays; j++)
            {
                arrNxtDate[j] = new DateTime(CurrentNM.Year, CurrentNM.Month, (j + 1));
            }

            arrDates = new DateTime[7, 6];

            // strDays lists the English DayOfWeek names starting on Sunday, so IndexOf turns a
            // date into its grid column 0 to 6.
            index = Array.IndexOf(strDays, arrCurDate[0].DayOfWeek.ToString());
            for (int j = 0; j < days; j++)
            {
                index = Array.IndexOf(strDays, arrCurDate[j].DayOfWeek.ToString());
                arrDates[index, i] = arrCurDate[j];

                // A Saturday closes the week row, so the next date starts a new row.
                if (index == 6)
                {
                    i++;
                }

                /// calculate the first week , fill the last month's date to the first weeke
                if (j == 0)
                {
                    // The previous month is filled backwards from its last day. With index 6,
                    // columns 5 down to 0 get the last six days of that month, and newindex gains
                    // one per cell.
                    int iTemp = DateTime.DaysInMonth(CurrentPM.Year, CurrentPM.Month);
                    if (index > 0)
                    {
                        for (int k = (index - 1); k >= 0; k--)
                        {
                            arrDates[k, 0] = arrPreDate[iTemp - 1];
                            iTemp--;
                            newindex++;
                        }
                    }
                }
                // One count for the current-month date just placed.
                newindex++;
            }

            //end calculate the last day of the month
            newindex++;

            // newindex now equals the count of filled cells. In the December 2012 example 6 + 31 =
            // 37, so row = 37 / 7 = 5, and next-month dates start at column 37 - 35 = 2.
            int row = (newindex) / 7;
            int startCol = 0;
            int iNextMonthIndex = 0;

            // Fills every remaining row through row 5. After the first partial row is complete,
            // newindex equals (row + 1) * 7, so startCol becomes 0 for each later row.
            for (int j = row; j < 6; j++)
            {

                startCol = newindex - (row * 7);
                for (int k = startCol; k < 7; k++)
                {
                    arrDates[k, j] = arrNxtDate[iNextMonthIndex];
                    iNextMonthIndex++;
                    newindex++;
                }

                row++;

            }
        }

        /// <summary>
        /// Builds the grid for the first day of the month the calendar shows, then redraws that
        /// month's shifts.
        /// </summary>
        private void RefreshCalendal()
        {
            FillDates2(new DateTime(mpK_Calendar1.intYear, mpK_Calendar1.intMonth, 1));
            LoadScheduleDetails();
        }

        #region click button of change month
        void mpK_Calendar1_MonthButtonClick(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Clears the calendar
        /// </summary>
        public void ClearCalendar()
        {
            // When the calendar control's own grid is null, the local grid is built from
            // SelectedDate.
            if (mpK_Calendar1.arrDates == null)
                FillDates2(mpK_Calendar1.SelectedDate);
            // Remove(i) shifts later entries down, so one forward pass removes only every other
            // entry, and the outer loop repeats passes until Count is 0. With five entries A to E,
            // the first pass removes A, C and E, the second removes B, and the third removes D.
            while (mpK_Calendar1.AppContext.Count > 0)
            {
                for (int i = 0; i < mpK_Calendar1.AppContext.Count; i++)
                {
                    mpK_Calendar1.AppContext.Remove(i);
                }
            }
            // Invalidate makes the picture box repaint without the removed entries.
            mpK_Calendar1.picMPK_Cal.Invalidate();
        }

        /// <summary>
        /// Returns the description that LoadPaycodeList recorded for the id, or an empty string for
        /// an id it has not seen.
        /// </summary>
        private string GetPaycodeDesc(int paycode)
        {
            if (PaycodeDic.ContainsKey(paycode))
            {
                return PaycodeDic[paycode];
            }
            else
            {
                return(string.Empty);
            }
        }

        /// <summary>
        /// If the schedule is not empty , display the schedule details on the calendar control
        /// </summary>
        private void LoadScheduleDetails()
        {
            // Clears the display first, so a null schedule or an empty result leaves the calendar
            // blank.
            ClearCalendar();

            if (currentSchedule != null)
            {
                IAttSchedule isch = new AttSchedule();
                Dictionary<DateTime, object> temdic = new Dictionary<DateTime, object>();

                // An unsaved schedule (id 0) reads nothing from storage, so its in-memory details
                // are not redrawn here.
                if (currentSchedule.id > 0)
                {
                    // The query covers exactly the visible range, from the top-left grid cell to
                    // the bottom-right one.
                    temdic = isch.GetShifts(currentSchedule, arrDates[0, 0], arrDates[6, 5]);
                }

                if (temdic.Count > 0)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        for (int j = 0; j < 7; j++)
                        {
                            #region Display Shift
                            object mObj = null;
                            // Keys are matched to the exact grid DateTime values, which are
                            // midnight dates.
                            if (temdic.ContainsKey(arrDates[j, i]))
                            {
                                mObj = temdic[arrDates[j, i]];
                            }
                            if (mObj != null)//if contain the date
                            {
                                //get the shift information from the shift and display the shift
                                ScheduleDetailsInfo sdf = (ScheduleDetailsInfo)mObj;
                                string sKey = string.Empty;
                                int sCol = 0;
                                if (sdf.shift != null)
                                {
                                    string txt = sdf.shift.shift_info.shift_name;
                                    // Shift names and paycode descriptions longer than 8
                                    // characters are cut to 5 characters plus "...".
                                    if (txt.Length > 8)
                                    {
                                        txt = txt.Substring(0, 5) + "...";
                                    }

                                    string txtPaycode = GetPaycodeDesc(sdf.payCode);
                                    if (txtPaycode.Length > 8)
                                    {
                                        txtPaycode = txtPaycode.Substring(0, 5) + "...";
                                    }

                                    sCol = sdf.shift.shift_color;
                                    // Each display key is "shiftId,start-end\npaycode,color". The
                                    // shift id stays first so the entry can be found again, and
                                    // the color is the shift's shift_color.
                                    sKey = string.Format("{0},{1},{2}",
                                        sdf.shift.id,//need save the id for delete
                                        string.Format("{0}-{1}\n{2}",
                                        sdf.shift.shift_info.shift_start.ToString(GlobaVarrible.TimeFormatStr),
                                        sdf.shift.shift_info.shift_end.ToString(GlobaVarrible.TimeFormatStr), txtPaycode),
                                        sCol);
                                }
                                else
                                {
                                    // A detail without a shift is shown with id 0, the localized
                                    // "NoShift" text and color 0.
                                    sKey = string.Format("{0},{1},{2}", 0, crm.GetString("NoShift"), "0");
                                }
                                //display the shift ,first arg is the date, second is the text , third is the color
                                mpK_Calendar1.AppContext.Add(arrDates[j, i], sKey, string.Empty);
                            }
                            #endregion
                        }
                    }
                }
            }
            // Sets a new baseline after loading, so CheckDataChanged reports false until the user
            // edits cells.
            oldValue = mpK_Calendar1.AppContext.ToString();
            mpK_Calendar1.picMPK_Cal.Invalidate();
        }

        /// <summary>
        /// Deletes the selected detail.
        /// </summary>
        /// <param name="ld">The ld.</param>
        private void DeleteSelectedDetail(List<DateTime> ld, bool Delete)
        {
            // For each selected date, the is_shift detail on that date is removed from the list.
            // If several match, only the last one found is removed.
            for (int i = 0; i < ld.Count; i++)
            {
                DateTime dtSchDate = ld[i];
                bool delTag = false;
                Scheduledetails sdel = null;
                //step1:find the schedule detail which need to be changed;
                for (int j = 0; j < currentSchedule.schedule_detailsList.Count; j++)
                {
                    // For a saved schedule (id not 0), finding a detail sets delTag. For an
                    // unsaved schedule delTag stays false even when a detail is found.
                    if (currentSchedule.schedule_detailsList[j].schedule_date == dtSchDate)
                    {
                        //delete it direct if the schedule.id = 0,so it dont save to sqlserver
                        if (currentSchedule.id.Equals(0))
                        {
                            if (currentSchedule.schedule_detailsList[j].detailtype == (int)ScheduleDetailsType.is_shift)
                            {
                                sdel = currentSchedule.schedule_detailsList[j];
                            }
                        }
                        else
                        {
                            if (currentSchedule.schedule_detailsList[j].detailtype == (int)ScheduleDetailsType.is_shift)
                            {
                                delTag = true;
                                sdel = currentSchedule.schedule_detailsList[j];
                            }
                        }
                    }
                }

                if (sdel != null)
                {
                    currentSchedule.schedule_detailsList.Remove(sdel);
                    sdel = null;
                }

                //step2:inistial a new scheduledetails
                if (!delTag)
                {
                    // The placeholder is added only when delTag is false, which means an unsaved
                    // schedule or a date with no is_shift detail, and only on a delete. That date
                    // gets a detail with a null shift and a "NoShift" display entry. On a saved
                    // schedule, deleting an existing detail removes it outright.
                    if (Delete)
                    {
                        currentSchedule.schedule_detailsList.Add(
                        new Scheduledetails()
                        {
                            shift = null,
                            schedule_date = dtSchDate,
                            detailtype = (int)ScheduleDetailsType.is_shift,
                            schedule = currentSchedule
                        }
                    );

                        mpK_Calendar1.AppContext.Add(dtSchDate, string.Format("{0},{1},{2}", 0, crm.GetString("NoShift"), "0"), string.Empty);
                    }

                }
            }
        }

        /// <summary>
        /// Adds the new detail.
        /// </summary>
        /// <param name="ld">The ld.</param>
        private void AddNewDetail(List<DateTime> ld)
        {
            // Builds one detail for each date from the current shift and paycode selections, draws
            // each one, and merges them all into the schedule through ApplyScheduleDetail. A
            // paycode item must be selected even when the checkbox is off, because its id is read
            // in every case.
            List<Scheduledetails> sdList = new List<Scheduledetails>();

            for (int i = 0; i < ld.Count; i++)
            {

                // The "NoShift" entry of the shift list has a null Value, so choosing it gives a
                // detail with no shift. Using .Date strips any time of day so the date matches the
                // grid keys.
                Scheduledetails sdNew = new Scheduledetails()
                {
                    shift = (Shift)(FrmScheducmbShift.SelectedItem as ComboxDataExtension).Value,
                    shift_paycode = ((Paycode)(FrmScheducmbPaycode.SelectedItem as ComboxDataExtension).Value).id,
                    paycode_available = FrmScheduchkPaycode.Checked,
                    schedule_date = ld[i].Date,
                    detailtype = (int)ScheduleDetailsType.is_shift, /*if no shift ,display as it */
                    schedule = currentSchedule
                };

                sdList.Add(sdNew);

                string sKey = string.Empty;
                int sCol = 0;

                if (sdNew.shift != null)
                {
                    string txt = sdNew.shift.shift_info.shift_name;
                    if (txt.Length > 8)
                    {
                        txt = txt.Substring(0, 5) + "...";
                    }

                    string txtPaycode = string.Empty;
                    // The paycode text is shown only when the paycode checkbox is ticked;
                    // shift_paycode is stored either way.
                    if (sdNew.paycode_available)
                    {
                        txtPaycode = GetPaycodeDesc(sdNew.shift_paycode);
                        if (txtPaycode.Length > 8)
                        {
                            txtPaycode = txtPaycode.Substring(0, 5) + "...";
                        }
                    }


                    sCol = sdNew.shift.shift_color;
                    sKey = string.Format("{0},{1},{2}",
                        sdNew.shift.id,
                        string.Format("{0}-{1}\n{2}",
                        sdNew.shift.shift_info.shift_start.ToString(GlobaVarrible.TimeFormatStr),
                        sdNew.shift.shift_info.shift_end.ToString(GlobaVarrible.TimeFormatStr), txtPaycode),
                        sCol);
                }
                else
                {
                    sKey = string.Format("{0},{1},{2}", 0, crm.GetString("NoShift"), "0");
                }
                mpK_Calendar1.AppContext.Add(sdNew.schedule_date, sKey, string.Empty);
            }

            if (sdList.Count > 0)
            {
                ApplyScheduleDetail(sdList);
            }

        }

        /// <summary>
        /// Collects the dates to change, removes their old display entries, may convert a public
        /// schedule to a private one, and then edits the detail list. If Delete is true, details
        /// are only removed or replaced with placeholders; if false, new details are added from the
        /// combo selections.
        /// </summary>
        private void ApplyToCell(bool Delete)
        {
            List<DateTime> ld = new List<DateTime>();//record the new datetime ,only the role is display this shift ,have't insert to db
            List<Int32> removelist = new List<Int32>();
            //deal with the context on the calendar
            if (string.Compare(mpK_Calendar1.AppContextType, "Shift") == 0)//redim the calendar appcontext ,that mean just display one patten
            {
                #region
                // Clicked uses the same [weekday, week] layout as arrDates, so every clicked cell
                // maps to its date; duplicates are skipped.
                if (arrDates != null)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        for (int j = 0; j < 7; j++)
                        {
                            if (mpK_Calendar1.Clicked[j, i])
                            {
                                DateTime dtCellDate = arrDates[j, i];
                                if (!ld.Contains(dtCellDate))
                                {
                                    ld.Add(dtCellDate);

                                }
                            }
                        }
                    }
                }
                // With no cells clicked, the calendar's SelectedDate is the only target.
                if (ld.Count == 0)
                {
                    DateTime dtCellDate = mpK_Calendar1.SelectedDate;
                    if (!ld.Contains(dtCellDate))
                    {
                        ld.Add(dtCellDate);
                    }
                }

                // Indices are collected in ascending order first, because removing entries during
                // this scan would shift the later positions.
                for (int i = 0; i < mpK_Calendar1.AppContext.Count; i++)
                {
                    if (ld.Contains(mpK_Calendar1.AppContext.Item(i).AppcDate))
                    {
                        removelist.Add(i);
                    }
                }

                for (int i = 0; i < removelist.Count; i++)
                {
                    // Each earlier removal moves later entries down by one, so subtracting i finds
                    // the right one. Collected indices 2, 5 and 7 are removed as 2, then 4, then
                    // 5.
                    mpK_Calendar1.AppContext.Remove(removelist[i] - i);
                }
                #endregion
            }
            else
            {
                // This branch changes the display only: ld stays empty, so no detail is removed or
                // added below.
                for (int i = 0; i < mpK_Calendar1.AppContext.Count; i++)
                {
                    if (mpK_Calendar1.AppContext.Item(i).AppcDate == mpK_Calendar1.SelectedDate)
                    {
                        mpK_Calendar1.AppContext.Remove(i);

                    }
                }
            }

            //Handle data
            ChangePublicToPrivate();

            // Conversion runs before the detail edits so that the edits apply to the private copy
            // that ChangePublicToPrivate may create. If it creates the schedule, the detail list
            // may still be null, and ApplyScheduleDetail then assigns the new list.
            if (currentSchedule != null && currentSchedule.schedule_detailsList != null)
            {
                DeleteSelectedDetail(ld, Delete);
            }

            if ((!Delete) && (currentSchedule != null))
            {
                AddNewDetail(ld);

            }

            mpK_Calendar1.picMPK_Cal.Invalidate();
        }


        /// <summary>
        /// Changes are detected from the calendar's display text only, not from the detail list.
        /// </summary>
        private bool CheckDataChanged()
        {
            return oldValue != mpK_Calendar1.AppContext.ToString();
        }

        /// <summary>
        /// All paycodes go into PaycodeDic, and only those with pc_type not 0 or pc_code at most 5
        /// go into the combo. PaycodeDic is never cleared, so entries from earlier loads remain,
        /// and an id already present is not added again.
        /// </summary>
        private void LoadPaycodeList()
        {
            FrmScheducmbPaycode.Properties.Items.Clear();

            BelviFen.DAL.DLL.Setups.PayCode pc = new BelviFen.DAL.DLL.Setups.PayCode();
            BindingList<Paycode> bl_pc = new BindingList<Paycode>(pc.FindAll());
            for (int i = 0, count = bl_pc.Count; i < count; i++)
            {
                //record the paycode description for display
                if (!PaycodeDic.ContainsKey(bl_pc[i].id))
                {
                    PaycodeDic.Add(bl_pc[i].id, bl_pc[i].pc_desc);
                }

                if (bl_pc[i].pc_type != 0 || bl_pc[i].pc_code <= 5)
                {
                    this.FrmScheducmbPaycode.Properties.Items.Add(new ComboxDataExtension { Text = bl_pc[i].pc_desc, Value = bl_pc[i] });
                }
            }
            // Selects the first entry so AddNewDetail has a paycode to read.
            if (FrmScheducmbPaycode.Properties.Items.Count > 0)
                FrmScheducmbPaycode.SelectedIndex = 0;
        }

        /// <summary>
        /// Load the shift begin to add to the combobox
        /// </summary>
        private void LoadShiftList()
        {
            FrmScheducmbShift.Properties.Items.Clear();
            BelviFen.DAL.DLL.Setups.Shift sh = new BelviFen.DAL.DLL.Setups.Shift();
            BindingList<Shift> bl_sh = new BindingList<Shift>(sh.FindAll());
            for (int i = 0, count = bl_sh.Count; i < count; i++)
            {
                // Each combo item carries the whole Shift entity as its Value, which AddNewDetail
                // casts back.
                this.FrmScheducmbShift.Properties.Items.Add(new ComboxDataExtension { Text = bl_sh[i].shift_info.shiftdesc, Value = bl_sh[i] });
            }
            // The "NoShift" entry is always appended last with a null Value, so the list is never
            // empty. Index 0 is the first shift, or "NoShift" when no shifts exist.
            this.FrmScheducmbShift.Properties.Items.Add(new ComboxDataExtension { Text = crm.GetString("NoShift"), Value = null });
            if (FrmScheducmbShift.Properties.Items.Count > 0)
                FrmScheducmbShift.SelectedIndex = 0;
        }

        /// <summary>
        /// Clear the data
        /// </summary>
        private void ResetData()
        {
            // Clearing both references means ChangedData and SaveNewData find nothing pending
            // after a reset.
            FrmScheducmbPaycode.SelectedIndex = 0;
            FrmScheducmbShift.SelectedIndex = 0;
            FrmScheduedtScheduleName.Text = string.Empty;
            cloneSchedule = null;
            currentSchedule = null;
            ClearCalendar();
        }

        /// <summary>
        /// validate user's input
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputData()
        {
            // An empty name shows the shouldInput message next to the name box, and the schedule
            // is not saved.
            if (FrmScheduedtScheduleName.Text.Equals(string.Empty))
            {
                this.errorProvider1.SetError(this.FrmScheduedtScheduleName, this.shouldInput);
                return false;
            }
            // The database is checked for a duplicate only when the trimmed name differs from the
            // name at load or last save. This keeps a schedule from clashing with its own stored
            // name.
            if (oldScheduleName != FrmScheduedtScheduleName.Text.Trim())
            {
                if (schedule.GetScheduleByName(FrmScheduedtScheduleName.Text).Count > 0)
                {
                    this.errorProvider1.SetError(this.FrmScheduedtScheduleName, this.NameRepeat);
                    return false;
                }
            }

            errorProvider1.Clear();

            return true;
        }

        /// <summary>
        /// Schedules the assign.
        /// </summary>
        public void ScheduleAssign()
        {
            // Assignment needs a stored schedule; with id 0 the user is told to save first and no
            // dialog opens.
            if (currentSchedule != null)
            {
                if (currentSchedule.id.Equals(0))
                {
                    XtraMessageBoxHelper.Information(crm.GetString("SaveNewData"));
                    return;
                }

                ScheduleAssign f = new ScheduleAssign
                {
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.CenterParent,
                    FormCaption = crm.GetString("FrmSchAssignCaption"),
                    CurSch = currentSchedule
                };
                DialogResult result = f.ShowDialog();
            }

        }

        /// <summary>
        /// Appends the new data.
        /// </summary>
        /// <returns></returns>
        public bool AppendNewData()
        {
            // Offers to save pending edits of the current schedule before it is replaced.
            SaveNewData();

            if (currentSchedule != null)
            {
                HistorySchedule = currentSchedule;
            }

            ResetData();
            // The new schedule starts public, weekly, with cycle_parameter 7 and today as start
            // date. The snapshot is taken right away, so ChangedData compares later edits against
            // these defaults.
            FrmSchedubtnCycleSch.Enabled = true;

            currentSchedule = new Schedule
            {
                is_public = true,
                cycle_available = true,
                cycle_type = (int)ScheduleCycleType.Weekly,
                cycle_parameter = 7,
                start_date = DateTime.Now,
                schedule_type = (int)ScheduleType.Personnel
            };

            #region "Keep a copy of the new schedule to detect changes"
            cloneSchedule = SerializationHelper.CloneObject(currentSchedule) as Schedule;
            #endregion
            // Cleared so that any name typed for the new schedule is checked for duplicates.
            oldScheduleName = string.Empty;
            errorProvider1.Clear();

            FrmScheduedtScheduleName.Focus();

            return true;
        }

        /// <summary>
        /// Saves the schedule details.
        /// </summary>
        /// <param name="tempSchedule">The temp schedule.</param>
        private void SaveScheduleDetails(ref Schedule tempSchedule)
        {
            // Works on currentSchedule. The only caller passes currentSchedule by reference, so
            // tempSchedule is the same object.
            List<Scheduledetails> tempDetailsList = new List<Scheduledetails>();

            // A null detail list returns early: no rows are deleted and the details stay as they
            // are.
            if (currentSchedule.schedule_detailsList != null)
            {
                //Delete the old details under current schedule
                schedule.DeleteSchDetailBySchecule(currentSchedule.id);
            }
            else
            {
                return;
            }
            BelviFen.DAL.DLL.Setups.ScheduleDetail scheduledetailDAL = new BelviFen.DAL.DLL.Setups.ScheduleDetail();

            for (int i = 0; i < currentSchedule.schedule_detailsList.Count; i++)
            {
                Scheduledetails temp = currentSchedule.schedule_detailsList[i];
                // Each id is reset so every detail is inserted as a new row after the old rows
                // were deleted; the id test below is therefore always true.
                temp.id = 0;

                bool retData = true;

                if (temp.id.Equals(0))
                {
                    // Rows are created only for a stored schedule (id not 0). For a new schedule
                    // the details are kept in the list as they are.
                    if (!currentSchedule.id.Equals(0))
                    {
                        retData = scheduledetailDAL.Create(temp) ? true : false;
                    }
                }
                // A detail whose Create failed is dropped from the rebuilt list; the others are
                // kept.
                if (retData)
                    tempDetailsList.Add(temp);
            }

            tempSchedule.schedule_detailsList = tempDetailsList;
        }

        /// <summary>
        /// save current schedule's data and return if successful
        /// </summary>
        /// <param name="tempSchedule"></param>
        /// <returns></returns>
        private bool SaveScheduleData(ref Schedule tempSchedule)
        {
            // A null schedule is replaced with a new public one, written back through the ref
            // parameter.
            if (tempSchedule == null)
            {
                tempSchedule = new Schedule
                {
                    is_public = true
                };
            }

            if (ValidateInputData())
            {
                tempSchedule.schedule_name = FrmScheduedtScheduleName.Text.Trim();
                // The detail rows are rewritten before the caller creates or updates the schedule
                // row itself.
                SaveScheduleDetails(ref tempSchedule); //this sentence need handle after chech off the status of the public schedule or shift


                return true;
            }

            return false;
        }

        /// <summary>
        /// The out code from SaveData is thrown away; callers get the saved schedule, or null when
        /// saving failed.
        /// </summary>
        object IActionBase.SaveData(out bool isNew)
        {
            // The snapshot's id, as the cycle dialog may already have stored a new schedule.
            isNew = cloneSchedule == null || cloneSchedule.id == 0;
            string code;
            return SaveData(out code) ? currentSchedule : null;
        }

        /// <summary>
        /// Cancel only drops the schedule being added (unsaved, or stored by the cycle dialog
        /// since Add, whose snapshot still has id 0); a stored schedule shown stays.
        /// </summary>
        bool IActionBase.DeleteData(bool cancel)
        {
            // With cancel false, DeleteData always runs. With cancel true, it is skipped and false
            // is returned only when a snapshot exists whose id is not 0.
            return !(cancel && cloneSchedule != null && !cloneSchedule.id.Equals(0)) && DeleteData();
        }

        /// <summary>
        /// Saves the schedule data and schedule details data to the database.
        /// </summary>
        /// <returns></returns>
        public bool SaveData(out string currentCode)
        {
            bool ret = false;
            // The code is set from the trimmed name even when the save fails.
            currentCode = SpecialString.split_datalist + FrmScheduedtScheduleName.Text.Trim();
            if (SaveScheduleData(ref currentSchedule))
            {
                try
                {
                    // id 0 means the schedule has not been stored yet, so it is created; otherwise
                    // the stored row is updated.
                    if (currentSchedule.id.Equals(0))
                    {
                        ret = schedule.Create(currentSchedule);
                    }
                    else
                    {
                        ret = schedule.Update(currentSchedule);
                    }
                    if (ret)
                    {
                        // A new snapshot and stored name after a successful save make ChangedData
                        // and the duplicate check treat the saved state as unchanged.
                        cloneSchedule = SerializationHelper.CloneObject(currentSchedule) as Schedule;
                        oldScheduleName = currentSchedule.schedule_name;
                    }
                }
                catch
                {
                    // Any exception from the data layer is reported only as a false result.
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Deletes the data.
        /// </summary>
        /// <returns></returns>
        public bool DeleteData()
        {
            bool ret = false;
            if (currentSchedule != null)
            {
                // For an unsaved schedule nothing is deleted from storage: the previous schedule
                // is reloaded, or the view is reset when there is none. ret stays false.
                if (currentSchedule.id.Equals(0))
                {
                    if (HistorySchedule != null)
                    {
                        LoadData(HistorySchedule);
                    }
                    else
                    {
                        currentSchedule = null;
                        HistorySchedule = null;

                        FrmSchedubtnCycleSch.Enabled = true;
                        ResetData();
                    }
                }
                else
                {
                    bool confirmResult = true;
                    // A schedule that CheckHadbeenUsed reports as in use is deleted only after the
                    // user answers Yes.
                    if ((schedule.CheckHadbeenUsed(currentSchedule.id)))
                    {
                        if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ShiftHadUsed")) != DialogResult.Yes)
                        {
                            confirmResult = false;
                        }
                    }

                    if (confirmResult)
                    {
                        // A snapshot id of 0 means the schedule was stored after it was added (for
                        // example by the cycle dialog). It is deleted and the previous schedule is
                        // reloaded; LoadData(null) resets the view when there is none. ret stays
                        // false in this branch.
                        if (cloneSchedule.id.Equals(0))
                        {
                            schedule.Delete(currentSchedule);
                            LoadData(HistorySchedule);
                        }
                        else
                        {
                            if (schedule.Delete(currentSchedule))
                            {
                                currentSchedule = null;
                                HistorySchedule = null;
                                ResetData();
                                // Only a stored schedule that existed when its snapshot was taken,
                                // and that is deleted successfully, returns true.
                                ret = true;
                            }
                        }
                    }
                }
            }
            errorProvider1.Clear();
            return ret;
        }

        #region "load work schedule"
        /// <summary>
        ///  load one schedule
        /// </summary>
        /// <param name="model"></param>
        private void LoadScheduleData(object model)
        {
            // Every load jumps the calendar to today's month before drawing.
            mpK_Calendar1.SelectedDate = DateTime.Now.Date;
            FillDates2(mpK_Calendar1.SelectedDate);

            if (model == null)
            {
                currentSchedule = null;
                ResetData();
            }
            else
            {
                FrmSchedubtnCycleSch.Enabled = true;

                // The schedule is edited as a clone, so the caller's object is not changed until a
                // save.
                currentSchedule = SerializationHelper.CloneObject(model) as Schedule;
                FrmScheduedtScheduleName.Text = currentSchedule.schedule_name;
                LoadScheduleDetails();
            }
        }


        /// <summary>
        /// if the new data need to be save, then ask the user if do it
        /// </summary>
        /// <returns></returns>
        public bool SaveNewData()
        {
            // Returns true only when the user agreed and the save was made. On No, the edits are
            // discarded by restoring the snapshot.
            if (cloneSchedule != null && ChangedData() == true)
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ConfirmIfChange")) == DialogResult.Yes)
                {
                    string savedCode;
                    SaveData(out savedCode);
                    return true;
                }
                else
                {
                    // The snapshot is cloned, not assigned, so it stays separate from later edits.
                    // The name box is not reset here.
                    currentSchedule = SerializationHelper.CloneObject(cloneSchedule) as Schedule;
                }
            }

            return false;
        }

        /// <summary>
        /// Load this form's data from database.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool LoadData(object model)
        {
            // A null model returns true, with deletion allowed.
            bool moveNext = true;

            LoadScheduleData(model);

            if (currentSchedule != null)
            {
                cloneSchedule = SerializationHelper.CloneObject(currentSchedule) as Schedule;
                // For the schedule with id 1, deletion is turned off and false is returned; any
                // other loaded schedule returns true.
                moveNext = !(Convert.ToInt32(currentSchedule.id).Equals(1));
                oldScheduleName = currentSchedule.schedule_name;
            }

            errorProvider1.Clear();
            CCurrentRecord.AllowDelete = moveNext;

            return moveNext;
        }

        #endregion


        /// <summary>
        /// The assign button, cycle button and name controls are shown or hidden together.
        /// </summary>
        public void SetAssignBtnVisible(bool visible)
        {
            FrmSchedubtnAssignSchedule.Visible = visible;
            FrmSchedubtnCycleSch.Visible = visible;
            FrmSchedulblScheduleName.Visible = visible;
            FrmScheduedtScheduleName.Visible = visible;
        }


        public ScheduleLevel Schedulelevel
        {
            set
            {
                scheduleLevel = value;
                // Level schedule_2 hides the cycle button; setting any other level does not show
                // it again.
                if (scheduleLevel == ScheduleLevel.schedule_2)
                {
                    FrmSchedubtnCycleSch.Visible = false;
                }
            }
            get { return scheduleLevel; }
        }

        /// <summary>
        /// Sets the color of the weekend.
        /// </summary>
        /// <value>The color of the weekend.</value>
        public Color WeekendColor
        {
            // The color is stored and passed to the calendar at once.
            set
            {
                this.weekendColor = value;
                mpK_Calendar1.WeekendColor = this.weekendColor;
            }
        }

        /// <summary>
        /// Sets the weekend text.
        /// </summary>
        /// <value>The text of the weekend.</value>
        public string WeekendText
        {
            set
            {
                this.weekendText = value;
                mpK_Calendar1.WeekendText = this.weekendText;
            }
        }

        #endregion

        private void ScheduleModel_Load(object sender, EventArgs e)
        {
            // Messages are loaded first so validation texts are ready before any user action.
            Relanguage();

            //fixed interface
            this.Width = 770;
            this.pnlSetting.Location = new System.Drawing.Point(549, 33);
            this.pnlSetting.Width = 225;

            mpK_Calendar1.Width = 532;
            mpK_Calendar1.Height = 460;
            // SelectedDate includes the current time of day here; AddNewDetail strips it when the
            // date is used as a fallback.
            mpK_Calendar1.SelectedDate = DateTime.Now;
            mpK_Calendar1.WeekendText = weekendText;
            LoadPaycodeList();
            LoadShiftList();
            // If LoadData already set a schedule, it has already built the grid, so this runs only
            // when there is none.
            if (currentSchedule == null)
            {
                FillDates2(mpK_Calendar1.SelectedDate);
            }
        }

        /// <summary>
        /// Merges new details into currentSchedule. A null or empty detail list is replaced by the
        /// given list object itself. Otherwise an is_shift detail on the same date is updated in
        /// place, and new dates are appended.
        /// </summary>
        private void ApplyScheduleDetail(List<Scheduledetails> schdetailList)
        {
            if (currentSchedule != null)
            {
                List<Scheduledetails> tempList = new List<Scheduledetails>();

                if (currentSchedule.schedule_detailsList == null)
                {
                    currentSchedule.schedule_detailsList = schdetailList;
                    return;
                }
                if (currentSchedule.schedule_detailsList.Count.Equals(0))
                {
                    currentSchedule.schedule_detailsList = schdetailList;
                    return;
                }

                //Step1: handle schdetailList
                for (int i = 0; i < schdetailList.Count; i++)
                {
                    bool temptag = true;
                    for (int j = 0; j < currentSchedule.schedule_detailsList.Count; j++)
                    {
                        // Only the first matching is_shift detail is updated, because of the
                        // break.
                        if ((currentSchedule.schedule_detailsList[j].schedule_date == schdetailList[i].schedule_date) &&
                            (currentSchedule.schedule_detailsList[j].detailtype == (int)ScheduleDetailsType.is_shift))
                        {
                            temptag = false;
                            currentSchedule.schedule_detailsList[j].shift = schdetailList[i].shift;
                            currentSchedule.schedule_detailsList[j].shift_paycode = schdetailList[i].shift_paycode;
                            currentSchedule.schedule_detailsList[j].shift_wc = schdetailList[i].shift_wc;
                            currentSchedule.schedule_detailsList[j].wc_available = schdetailList[i].wc_available;
                            currentSchedule.schedule_detailsList[j].detailtype = schdetailList[i].detailtype;
                            break;
                        }
                    }

                    // Unmatched details are gathered and appended only after the scan, so each one
                    // is compared only against the existing list.
                    if (temptag)
                    {
                        tempList.Add(schdetailList[i]);
                    }
                }

                //Step2:handle tempList
                if (tempList.Count > 0)
                {
                    for (int j = 0; j < tempList.Count; j++)
                    {
                        currentSchedule.schedule_detailsList.Add(tempList[j]);
                    }
                }
            }
        }

        private void FrmSchedubtnApplyDays_Click(object sender, EventArgs e)
        {
            #region "create a private schedule the first time the calendar is used"
            // Applying a shift with no schedule loaded starts a private one and snapshots it at
            // once, so DeleteData and ChangedData work on it.
            if (currentSchedule == null)
            {
                currentSchedule = new Schedule
                {
                    is_public = false
                };
                cloneSchedule = SerializationHelper.CloneObject(currentSchedule) as Schedule;
            }
            #endregion
            if (currentSchedule != null)
            {
                if (FrmScheducmbShift.SelectedItem == null)
                {
                    XtraMessageBoxHelper.Information(crm.GetString("SelectShift"));
                    return;
                }
                // ApplyToCell(false) means remove and then add details for the target dates.
                ApplyToCell(false);
            }

        }

        /// <summary>
        /// The calendar's delete event runs the same path as applying, with Delete = true.
        /// </summary>
        private void mpK_Calendar1_OnCellValueDelete(object sender, EventArgs e)
        {
            ApplyToCell(true);
        }

        /// <summary>
        /// The paycode combo starts disabled, and ticking the box enables it.
        /// </summary>
        private void FrmScheduchkPaycode_CheckedChanged(object sender, EventArgs e)
        {
            FrmScheducmbPaycode.Enabled = FrmScheduchkPaycode.Checked;
        }

        /// <summary>
        /// Transform public data into private data
        /// </summary>
        private void ChangePublicToPrivate()
        {
            // Only when the level is not schedule_0: with no schedule, a private personnel
            // schedule named empName is created. A public schedule is turned into an unsaved
            // private copy with id 0, no departments or employees, and empName as its name.
            if (scheduleLevel != ScheduleLevel.schedule_0) //schedule has not been assigned
            {
                if (currentSchedule == null)
                {
                    currentSchedule = new Schedule
                    {
                        is_public = false,
                        schedule_name = empName,
                        schedule_type = (int)ScheduleType.Personnel
                    };
                    return;

                }
                else if (currentSchedule.is_public)/// change the schedule_name as the employee name 
                {
                    currentSchedule.id = 0;
                    currentSchedule.is_public = false;
                    currentSchedule.departmentList = null;
                    currentSchedule.employeeList = null;
                    currentSchedule.schedule_name = empName;
                    if (currentSchedule.schedule_detailsList != null)
                    {
                        for (int i = 0; i < currentSchedule.schedule_detailsList.Count; i++)
                        {
                            // id was just set to 0, so every detail is re-pointed to this schedule
                            // and its id is cleared, and all of them are inserted on the next
                            // save.
                            if (currentSchedule.id.Equals(0))
                            {
                                currentSchedule.schedule_detailsList[i].schedule = currentSchedule;
                                currentSchedule.schedule_detailsList[i].id = 0;
                            }
                        }
                    }
                }
            }
        }

        private void FrmSchedubtnCycleSch_Click(object sender, EventArgs e)
        {
            // The trimmed name is checked and written to the schedule before the dialog receives
            // its id and name.
            if (currentSchedule != null && ValidateInputData())
            {
                currentSchedule.schedule_name = FrmScheduedtScheduleName.Text.Trim();

                CycleSchudelForm f = new CycleSchudelForm
                {
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.CenterParent,
                    FormCaption = crm.GetString("FrmCycleScheduleCaption"),
                    CurrentScheduleID = currentSchedule.id,
                    CurrentScheduleName = currentSchedule.schedule_name
                };

                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The schedule is replaced by the dialog's result, but cloneSchedule is not,
                    // so a schedule the dialog stored keeps a snapshot id of 0.
                    // IActionBase.SaveData and DeleteData rely on that.
                    currentSchedule = f.cursch;
                    oldScheduleName = currentSchedule.schedule_name;

                    #region "load the paycode & shift"
                    LoadScheduleDetails();
                    #endregion
                }

            }
        }

        /// <summary>
        /// validate data
        /// </summary>
        /// <returns></returns>
        public bool ChangedData()
        {
            // Returns true only when something needs saving. An empty or duplicate name shows a
            // message and returns false, a changed unique name returns true, and an unchanged name
            // falls through to comparing the serialized schedule with the snapshot.
            bool ret = false;
            // With no schedule there is nothing to compare, so the snapshot is never read.
            if (currentSchedule == null)
            {
                ret = false;
            }
            else if (FrmScheduedtScheduleName.Text.Equals(string.Empty))
            {
                XtraMessageBoxHelper.Information(crm.GetString("NeedInputName"));
                ret = false;
            }
            else if (oldScheduleName != FrmScheduedtScheduleName.Text.Trim())
            {
                /// for return the shedulename has repeated
                if (schedule.GetScheduleByName(FrmScheduedtScheduleName.Text).Count > 0)
                {
                    XtraMessageBoxHelper.Information(NameRepeat);
                    ret = false;
                }
                else
                    ret = true;
            }
            else
            {
                // The trimmed name is written into the schedule before the comparison, so a name
                // edit that only adds spaces still counts as a change in the serialized bytes.
                currentSchedule.schedule_name = FrmScheduedtScheduleName.Text.Trim();
                // The schedule class compares by reference, so the two copies are compared by
                // their serialized contents.
                if (!SerializationHelper.CompareByteArray(cloneSchedule.SerializeToBytes(), currentSchedule.SerializeToBytes()))
                {
                    ret = true;
                }
            }

            return ret;
        }

    }
}
