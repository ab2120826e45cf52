/*
 * Shows a month grid of holidays and lets the user mark or clear holiday types on chosen days.
 * FillDates2 lays out the 42 shown days, including the edges of the neighbouring months, into
 * arrDates. Later steps use arrDates to map grid cells to dates and to limit which holidays are
 * drawn. The holidays themselves sit in holidayDetailList. RefreshCompanyHoliday fills it from the
 * business or data layer, LoadHolidayDetails redraws the calendar's AppContext entries from it,
 * and ApplyToCell changes the list and the drawn entries together for the selected cells. A date
 * change in the calendar runs RefreshCalendar, which rebuilds the grid before reloading holidays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Globalization;
using BelviFen.UI.Modules.Calendar;
using BelviFen.DomainModel.Entities;
using DevExpress.XtraEditors;
namespace BelviFen.UI.Modules.Setups
{
    public class HolidayCalendar : BaseModule
    {
        /// <summary>
        /// Read only by the second branch of RefreshCompanyHoliday, which runs when company is
        /// null. RefreshCalendar calls RefreshCompanyHoliday only when company is set, so that
        /// branch is reached only through the Edit button.
        /// </summary>
        private Company currentCompany;
        /// <summary>
        /// When set, this takes precedence over currentCompany: RefreshCalendar reads holidays
        /// through ScheduleBLL for this company, and the Edit dialog receives it.
        /// </summary>
        private BelviFen.Entities.HR.Company company;
        /// <summary>
        /// Working copy of the holidays shown and edited. ApplyToCell changes it in memory, and
        /// this class does not write it back; it only exposes it through HolidayDetailList and the
        /// View All dialog.
        /// </summary>
        private List<HolidayDetails> holidayDetailList = new List<HolidayDetails>();
        /// <summary>
        /// Kept in the order of the DayOfWeek names, Sunday first, so the index of a day's name
        /// gives its column in arrDates.
        /// </summary>
        private String[] strDays = new string[] { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
        /// <summary>
        /// Indexed [column, week]: 7 weekday columns (0 is Sunday) by 6 week rows. It is null until
        /// FillDates2 first runs. [0,0] holds the earliest shown date and [6,5] the latest.
        /// </summary>
        private DateTime[,] arrDates;
        private IContainer components;
        private MPK_Calendar mpK_Calendar1;
        private GroupBox groupBox3;
        private RadioGroup FrmHodrgWorkType;
        private CheckEdit chkCountWorktime;
        private ComboBoxEdit cmbHoliday;
        private LabelControl FrmHodlblHodName;
        private SimpleButton FrmHodbtnEdit;
        private SimpleButton FrmSchedubtnApplyDays;
        private SimpleButton FrmHolidayViewAll;
        private Panel panel1;
        /// <summary>
        /// Maps a pay code id to its description. It is filled in LoadPaycodeList and read only for
        /// holidays that count work time.
        /// </summary>
        private Dictionary<int, string> PaycodeDic = new Dictionary<int, string>();
        public HolidayCalendar()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(HolidayCalendar_Load);

            mpK_Calendar1.MonthPrevClick += new BelviFen.UI.Modules.Calendar.MonthPrevClickEventHandler(mpK_Calendar1_MonthButtonClick);
            mpK_Calendar1.MonthNextClick += new BelviFen.UI.Modules.Calendar.MonthNextClickEventHandler(mpK_Calendar1_MonthButtonClick);
            mpK_Calendar1.OnCellValueDelete += new OnCellValueDeleteEventHandler(mpK_Calendar1_OnCellValueDelete);

            FrmHodbtnEdit.Click += new EventHandler(FrmHodbtnEdit_Click);
            FrmSchedubtnApplyDays.Click += new EventHandler(FrmSchedubtnApplyDays_Click);

            chkCountWorktime.CheckedChanged += new EventHandler(chkCountWorktime_CheckedChanged);

            // The date-change handler is attached before SelectedDate is set, so any change event
            // the assignment raises already reaches RefreshCalendar.
            mpK_Calendar1.OnCurrentDateChanged += new OnCurrentDateChangedEventHandler(mpK_Calendar1_OnCurrentDateChanged);
            mpK_Calendar1.SelectedDate = DateTime.Now.Date;
        }

        void mpK_Calendar1_OnCurrentDateChanged(object sender, EventArgs e)
        {
            RefreshCalendar();
        }

        /// <summary>
        /// Gets or sets the currently selected holidays
        /// </summary>
        public List<HolidayDetails> HolidayDetailList
        {
            get
            {
                return this.holidayDetailList;
            }
            set
            {
                // Replacing the list does not redraw; call LoadHolidayDetails afterwards to show
                // the new entries.
                this.holidayDetailList = value;
            }
        }

        /// <summary>
        /// Sets the current company
        /// </summary>
        public Company CurrentCompany
        {
            set
            {
                // Stores the value only; nothing is reloaded until RefreshCompanyHoliday runs.
                this.currentCompany = value;
            }
        }


        /// <summary>
        /// The company written onto the holidays saved in the Edit dialog.
        /// </summary>
        public void SetCompany(BelviFen.Entities.HR.Company cmp)
        {
            company = cmp;
            // Holidays of the previous company are dropped. The redraw runs only after FillDates2
            // has built arrDates. RefreshCalendar then reads this company's holidays, or just
            // clears the drawing if cmp is null.
            holidayDetailList = new List<HolidayDetails>();
            if (arrDates != null)
            {
                RefreshCalendar();
            }
        }

        #region Form EVENTS
        #region Form Load

        private void HolidayCalendar_Load(object sender, EventArgs e)
        {
            this.Relanguage();
            mpK_Calendar1.Width = 490;


            mpK_Calendar1.Height = 471;

            this.panel1.Location = new Point(498, 3);

            this.panel1.Width = 299;

            #region CountWorkTime check box group title
            // Fills the frame's caption with twice as many spaces as the check box text has
            // characters. This leaves a blank gap in the top border where the check box, placed at
            // y -1, sits.
            String groupBoxTitle = string.Empty;
            for (int i = 0; i < (this.chkCountWorktime.Text.Length * 2); i++)
            {
                groupBoxTitle += " ";
            }
            this.groupBox3.Text = groupBoxTitle;
            #endregion

            LoadHolidayTypeList();
            mpK_Calendar1.SelectedDate = DateTime.Now.Date;
            // Pay code descriptions only feed the second label line of holidays that count work
            // time. GetPaycodeDesc gives an empty string for any id not loaded.
            LoadPaycodeList();
        }
        #endregion

        #region Calendar

        /// <summary>
        /// creates 6x7 matrix of datetime objects one per each grid (all month days included)
        /// </summary>
        /// <param name="datCurrent"></param>
        public void FillDates2(DateTime datCurrent)
        {
            // dayow is the column of the current day and wnum its week row. ct is the linear index
            // (week * 7 + column) of the last filled cell, starting at -1 before any cell is
            // filled.
            int dayow = 0;
            int wnum = 0;
            int ct = -1;
            // Only the year and month of datCurrent are used, so any day of a month gives the same
            // grid.
            DateTime prevmth = datCurrent.AddMonths(-1);
            DateTime nxtmth = datCurrent.AddMonths(1);

            int cdmth = System.DateTime.DaysInMonth(datCurrent.Year, datCurrent.Month);
            int clmth = System.DateTime.DaysInMonth(prevmth.Year, prevmth.Month);
            int cnmth = System.DateTime.DaysInMonth(nxtmth.Year, nxtmth.Month);

            DateTime[] mthdays = new DateTime[cdmth];
            DateTime[] prevMonthDays = new DateTime[clmth];
            DateTime[] nextMonthDays = new DateTime[cnmth];
            for (int i = 0; i < cdmth; i++)
            {
                mthdays[i] = new DateTime(datCurrent.Year, datCurrent.Month, i + 1);
            }
            for (int i = 0; i < clmth; i++)
            {
                prevMonthDays[i] = new DateTime(prevmth.Year, prevmth.Month, i + 1);
            }
            for (int i = 0; i < cnmth; i++)
            {
                nextMonthDays[i] = new DateTime(nxtmth.Year, nxtmth.Month, i + 1);
            }

            arrDates = new DateTime[7, 6];
            dayow = Array.IndexOf<String>(strDays, mthdays[0].DayOfWeek.ToString());

            for (int i = 0; i < cdmth; i++)
            {
                dayow = Array.IndexOf<String>(strDays, mthdays[i].DayOfWeek.ToString());
                arrDates[dayow, wnum] = mthdays[i];
                // After a Saturday (column 6), the next day starts a new week row.
                if (dayow == 6)
                {
                    wnum += 1;
                }
                // Leading cells of the first row take the previous month's last days, filled right
                // to left from the column before the 1st. None are needed when the 1st is a
                // Sunday. For March 2013 the 1st is a Friday at [5,0], so February 28 back to 24
                // fill [4,0] to [0,0], and ct reaches 5.
                if (i == 0)
                {
                    int dim = System.DateTime.DaysInMonth(prevmth.Year, prevmth.Month);
                    if (dayow > 0)
                    {
                        for (int j = dayow - 1; j >= 0; j--)
                        {
                            arrDates[j, 0] = prevMonthDays[dim - 1];
                            dim -= 1;
                            ct += 1;
                        }
                    }
                }
                ct++;
            }
            // After the loop ct is the index of the month's last cell, so this makes it the first
            // empty cell. For March 2013, 5 leading cells and 31 days give ct 36, row 5 and
            // startCol 1. April 1 to 6 then fill [1,5] to [6,5] after Sunday March 31 at [0,5].
            ct++;
            int row = ct / 7;
            int startCol;
            int nextIndex = 0;
            for (int cRows = row; cRows < 6; cRows++)
            {
                // Only the first trailing row starts at startCol. Once a row is filled, ct reaches
                // (row + 1) * 7 and row is raised, so later rows start at column 0. At most 37
                // cells hold the current month (6 leading plus 31 days), so the next month always
                // has enough days for the rest.
                startCol = ct - (row * 7);
                for (int k = startCol; k < 7; k++)
                {
                    arrDates[k, cRows] = nextMonthDays[nextIndex];
                    nextIndex++;
                    ct++;
                }
                row += 1;
            }
        }


        /// <summary>
        /// removes the holidays of the selected cells
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mpK_Calendar1_OnCellValueDelete(object sender, EventArgs e)
        {
            ApplyToCell(true);
        }
        /// <summary>
        /// refills the date matrix and reloads the holidays
        /// </summary>
        private void RefreshCalendar()
        {
            // The grid is rebuilt first because both branches read arrDates. RefreshCompanyHoliday
            // queries each of its dates, and LoadHolidayDetails uses its first and last cells as
            // the range.
            FillDates2(new DateTime(mpK_Calendar1.intYear, mpK_Calendar1.intMonth, 1));
            // The company's holidays are read for the days shown; RefreshCompanyHoliday draws them.
            if (this.company != null)
            {
                RefreshCompanyHoliday();
            }
            else
            {
                LoadHolidayDetails();
            }
        }
        private void mpK_Calendar1_MonthButtonClick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// clears and redraws calendar
        /// </summary>
        private void ClearCalendar()
        {
            // LoadHolidayDetails relies on this. It compares holiday dates with arrDates right
            // after clearing, so the grid is built from SelectedDate if nothing has built it yet.
            if (arrDates == null)
            {
                FillDates2(mpK_Calendar1.SelectedDate);
            }
            // The outer loop repeats the removal pass until Count reaches zero, so entries one
            // pass leaves behind are removed by the next.
            while (mpK_Calendar1.AppContext.Count > 0)
            {
                for (int i = 0; i < mpK_Calendar1.AppContext.Count; i++)
                {
                    mpK_Calendar1.AppContext.Remove(i);
                }
            }
            // Forces the calendar picture to repaint without the removed entries.
            mpK_Calendar1.picMPK_Cal.Invalidate();
        }

        #endregion

        #region DataLoading

        /// <summary>
        /// Load Holiday List From Database
        /// </summary>
        void RefreshCompanyHoliday()
        {
            // This does nothing without a company. Otherwise it replaces holidayDetailList with
            // the stored holidays (the company's holidays on the shown days), so changes applied
            // but not stored are dropped.
            if (this.company != null)
            {
                BelviFen.BLL.Attendance.ScheduleBLL schedule = new BelviFen.BLL.Attendance.ScheduleBLL(this.company);
                this.holidayDetailList = new List<HolidayDetails>();
                // Iterating the 2D array visits all 42 shown dates, including the neighbouring
                // months' days, with one IsHoliday query each.
                foreach (DateTime day in this.arrDates)
                {
                    BelviFen.Entities.Attendance.HolidayDetails holiday = schedule.IsHoliday(day);
                    if (holiday != null)
                    {
                        // Only the date and the type's id and name are copied from the returned
                        // attendance holiday into the new entry.
                        this.holidayDetailList.Add(new HolidayDetails { hod_startdate = day, holiday_type = new HolidayType { id = holiday.id, hor_name = holiday.hor_name } });
                    }
                }
                this.LoadHolidayDetails();
            }
            else if (this.currentCompany != null)
            {
                DAL.DLL.Employee.holiday2company holiday2companyDal = new DAL.DLL.Employee.holiday2company();

                // The company's own holiday link list is replaced too. Holidays come from every
                // link's holiday_details, not just the shown dates; LoadHolidayDetails filters
                // them by the grid range.
                this.currentCompany.holiday2companyList = new List<Holiday2Company>(holiday2companyDal.GetHolidaysByCompany(this.currentCompany.id));

                List<HolidayDetails> tmpList = new List<HolidayDetails>();

                if (this.currentCompany.holiday2companyList.Count > 0)
                {
                    for (int i = 0; i < this.currentCompany.holiday2companyList.Count; i++)
                    {
                        tmpList.Add(this.currentCompany.holiday2companyList[i].holiday_details);
                    }
                }

                this.holidayDetailList = tmpList;

                this.LoadHolidayDetails();
            }
        }

        void LoadPaycodeList()
        {
            DAL.DLL.Setups.PayCode holidayPaycode = new DAL.DLL.Setups.PayCode();

            BindingList<Paycode> PaycodeList = new BindingList<Paycode>(holidayPaycode.FindAll());

            for (int i = 0, cnt = PaycodeList.Count; i < cnt; i++)
            {
                // Duplicate ids keep their first description. The dictionary is never cleared, so
                // a later call only adds new ids.
                if (!this.PaycodeDic.ContainsKey(PaycodeList[i].id))
                {
                    this.PaycodeDic.Add(PaycodeList[i].id, PaycodeList[i].pc_desc);
                }
            }
        }
        string GetPaycodeDesc(int paycode)
        {
            // An unknown id gives an empty string, which shows as an empty second label line.
            if (PaycodeDic.ContainsKey(paycode))
            {
                return this.PaycodeDic[paycode];
            }
            return string.Empty;
        }
        /// <summary>
        /// LoadHoliday Details for calendar
        /// </summary>
        public void LoadHolidayDetails()
        {
            // Clearing first removes every drawn entry, so the drawing matches the list. It also
            // builds arrDates if it is still null.
            this.ClearCalendar();

            string HolidaySetName;

            string paycode;
            for (int i = 0, cnt = this.holidayDetailList.Count; i < cnt; i++)
            {

                HolidayDetails details = this.holidayDetailList[i];

                // Holidays outside the 42 shown days stay in the list but are not drawn.
                if (details.hod_startdate >= this.arrDates[0, 0] && details.hod_startdate <= this.arrDates[6, 5])
                {
                    HolidaySetName = details.holiday_type.hor_name;
                    // Names longer than 9 characters are cut to their first 6 plus three dots, so
                    // the label stays at 9. A 12-character name becomes its first 6 characters and
                    // the dots.
                    if (HolidaySetName.Length > 9)
                    {
                        HolidaySetName = HolidaySetName.Substring(0, 6) + "...";
                    }
                    // Holidays that count work time get a second label line holding the pay code
                    // description for hod_count_type, shortened the same way.
                    if (details.hod_count == 1)
                    {
                        paycode = GetPaycodeDesc(details.hod_count_type);

                        if (paycode.Length > 9)
                        {
                            paycode = paycode.Substring(0, 6) + "...";
                        }
                        HolidaySetName = string.Format("{0}\n{1}", HolidaySetName, paycode);
                    }

                    // The context text is the type id, the label and a trailing 0, joined by
                    // commas; ApplyToCell writes entries in the same form.
                    this.mpK_Calendar1.AppContext.Add(details.hod_startdate.Value, string.Format("{0},{1},{2}", details.holiday_type.id, HolidaySetName, "0"), "");

                }

            }


        }
        #endregion


        #region Apply TO Cell

        /// <summary>
        /// With Delete true this only removes the holidays on the selected days. With Delete false
        /// it removes them and then adds the chosen type to each day, so applying replaces a day's
        /// holiday rather than stacking a second one.
        /// </summary>
        private void ApplyToCell(Boolean Delete)
        {
            List<DateTime> selectedDates = new List<DateTime>();

            // The designer sets AppContextType to Holiday, so this branch collects every clicked
            // cell of the grid, row by row.
            if (string.Compare(mpK_Calendar1.AppContextType, "Holiday") == 0)
            {

                #region Get Selected Dates
                List<int> eraseIndex = new List<int>();
                if (this.arrDates != null)
                {
                    for (int iI = 0; iI < 6; iI++)
                    {
                        for (int i = 0; i < 7; i++)
                        {
                            if (mpK_Calendar1.Clicked[i, iI])
                            {
                                selectedDates.Add(this.arrDates[i, iI]);
                            }
                        }
                    }
                }
                // If no cell is clicked, the calendar's selected date alone is used.
                if (selectedDates.Count == 0)
                {
                    selectedDates.Add(mpK_Calendar1.SelectedDate);
                }
                for (int u = 0; u < mpK_Calendar1.AppContext.Count; u++)
                {
                    if (selectedDates.Contains(mpK_Calendar1.AppContext.Item(u).AppcDate))
                    {
                        eraseIndex.Add(u);
                    }
                }
                // Indices were gathered in ascending order, and each removal shifts later entries
                // down by one. Subtracting j keeps the targets right: indices 2 and 5 are removed
                // as 2, then 4.
                for (int j = 0; j < eraseIndex.Count; j++)
                {
                    mpK_Calendar1.AppContext.Remove(eraseIndex[j] - j);
                }
                #endregion

            }
            else { for (int k = 0; k < mpK_Calendar1.AppContext.Count; k++) { if (mpK_Calendar1.AppContext.Item(k).AppcDate == mpK_Calendar1.SelectedDate) mpK_Calendar1.AppContext.Remove(k); } }

            // In any other context type, only drawn entries on the selected date are removed.
            // selectedDates stays empty then, so the list below is not changed and nothing is
            // added.
            List<HolidayDetails> RemoveList = new List<HolidayDetails>();

            // Matches are gathered first and removed afterwards, so holidayDetailList is not
            // changed while it is scanned. A match needs the exact date and time.
            for (int i = 0; i < selectedDates.Count; i++)
            {
                DateTime selected = selectedDates[i];
                for (int j = 0; j < holidayDetailList.Count; j++)
                {
                    HolidayDetails tmp = holidayDetailList[j];
                    if (tmp.hod_startdate == selected)
                    {
                        RemoveList.Add(tmp);
                    }
                }
            }

            for (int i = 0; i < RemoveList.Count; i++)
            {
                holidayDetailList.Remove(RemoveList[i]);
            }

            if (!Delete)
            {
                // The Apply handler calls this path only with an item selected, and the combo
                // holds the HolidayType objects loaded by LoadHolidayTypeList.
                HolidayType holidayType = cmbHoliday.SelectedItem as HolidayType;
                for (int i = 0; i < selectedDates.Count; i++)
                {

                    // Dropping any time part keeps stored dates comparable with the grid's
                    // midnight dates.
                    DateTime holidayDate = selectedDates[i].Date;

                    // hod_count_type maps the radio items Reg, OT1, OT2 and OT3 (indices 0 to 3)
                    // to 2 to 5, the ids looked up in PaycodeDic. It is set even when work time is
                    // not counted, but is shown only when hod_count is 1.
                    HolidayDetails nHolidays = new HolidayDetails()
                    {
                        hod_count = chkCountWorktime.Checked ? 1 : 0,
                        hod_count_type = FrmHodrgWorkType.SelectedIndex + 2,
                        hod_startdate = holidayDate,
                        hod_enddate = holidayDate,
                        hod_year = holidayDate.Year,
                        holiday_type = holidayType
                    };
                    this.holidayDetailList.Add(nHolidays);
                    string holidayDesc = holidayType.hor_name;
                    string paycode;
                    if (holidayDesc.Length > 9)
                    {
                        holidayDesc = holidayDesc.Substring(0, 6) + "...";
                    }
                    if (nHolidays.hod_count == 1)
                    {
                        paycode = GetPaycodeDesc(nHolidays.hod_count_type);
                        if (paycode.Length > 9)
                        {
                            paycode = paycode.Substring(0, 6) + "...";
                        }
                        holidayDesc = string.Format("{0}\n{1}", holidayDesc, paycode);
                    }
                    // Uses the same label and context format that LoadHolidayDetails builds.
                    mpK_Calendar1.AppContext.Add(holidayDate, string.Format("{0},{1},{2}", holidayType.id, holidayDesc, "0"), "");
                }
            }

            mpK_Calendar1.picMPK_Cal.Invalidate();
        }
        #endregion

        #region Language Loading

        /// <summary>
        /// RE language dropdown items
        /// </summary>
        void Relanguage()
        {
            // Expects the four radio items added in InitializeComponent; their captions come from
            // crm by resource key.
            FrmHodrgWorkType.Properties.Items[0].Description = crm.GetString("pc_work", "");
            FrmHodrgWorkType.Properties.Items[1].Description = crm.GetString("pc_overtime1", "");
            FrmHodrgWorkType.Properties.Items[2].Description = crm.GetString("pc_overtime2", "");
            FrmHodrgWorkType.Properties.Items[3].Description = crm.GetString("pc_overtime3", "");
        }

        #endregion

        #region Load Comboxes

        /// <summary>
        /// Load all holiday type
        /// </summary>
        void LoadHolidayTypeList()
        {
            // Clearing first keeps types from repeating when the list is reloaded after the Edit
            // dialog.
            cmbHoliday.Properties.Items.Clear();

            DAL.DLL.Setups.Holiday_Type LoadHol = new DAL.DLL.Setups.Holiday_Type();

            List<HolidayType> HolidayList = new List<HolidayType>(LoadHol.FindAll());

            foreach (HolidayType holiday in HolidayList)
            {
                cmbHoliday.Properties.Items.Add(holiday);
            }

            // No type is preselected, so Apply does nothing until the user picks one.
            cmbHoliday.SelectedIndex = -1;
        }

        #endregion

        #endregion

        #region Other Button Click

        void FrmSchedubtnApplyDays_Click(object sender, EventArgs e)
        {
            // ApplyToCell reads the selected type's name, so it runs only when a type is chosen.
            if (cmbHoliday.SelectedItem != null)
            {
                ApplyToCell(false);
            }
        }

        void chkCountWorktime_CheckedChanged(object sender, EventArgs e)
        {
            // The pay code choice only matters when work time is counted. The designer starts the
            // radio group disabled to match the unchecked box.
            this.FrmHodrgWorkType.Enabled = chkCountWorktime.Checked;
        }

        void FrmHodbtnEdit_Click(object sender, EventArgs e)
        {
            // The dialog is modal. After it closes, the type list is reloaded, which clears the
            // selection, and holidays are read again for whichever company is set.
            BelviFen.UI.Attendance.HolidayTypeEdit Fhe = new BelviFen.UI.Attendance.HolidayTypeEdit();
            Fhe.SetCompany(company);
            Fhe.ShowInTaskbar = false;
            Fhe.ShowDialog();

            this.LoadHolidayTypeList();
            this.RefreshCompanyHoliday();
        }

        private void FrmHolidayViewAll_Click(object sender, EventArgs e)
        {
            FrmViewHoliday viewListForm = new FrmViewHoliday();
            viewListForm.ShowInTaskbar = false;
            // The dialog receives the working list as it is now, including changes applied here.
            viewListForm.HolidayDetails = this.holidayDetailList;
            viewListForm.ShowDialog();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mpK_Calendar1 = new BelviFen.UI.Modules.Calendar.MPK_Calendar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.FrmHodrgWorkType = new DevExpress.XtraEditors.RadioGroup();
            this.chkCountWorktime = new DevExpress.XtraEditors.CheckEdit();
            this.cmbHoliday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmHodlblHodName = new DevExpress.XtraEditors.LabelControl();
            this.FrmHodbtnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.FrmSchedubtnApplyDays = new DevExpress.XtraEditors.SimpleButton();
            this.FrmHolidayViewAll = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmHodrgWorkType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCountWorktime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHoliday.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mpK_Calendar1
            // 
            this.mpK_Calendar1.AbbreviateWeekDayHeader = true;
            this.mpK_Calendar1.ActiveMonthColor = System.Drawing.Color.White;
            this.mpK_Calendar1.AppContextType = "Holiday";
            this.mpK_Calendar1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mpK_Calendar1.Appearance.Options.UseBackColor = true;
            this.mpK_Calendar1.ApptFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mpK_Calendar1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(231)))));
            this.mpK_Calendar1.BoldedDateFontColor = System.Drawing.Color.Red;
            this.mpK_Calendar1.BoldedDates = new System.DateTime[0];
            this.mpK_Calendar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mpK_Calendar1.ContextColor = System.Drawing.Color.Black;
            this.mpK_Calendar1.ContextPosition = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.mpK_Calendar1.DisplayWeekendsDarker = true;
            this.mpK_Calendar1.GridColor = System.Drawing.Color.Black;
            this.mpK_Calendar1.HeaderColor = System.Drawing.SystemColors.Window;
            this.mpK_Calendar1.HeaderFont = new System.Drawing.Font("Tahoma", 9F);
            this.mpK_Calendar1.InactiveMonthColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.mpK_Calendar1.intDay = 27;
            this.mpK_Calendar1.intMonth = 3;
            this.mpK_Calendar1.intYear = 2013;
            this.mpK_Calendar1.IsPressCtrl = false;
            this.mpK_Calendar1.IsPressShift = false;
            this.mpK_Calendar1.Location = new System.Drawing.Point(3, 3);
            this.mpK_Calendar1.Name = "mpK_Calendar1";
            this.mpK_Calendar1.NoApptFont = new System.Drawing.Font("Tahoma", 9F);
            this.mpK_Calendar1.NonselectedDayFontColor = System.Drawing.Color.Black;
            this.mpK_Calendar1.SelectedDate = new System.DateTime(2013, 3, 1, 0, 0, 0, 0);
            this.mpK_Calendar1.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.mpK_Calendar1.SelectedDayFontColor = System.Drawing.Color.White;
            this.mpK_Calendar1.ShowContext = true;
            this.mpK_Calendar1.ShowCurrentMonthInDay = false;
            this.mpK_Calendar1.ShowGrid = true;
            this.mpK_Calendar1.ShowPrevNextButton = true;
            this.mpK_Calendar1.Size = new System.Drawing.Size(490, 471);
            this.mpK_Calendar1.TabIndex = 18;
            this.mpK_Calendar1.WeekendColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(231)))));
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.FrmHodrgWorkType);
            this.groupBox3.Controls.Add(this.chkCountWorktime);
            this.groupBox3.Location = new System.Drawing.Point(4, 84);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(292, 84);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            // 
            // FrmHodrgWorkType
            // 
            this.FrmHodrgWorkType.Enabled = false;
            this.FrmHodrgWorkType.EnterMoveNextControl = true;
            this.FrmHodrgWorkType.Location = new System.Drawing.Point(6, 20);
            this.FrmHodrgWorkType.Name = "FrmHodrgWorkType";
            this.FrmHodrgWorkType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmHodrgWorkType.Properties.Appearance.Options.UseBackColor = true;
            this.FrmHodrgWorkType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FrmHodrgWorkType.Properties.Columns = 2;
            this.FrmHodrgWorkType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Reg"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "OT1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "OT2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "OT3")});
            this.FrmHodrgWorkType.Size = new System.Drawing.Size(257, 56);
            this.FrmHodrgWorkType.TabIndex = 13;
            // 
            // chkCountWorktime
            // 
            this.chkCountWorktime.EnterMoveNextControl = true;
            this.chkCountWorktime.Location = new System.Drawing.Point(11, -1);
            this.chkCountWorktime.Name = "chkCountWorktime";
            this.chkCountWorktime.Properties.AutoWidth = true;
            this.chkCountWorktime.Properties.Caption = "Count work time";
            this.chkCountWorktime.Size = new System.Drawing.Size(115, 19);
            this.chkCountWorktime.TabIndex = 12;
            // 
            // cmbHoliday
            // 
            this.cmbHoliday.EnterMoveNextControl = true;
            this.cmbHoliday.Location = new System.Drawing.Point(4, 28);
            this.cmbHoliday.Name = "cmbHoliday";
            this.cmbHoliday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHoliday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHoliday.Size = new System.Drawing.Size(159, 20);
            this.cmbHoliday.TabIndex = 23;
            // 
            // FrmHodlblHodName
            // 
            this.FrmHodlblHodName.Location = new System.Drawing.Point(4, 8);
            this.FrmHodlblHodName.Name = "FrmHodlblHodName";
            this.FrmHodlblHodName.Size = new System.Drawing.Size(73, 14);
            this.FrmHodlblHodName.TabIndex = 22;
            this.FrmHodlblHodName.Text = "Holiday Name";
            // 
            // FrmHodbtnEdit
            // 
            this.FrmHodbtnEdit.Location = new System.Drawing.Point(169, 25);
            this.FrmHodbtnEdit.Name = "FrmHodbtnEdit";
            this.FrmHodbtnEdit.Size = new System.Drawing.Size(100, 23);
            this.FrmHodbtnEdit.TabIndex = 24;
            this.FrmHodbtnEdit.Text = "Edit";
            // 
            // FrmSchedubtnApplyDays
            // 
            this.FrmSchedubtnApplyDays.Location = new System.Drawing.Point(4, 183);
            this.FrmSchedubtnApplyDays.Name = "FrmSchedubtnApplyDays";
            this.FrmSchedubtnApplyDays.Size = new System.Drawing.Size(114, 23);
            this.FrmSchedubtnApplyDays.TabIndex = 25;
            this.FrmSchedubtnApplyDays.Text = "simpleButton1";
            // 
            // FrmHolidayViewAll
            // 
            this.FrmHolidayViewAll.Location = new System.Drawing.Point(159, 183);
            this.FrmHolidayViewAll.Name = "FrmHolidayViewAll";
            this.FrmHolidayViewAll.Size = new System.Drawing.Size(114, 23);
            this.FrmHolidayViewAll.TabIndex = 26;
            this.FrmHolidayViewAll.Text = "simpleButton1";
            this.FrmHolidayViewAll.Click += new System.EventHandler(this.FrmHolidayViewAll_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.FrmSchedubtnApplyDays);
            this.panel1.Controls.Add(this.FrmHodbtnEdit);
            this.panel1.Controls.Add(this.cmbHoliday);
            this.panel1.Controls.Add(this.FrmHolidayViewAll);
            this.panel1.Controls.Add(this.FrmHodlblHodName);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Location = new System.Drawing.Point(498, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(299, 286);
            this.panel1.TabIndex = 27;
            // 
            // HolidayCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mpK_Calendar1);
            this.Name = "HolidayCalendar";
            this.Size = new System.Drawing.Size(800, 501);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmHodrgWorkType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCountWorktime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHoliday.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
