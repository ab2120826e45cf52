/*
 * Shows the employees passed to the constructor as a paged grid of reusable EmployeeCard controls,
 * filtered by today's punches, a status filter and a search box. RefreshData rebuilds visibledEmp
 * from the schedule and today's punches. AutoSize then works out the cards per row and the scroll
 * range, and ShowCard fills the pooled cards for currentPage. The scroll bar, the mouse wheel and
 * the scrollable control each move currentPage and call ShowCard again. Load must create the
 * 12-card pool before the first RefreshData, because AutoSize and ShowCard read empCardList[0].
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.UI.Base;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.BLL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Core;

namespace BelviFen.LorriNo
{
    public partial class EmployeeCardList : BelviFen.UI.Base.ModuleBase
    {
        #region 声明
        /// <summary>
        /// Rebuilt on each RefreshData from the first company, so it follows changes to the company
        /// record.
        /// </summary>
        private ScheduleBLL scheduleBLL;
        EmployeeBLL empBLL = new EmployeeBLL();
        PunchesBLL punchBLL = new PunchesBLL();
        ShiftBLL shiftBLL = new ShiftBLL();
        CompanyBLL companyBLL = new CompanyBLL();
        /// <summary>
        /// Result of the last RefreshData after search and filter; ShowCard pages over this list,
        /// not over _empList.
        /// </summary>
        List<Employee> visibledEmp = new List<Employee>();
        /// <summary>
        /// Height of panelControl1 when the control is constructed (522 in the designer). It is the
        /// scroll-bar distance of one page and is not updated on resize.
        /// </summary>
        private int pageHeight;
        /// <summary>
        /// Set only by AutoSize, kept between 1 and 4.
        /// </summary>
        private int cardsPerRow;
        /// <summary>
        /// Zero-based page index into visibledEmp, cardsPerRow * 3 employees per page.
        /// </summary>
        private int currentPage;
        /// <summary>
        /// Pool of 12 cards filled in Load; ShowCard reuses the first cardsPerRow * 3 instead of
        /// creating cards per employee.
        /// </summary>
        private List<EmployeeCard> empCardList = new List<EmployeeCard>();
        /// <summary>
        /// Employees supplied by the caller; every RefreshData passes them to GetEmpTimetable
        /// again.
        /// </summary>
        List<Employee> _empList;
        /// <summary>
        /// Localized placeholder text for the search box, empty until LoadText runs; search text
        /// equal to it after trimming counts as no search.
        /// </summary>
        private string searchInfo = string.Empty;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public EmployeeCardList(List<Employee> empList)
        {
            InitializeComponent();
            _empList = empList;
            // Wheel events on the card panel page the grid through the same handler logic as the
            // scroll bar.
            panelControl1.MouseWheel += vScrollBar1_MouseWheel;
            pageHeight = panelControl1.Height;
            // With LargeChange equal to pageHeight, a click in the scroll track moves exactly one
            // page, which vScrollBar1_Scroll recognises by that difference.
            vScrollBar1.LargeChange = pageHeight;
        }

        #region Event Handler
        /// <summary>
        /// Employee Card List Load
        /// </summary>
        private void EmployeeCardList_Load(object sender, EventArgs e)
        {
            // Kept hidden while the pool and texts are set up, so no half-built state is drawn.
            Visible = false;
            //initilize 12 control
            for (int i = 0; i < 12; ++i)
            {
                EmployeeCard empCard = new EmployeeCard();
                empCard.Visible = false;
                // Parenting into panelControl1 makes the Locations set by ShowCard relative to
                // that panel.
                empCard.Parent = panelControl1;
                empCardList.Add(empCard);
            }
            ////load text
            LoadText();
            txtSearchEmp.Text = searchInfo;
            Visible = true;
            // Changing the index from -1 to 0 raises SelectedIndexChanged, which runs the first
            // RefreshData; this must come after the card pool exists.
            cmbFilterEmp.SelectedIndex = 0;
        }

        /// <summary>
        /// Search Employee
        /// </summary>
        private void imgBtnSearch_Click(object sender, EventArgs e)
        {
            // The button is hidden in the designer and first shown by ShowCard.
            RefreshData();           
        }

        /// <summary>
        /// Visible Search Employee Image
        /// </summary>
        private void txtSearchEmp_Enter(object sender, EventArgs e)
        {
            // Trim lets this match the placeholder even with the two leading spaces added in
            // Leave; only the placeholder is cleared, so a real search word stays.
            if (txtSearchEmp.Text.Trim() == searchInfo)
            {
                this.txtSearchEmp.Text = "  ";
                this.txtSearchEmp.ForeColor = System.Drawing.Color.DimGray;
            }
        }

        /// <summary>
        /// Hidden Search Image
        /// </summary>
        private void txtSearchEmp_Leave(object sender, EventArgs e)
        {
            // A blank box gets the placeholder back, indented by two spaces, which RefreshData and
            // LoadText still recognise after Trim.
            if (txtSearchEmp.Text.Trim() == string.Empty)
            {
                this.txtSearchEmp.Text = "  " + searchInfo;
                this.txtSearchEmp.ForeColor = System.Drawing.Color.Silver;
            }
        }

        /// <summary>
        /// Change Employee Info Lable
        /// </summary>
        private void panelControl1_SizeChanged(object sender, EventArgs e)
        {
            // ShowCard touches only the first cardsPerRow * 3 cards, so cards from a wider layout
            // would otherwise stay visible after shrinking.
            foreach (EmployeeCard card in empCardList)
            {
                card.Visible = false;
            }

            // Relayout also resets to page 0, because a new column count changes which employees
            // each page holds.
            this.AutoSize();
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Clamps Value into the range of page tops before the page number is worked out.
            if (this.vScrollBar1.Value < 0)
            {
                this.vScrollBar1.Value = 0;
            }
            // Maximum - pageHeight + 1 is the Value at the top of the last page. With Maximum 1565
            // and pageHeight 522 that is 1044, which is 2 * 522; with no card (Maximum 0) it is 0.
            if (this.vScrollBar1.Value > this.vScrollBar1.Maximum - this.pageHeight + 1)
            {
                this.vScrollBar1.Value = Math.Max(this.vScrollBar1.Maximum - this.pageHeight + 1, 0);
            }

            // A step of exactly pageHeight moves one page. Designer SmallChange 522 and
            // LargeChange both equal it when pageHeight is 522. Any other move, such as a thumb
            // drag, recomputes the page from NewValue.
            if (e.NewValue > e.OldValue)
            {
                if (e.NewValue - e.OldValue == this.pageHeight)
                {
                    ++this.currentPage;
                }
                else
                {
                    // Integer division picks the page whose top is at or above NewValue, e.g. 1100
                    // / 522 = 2.
                    currentPage = e.NewValue / this.pageHeight;
                }
            }
            else if (e.NewValue < e.OldValue)
            {
                if (e.OldValue - e.NewValue == this.pageHeight)
                {
                    --this.currentPage;
                }
                else
                {
                    currentPage = e.NewValue / this.pageHeight;
                }
            }

            // Guards against a one-page step back from page 0.
            if (currentPage < 0)
            {
                currentPage = 0;
            }

            this.ShowCard();
        }

        private void vScrollBar1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (this.vScrollBar1.Value < 0)
            {
                this.vScrollBar1.Value = 0;
            }
            if (this.vScrollBar1.Value > this.vScrollBar1.Maximum - this.pageHeight + 1)
            {
                this.vScrollBar1.Value = Math.Max(this.vScrollBar1.Maximum - this.pageHeight + 1, 0);
            }

            // A negative Delta is the wheel rolled toward the user, which goes to the next page.
            if (e.Delta < 0)
            {

                // The page and the value only advance when a further page exists below. They only
                // go back when the value stays at or above 0.
                if (this.vScrollBar1.Value + this.pageHeight <= this.vScrollBar1.Maximum)
                {
                    ++this.currentPage;

                    // Value moves in whole pages, so it stays a multiple of pageHeight. With
                    // Maximum 1565 and Value 1044, 1044 + 522 = 1566 exceeds the maximum and the
                    // wheel stops on the last page.
                    this.vScrollBar1.Value = this.vScrollBar1.Value + this.pageHeight;
                }
            }
            else if (e.Delta > 0)
            {
                // A page back is taken only when the resulting Value stays at or above 0.
                if (this.vScrollBar1.Value - this.pageHeight >= 0)
                {
                    --this.currentPage;

                    this.vScrollBar1.Value = this.vScrollBar1.Value - this.pageHeight;
                }
            }

            if (currentPage < 0)
            {
                currentPage = 0;
            }

            this.ShowCard();
        }

        /// <summary>
        /// Filter Employee
        /// </summary>
        private void cmbFilterEmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Show Card
            RefreshData();            
          
        }
        
        /// <summary>
        /// scroll Employee Card
        /// </summary>
        private void pnlEmpCardListFilter_Click(object sender, EventArgs e)
        {
            // Moving focus off the search box makes its Leave handler run, which restores the
            // placeholder when the box is blank.
            this.pnlEmpCardListFilter.Focus();
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Refresh Data
        /// </summary>
        private void RefreshData()
        {
            // Wait cursor for the whole rebuild; it is set back to the arrow at the end of this
            // method.
            this.Cursor = Cursors.WaitCursor;

            // The list is rebuilt from scratch on every search or filter change.
            visibledEmp.Clear();
            List<Employee> empAllList = new List<Employee>();
            // This company supplies both the schedule and the attendanceRuleList[0].minimumTime
            // used to drop near-duplicate punches below.
            Company company = companyBLL.GetFirstCompany();
             scheduleBLL = new ScheduleBLL(company);

             // Timetables are looked up for today only; on- and off-duty times below are used only
             // by their time of day.
             List<EmployeeTimetable> empTimetableList = scheduleBLL.GetEmpTimetable(_empList, DateTime.Now);

            foreach (EmployeeTimetable empTimetable in empTimetableList)
            {
                // Employees without a timetable are still listed, but their onDutyTime and
                // offDutyTime are left as they are.
                if (empTimetable.timetable != null)
                {
                    empTimetable.emp.onDutyTime = empTimetable.timetable.timetable_info.timetable_start;
                    empTimetable.emp.offDutyTime = empTimetable.timetable.timetable_info.timetable_end;
                }

                empAllList.Add(empTimetable.emp);
            }

            // One query returns today's punches for everyone; each employee's punches are then
            // picked out by id.
            List<Punches> punchList = punchBLL.GetPunchesByDate(DateTime.Now);
            // A search word matches an exact emp_pin or any substring of the full name; IndexOf
            // here is case-sensitive.
            string searchWord = txtSearchEmp.Text.Trim();
            searchWord = searchWord == searchInfo ? string.Empty : searchWord;
            // The switch has no default, so with index -1 no employee is added.
            int filterNo = cmbFilterEmp.SelectedIndex;
            foreach (Employee emp in empAllList)
            {
                // The starting value is the default DateTime, so the first matching punch always
                // passes the interval check. Later punches are kept only when at least minimumTime
                // minutes after the last kept one, in the order punchList gives them. With
                // minimumTime 5, punches at 8:00, 8:03 and 8:10 keep 8:00 and 8:10.
                DateTime lastPunchTime = new DateTime();
                emp.punchesList = new List<Punches>();
                foreach (Punches punch in punchList)
                {
                    if (emp.id == punch.employee.id)
                    {
                        TimeSpan interval = punch.punch_time - lastPunchTime;

                        if (interval.TotalMinutes >= company.attendanceRuleList[0].minimumTime)
                        {
                            lastPunchTime = punch.punch_time;
                            emp.punchesList.Add(punch);
                        }
                    }
                }



                //search emp by search words
                if (searchWord == string.Empty || searchWord == emp.emp_pin || emp.emp_Name.Fullname.IndexOf(searchWord) >= 0)
                {
                    //filter emp by filter No
                    switch (filterNo)
                    {
                        //All
                        case 0:
                            visibledEmp.Add(emp);
                            break;
                        //Checked
                        case 1:
                            if (emp.punchesList.Count > 0)
                            {
                                visibledEmp.Add(emp);
                            }
                            break;
                        //Unchecked
                        case 2:
                            if (emp.punchesList.Count == 0)
                            {
                                visibledEmp.Add(emp);
                            }
                            break;
                        //On Duty
                        case 3:
                            // The operation mode selects which global flag decides whether punch
                            // states are used. With states, on duty means the last kept punch is a
                            // CheckIn. Without them, punches are read as alternating in/out, so an
                            // odd count means on duty, e.g. 3 punches.
                            if ((emp.emp_operationmode == (int)OperationMode.Salary ? GlobaVaribles.UsePunchState_Salary : GlobaVaribles.UsePunchState_Hourly))
                            {
                                if ((emp.punchesList.Count > 0) && (emp.punchesList[emp.punchesList.Count - 1].workstate == (int)BelviFen.Entities.Data.EnumAttState.CheckIn))
                                {
                                    visibledEmp.Add(emp);
                                }
                            }
                            else
                            {
                                if (emp.punchesList.Count % 2 == 1)
                                {
                                    visibledEmp.Add(emp);
                                }
                            }
                            break;
                        //Off Duty
                        case 4:
                            if ((emp.emp_operationmode == (int)OperationMode.Salary ? GlobaVaribles.UsePunchState_Salary : GlobaVaribles.UsePunchState_Hourly))
                            {
                                // No punches counts as off duty in both branches; without states,
                                // any even count, including 0, does.
                                if ((emp.punchesList.Count == 0) || (emp.punchesList[emp.punchesList.Count - 1].workstate == (int)BelviFen.Entities.Data.EnumAttState.CheckOut))
                                {
                                    visibledEmp.Add(emp);
                                }
                            }
                            else
                            {
                                if (emp.punchesList.Count % 2 == 0)
                                {
                                    visibledEmp.Add(emp);
                                }
                            }
                            break;
                        //Late Come

                        case 5:
                            // Late only applies once the current time of day has passed the start
                            // time. No punch by then is late. Otherwise the first CheckIn (with
                            // states) or the first punch is compared, e.g. start 9:00 and first
                            // punch 9:15 is late.
                            if (emp.onDutyTime != null)
                            {
                                if (DateTime.Now.TimeOfDay.TotalHours > emp.onDutyTime.Value.TimeOfDay.TotalHours)
                                {
                                    if (emp.punchesList.Count == 0)
                                    {
                                        visibledEmp.Add(emp);
                                    }
                                    else
                                    {

                                        if ((emp.emp_operationmode == (int)OperationMode.Salary ? GlobaVaribles.UsePunchState_Salary : GlobaVaribles.UsePunchState_Hourly))
                                        {
                                            foreach (Punches punch in emp.punchesList)
                                            {
                                                if (punch.workstate == (int)BelviFen.Entities.Data.EnumAttState.CheckIn)
                                                {
                                                    if (punch.punch_time.TimeOfDay.TotalHours > emp.onDutyTime.Value.TimeOfDay.TotalHours)
                                                    {
                                                        visibledEmp.Add(emp);
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (emp.punchesList[0].punch_time.TimeOfDay.TotalHours > emp.onDutyTime.Value.TimeOfDay.TotalHours)
                                            {
                                                visibledEmp.Add(emp);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        //Early Out
                        case 6:
                            {
                                // Needs at least two kept punches and the current time past the
                                // off-duty time of day before a departure is judged.
                                if (emp.onDutyTime != null && emp.punchesList.Count >= 2)
                                {
                                    if (DateTime.Now.TimeOfDay.TotalHours > emp.offDutyTime.Value.TimeOfDay.TotalHours)
                                    {

                                        if ((emp.emp_operationmode == (int)OperationMode.Salary ? GlobaVaribles.UsePunchState_Salary : GlobaVaribles.UsePunchState_Hourly))
                                        {
                                            // Scans back from the newest punch to the latest
                                            // CheckOut and judges only that one.
                                            for (int i = emp.punchesList.Count - 1; i >= 0; --i)
                                            {
                                                if (emp.punchesList[i].workstate == (int)BelviFen.Entities.Data.EnumAttState.CheckOut)
                                                {
                                                    if (emp.punchesList[i].punch_time.TimeOfDay.TotalHours < emp.offDutyTime.Value.TimeOfDay.TotalHours)
                                                    {
                                                        visibledEmp.Add(emp);
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            DateTime dummyDT;
                                            // Without states, pairs are in/out. An even count ends
                                            // with an out; an odd count ends with an open in, so
                                            // the out before it is used, e.g. index 3 of 5
                                            // punches.
                                            if (emp.punchesList.Count % 2 == 0)
                                            {
                                                dummyDT = emp.punchesList.Last().punch_time;
                                            }
                                            else
                                            {
                                                dummyDT = emp.punchesList[emp.punchesList.Count - 2].punch_time;
                                            }
                                            if (dummyDT.TimeOfDay.TotalHours < emp.offDutyTime.Value.TimeOfDay.TotalHours)
                                            {
                                                visibledEmp.Add(emp);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            //Show Count
            this.labelControl2.Text = visibledEmp.Count + "/" + empAllList.Count;
            // Relayout after the count label, which shows visible over all, e.g. "8/25"; AutoSize
            // also returns to page 0.
            this.AutoSize();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Load Text
        /// </summary>
        public override void LoadText()
        {
            // When the box still shows the old placeholder, it is replaced with the one in the new
            // language; typed text is left alone.
            if (txtSearchEmp.Text.Trim() == searchInfo)
            {
                //Load SearchText
                searchInfo = crm.GetString("searchEmployee");
                txtSearchEmp.Text = searchInfo;
            }
            else
            {
                //Load SearchText
                searchInfo = crm.GetString("searchEmployee");
            }
            // The index is saved before the items are replaced, so the shown text can be set to
            // the translated item at the same position.
            int index = cmbFilterEmp.SelectedIndex;

            // These items get two leading spaces where the designer items have three.
            cmbFilterEmp.Properties.Items[0] = ("  " + crm.GetString("cmbEmpCardListAll"));
            cmbFilterEmp.Properties.Items[1] = ("  " + crm.GetString("cmbEmpCardListChecked"));
            cmbFilterEmp.Properties.Items[2] = ("  " + crm.GetString("cmbEmpCardListUnchecked"));
            cmbFilterEmp.Properties.Items[3] = ("  " + crm.GetString("cmbEmpCardListOnDuty"));
            cmbFilterEmp.Properties.Items[4] = ("  " + crm.GetString("cmbEmpCardListOffDuty"));
            cmbFilterEmp.Properties.Items[5] = ("  " + crm.GetString("cmbEmpCardListLateCome"));
            cmbFilterEmp.Properties.Items[6] = ("  " + crm.GetString("cmbEmpCardListEarlyOut"));
            if (index >= 0)
            {//if lang Change Index revert -1 not Show
                cmbFilterEmp.Text = cmbFilterEmp.Properties.Items[index].ToString();
            }
        }
        #endregion

        #region Private Method
        private void scrollEmpCardListContent_Scroll(object sender, XtraScrollEventArgs e)
        {
            if (e.NewValue != e.OldValue)
            {
                // Adding 40 px counts a position within 40 px of the next page boundary as that
                // page; with pageHeight 522, Value 490 gives (490 + 40) / 522 = 1. ShowCard runs
                // only when the page really changes.
                int page = (this.scrollEmpCardListContent.VerticalScroll.Value + 40) / this.pageHeight;
                if (this.currentPage != page)
                {
                    this.currentPage = page;

                    this.ShowCard();
                }
            }
        }

        /// <summary>
        /// Show cards
        /// </summary>
        private void ShowCard()
        {
            int locationY = 0;
            int locationX = 0;
            // Centers the rows. The 15 px gap sits between cards, so the width gets 15 added back.
            // With a 979 px panel and a 230 px card: cardsPerRow = 4 and
            // border = (994 - 4 * 245) / 2 = 7.
            int border = (this.panelControl1.Width + 15 - (cardsPerRow * (this.empCardList[0].Width + 15))) / 2;
            locationX = border;

            // Each page holds cardsPerRow columns by 3 rows, so cardsPerRow * 3 must never exceed
            // the 12 pooled cards; AutoSize caps cardsPerRow at 4 to keep it at 12 at most. Slots
            // past the end of visibledEmp are hidden but still positioned.
            for (int i = 0; i < cardsPerRow * 3; ++i)
            {
                // Each slot is hidden first, so a slot with no employee on this page does not show
                // the previous page's card.
                empCardList[i].Visible = false;
                // Global index of the slot; on page 1 with 4 per row this covers visibledEmp[12]
                // to visibledEmp[23].
                if (this.currentPage * cardsPerRow * 3 + i < visibledEmp.Count)
                {
                    empCardList[i].SetEmployee(visibledEmp[this.currentPage * cardsPerRow * 3 + i]);
                    empCardList[i].Visible = true;
                }

                empCardList[i].Location = new Point(locationX, locationY);
                locationX += this.empCardList[0].Width + 15;

                // After every cardsPerRow cards the next row starts at the left border, card
                // height plus 7 px lower.
                if ((i + 1) % cardsPerRow == 0)
                {
                    locationY += this.empCardList[0].Height + 7;
                    locationX = border;
                }
            }
            // The search button appears after the first display and stays visible afterwards.
            imgBtnSearch.Visible = true;
        }

        /// <summary>
        /// Focuc Item
        /// </summary>
        private void scrollEmpCardListContent_Click(object sender, EventArgs e)
        {
            // Giving the card panel focus lets it receive the MouseWheel events that
            // vScrollBar1_MouseWheel handles.
            this.panelControl1.Focus();
        }

        /// <summary>
        /// AutoSize Card
        /// </summary>
        private void AutoSize()
        {
            // Hidden during relayout so cards are not seen moving one by one.
            this.Visible = false;

            // Card width plus the 15 px gap per column, with the last gap added back to the width;
            // a 600 px panel with a 230 px card gives 615 / 245 = 2.
            cardsPerRow = (this.panelControl1.Width + 15) / (this.empCardList[0].Width + 15);
            if (cardsPerRow < 1)
            {
                cardsPerRow = 1;
            }

            if (cardsPerRow > 4)
            {
                cardsPerRow = 4;
            }

            // The range is one pageHeight per started page, minus one. For example, 25 employees
            // at 12 per page make 3 pages, so Maximum = 3 * 522 - 1 = 1565; no page leaves 0.
            vScrollBar1.Maximum = 0;
            for (int i = 0; i < visibledEmp.Count; ++i)
            {
                // One pageHeight is added at each index that starts a page, so the total is pages
                // times pageHeight.
                if ((i % (cardsPerRow * 3)) == 0)
                {
                    vScrollBar1.Maximum += pageHeight;
                }
            }
            vScrollBar1.Maximum = Math.Max(vScrollBar1.Maximum - 1, 0);

            // Page and Value are reset together so the scroll position and the shown page agree
            // before ShowCard runs.
            currentPage = 0;
            vScrollBar1.Value = 0;
            this.ShowCard();

            this.Visible = true;
        }

        #endregion





  
        
    }
}
