/*
 * Shows employees as attendance cards in a paged grid. RefreshData builds the visible list from
 * today's timetables and punches, filtered by the search box and the seven-item filter combo, and
 * AutoSize and ShowCard then lay out one page of it. A fixed pool of twelve EmployeeCard controls
 * is created on Load and reused for every page, so at most num*3 employees show at once.
 * currentPage, num and pageHeight are shared by the layout and the scroll handlers; each handler
 * computes a page, clamps it at zero and calls ShowCard. ReloadLanguage swaps the search
 * placeholder and the combo texts.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.BLL.Attendance;
using System;
using BelviFen.Utils;
using DevExpress.XtraEditors;
using BelviFen.Language;
using System.Linq;
using BelviFen.Global.Core;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// Its Load handler must run before any layout, because AutoSize and ShowCard index
    /// empCardList[0].
    /// </summary>
    public class EmployeeCardList : ModuleBase
    {
        EmployeeBLL empBLL;
        PunchesBLL punchBLL;
        ShiftBLL shiftBLL;
        CompanyBLL companyBLL;
        ScheduleBLL scheduleBLL;
        /// <summary>
        /// Employees that passed the search and filter in the last RefreshData; ShowCard pages
        /// through it in order.
        /// </summary>
        List<Employee> visibledEmp;
        /// <summary>
        /// Pool of reused card controls filled on Load; the first card's Width and Height set the
        /// grid pitch for all cards.
        /// </summary>
        List<EmployeeCard> empCardList;
        /// <summary>
        /// Scroll distance that stands for one page; the scroll bar maximum and every page
        /// computation multiply or divide by it.
        /// </summary>
        int pageHeight;
        /// <summary>
        /// Cards per row, kept by AutoSize between 1 and 4 so that three rows never need more than
        /// the twelve pooled cards.
        /// </summary>
        int num;
        string searchInfo;//搜索框显示的提示信息
        int currentPage;//当前所在的页数
        /// <summary>
        /// Employees handed to the timetable lookup in RefreshData; the list of all employees there
        /// comes only from that lookup's result.
        /// </summary>
        private List<Employee> _empList = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel imgBtnSearch;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFilterEmp;
        private DevExpress.XtraEditors.TextEdit txtSearchEmp;
        private System.Windows.Forms.Panel pnlEmpCardListTop;
        private System.Windows.Forms.Panel pnlEmpCardListFilter;
        private DevExpress.XtraEditors.XtraScrollableControl scrollEmpCardListContent;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblZonePunches;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.VScrollBar vScrollBar1;

        private void EmployeeCardList_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            // Hidden while cards are created and texts loaded, so the partial setup is not drawn.
            this.Visible = false;
            for (int i = 0; i < 12; i++)
            {
                EmployeeCard card = new EmployeeCard();
                card.Visible = false;
                // Cards belong to panelControl1, whose width decides the column count and whose
                // SizeChanged lays them out again.
                card.Parent = panelControl1;
                empCardList.Add(card);
            }
            // Runs before the text is set so that searchInfo already holds the current placeholder
            // string.
            ReloadLanguage();
            txtSearchEmp.Text = searchInfo;
            this.Visible = true;
            // When this changes the index, cmbFilterEmp_SelectedIndexChanged runs RefreshData,
            // which fills the first list.
            cmbFilterEmp.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds visibledEmp from scratch, sets the count label and calls AutoSize, which
        /// returns to page 0 and shows cards. Each call reads the first company, today's timetables
        /// and today's punches anew.
        /// </summary>
        private void RefreshData()
        {
            this.Cursor = Cursors.WaitCursor;
            visibledEmp.Clear();
            List<Employee> allEmp = new List<Employee>();
            Company CurrCompany = companyBLL.GetFirstCompany();
            // A new ScheduleBLL is made on every refresh, bound to the first company returned by
            // companyBLL.
            scheduleBLL = new ScheduleBLL(CurrCompany);
            List<EmployeeTimetable> empTimetables = scheduleBLL.GetEmpTimetable(_empList, DateTime.Now);
            foreach (EmployeeTimetable empTime in empTimetables)
            {
                // Employees without a timetable keep their existing duty times and are still
                // listed.
                if (empTime.timetable != null)
                {
                    empTime.emp.onDutyTime = empTime.timetable.timetable_info.timetable_start;
                    empTime.emp.offDutyTime = empTime.timetable.timetable_info.timetable_end;
                }
                allEmp.Add(empTime.emp);
            }

            #region 获取当天考证

            List<Punches> pList = punchBLL.GetPunchesByDate(DateTime.Now);

            #endregion 获取当天考证

            #region 模糊查询

            string empInfo = txtSearchEmp.Text.Trim();
            // The placeholder text counts as no search; Trim also drops the two leading spaces
            // that the Leave handler puts in front of it.
            empInfo = empInfo == searchInfo ? string.Empty : empInfo;

            #endregion 模糊查询

            int filterKind = cmbFilterEmp.SelectedIndex;
            foreach (Employee emp in allEmp)
            {
                // Starts at DateTime's minimum value, so an employee's first matching punch is
                // always far enough from it to be kept.
                DateTime preTime = new DateTime();
                emp.punchesList = new List<Punches>();
                foreach (Punches p in pList)
                {
                    // Keeps a punch only if it is at least mininumtime minutes (from the first
                    // attendance rule) after the last kept one. With mininumtime 5 and punches at
                    // 8:00, 8:03 and 8:10, 8:00 and 8:10 are kept and 8:03 is dropped.
                    if (emp.id == p.employee.id && (p.punch_time - preTime).TotalMinutes >= CurrCompany.attendanceRuleList[0].mininumtime)
                    {
                        preTime = p.punch_time;
                        emp.punchesList.Add(p);
                    }
                }
                // Search keeps an employee whose PIN equals the text exactly or whose full name
                // contains it, case-sensitively; others are skipped under every filter but still
                // counted in allEmp.
                if (empInfo != string.Empty && empInfo != emp.emp_pin && emp.emp_Name.Fullname.IndexOf(empInfo) < 0)
                {
                    continue;
                }
                // Filter indexes follow the combo order: all, with punches, without punches, on
                // duty, off duty, late, early out.
                switch (filterKind)
                {
                    case 0:
                        {
                            visibledEmp.Add(emp);
                        }
                        break;
                    case 1:
                        {
                            if (emp.punchesList.Count > 0)
                            {
                                visibledEmp.Add(emp);
                            }
                        }
                        break;
                    case 2:
                        {
                            if (emp.punchesList.Count == 0)
                            {
                                visibledEmp.Add(emp);
                            }
                        }
                        break;
                    case 3:
                        {
                            // On duty means the last kept punch is a check-in when punch states
                            // are used; otherwise it means an odd count, e.g. 3 punches read as
                            // in, out, in.
                            if (GlobaVaribles.UsePunchState)//使用状态
                            {
                                if (emp.punchesList.Count != 0 && emp.punchesList[emp.punchesList.Count - 1].workstate == CheckInOutEnum.checkIn)
                                {
                                    visibledEmp.Add(emp);
                                }
                            }
                            else //不使用状态
                            {
                                if (emp.punchesList.Count % 2 == 1)
                                {
                                    visibledEmp.Add(emp);
                                }
                            }
                        }
                        break;
                    case 4:
                        {
                            // Off duty is the reverse: no punches or a last check-out, or without
                            // states an even count, zero included.
                            if (GlobaVaribles.UsePunchState)//使用状态
                            {
                                if (emp.punchesList.Count == 0 || emp.punchesList[emp.punchesList.Count - 1].workstate == CheckInOutEnum.checkOut)
                                {
                                    visibledEmp.Add(emp);
                                }
                            }
                            else//不使用状态
                            {
                                if (emp.punchesList.Count % 2 == 0)
                                {
                                    visibledEmp.Add(emp);
                                }
                            }
                        }
                        break;
                    case 5:
                        {
                            // Late applies only once the current time of day is past the on-duty
                            // time; having no punch at all then counts as late.
                            if (emp.onDutyTime != null && DateTime.Now.TimeOfDay.TotalHours > ((DateTime)emp.onDutyTime).TimeOfDay.TotalHours)
                            {
                                if (emp.punchesList.Count == 0)
                                {
                                    visibledEmp.Add(emp);
                                }
                                else if (GlobaVaribles.UsePunchState)//使用状态
                                {
                                    // Only the first check-in decides: it is late if it is after
                                    // the on-duty time, and the loop stops there; punches with
                                    // other states are passed over.
                                    foreach (Punches p in emp.punchesList)
                                    {
                                        if (p.workstate != CheckInOutEnum.checkIn)
                                        {
                                            continue;
                                        }
                                        if (p.punch_time.TimeOfDay.TotalHours > ((DateTime)emp.onDutyTime).TimeOfDay.TotalHours)
                                        {
                                            visibledEmp.Add(emp);
                                        }
                                        break;
                                    }
                                }
                                else
                                {
                                    // Without states, the first kept punch is taken as the
                                    // arrival.
                                    if (emp.punchesList[0].punch_time.TimeOfDay.TotalHours > ((DateTime)emp.onDutyTime).TimeOfDay.TotalHours)
                                    {
                                        visibledEmp.Add(emp);
                                    }
                                }
                            }
                        }
                        break;
                    case 6:
                        {
                            if (emp.onDutyTime != null)
                            {
                                // Fewer than two punches skips the employee; continue here leaves
                                // the switch and moves on to the next employee.
                                if (emp.punchesList.Count < 2)
                                {
                                    continue;
                                }
                                if (DateTime.Now.TimeOfDay.TotalHours > ((DateTime)emp.offDutyTime).TimeOfDay.TotalHours)
                                {
                                    if (GlobaVaribles.UsePunchState)
                                    {
                                        // Walks back to the last check-out; the employee left
                                        // early if it is before the off-duty time of day.
                                        for (int i = emp.punchesList.Count - 1; i >= 0; i--)
                                        {
                                            if (emp.punchesList[i].workstate != CheckInOutEnum.checkOut)
                                            {
                                                continue;
                                            }
                                            if (emp.punchesList[i].punch_time.TimeOfDay.TotalHours < ((DateTime)emp.offDutyTime).TimeOfDay.TotalHours)
                                            {
                                                visibledEmp.Add(emp);
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        DateTime lastPTime;//员工最后打卡时间
                                        // Without states, the last punch at an even position is
                                        // the departure: with 4 punches it is the fourth, and with
                                        // 5 it is also the fourth, since the fifth is an open
                                        // arrival.
                                        if (emp.punchesList.Count % 2 == 0)
                                        {
                                            lastPTime = emp.punchesList.Last().punch_time;
                                        }
                                        else
                                        {
                                            lastPTime = emp.punchesList[emp.punchesList.Count - 2].punch_time;
                                        }
                                        if (lastPTime.TimeOfDay.TotalHours < ((DateTime)emp.offDutyTime).TimeOfDay.TotalHours)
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
            // Shows shown/total, e.g. 7/25 when 7 of 25 employees pass.
            labelControl2.Text = visibledEmp.Count + "/" + allEmp.Count;
            AutoSize();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Reloads the placeholder and filter texts from crm by key. The search box text is
        /// replaced only while it still shows the old placeholder, so text the user typed survives.
        /// </summary>
        public void ReloadLanguage()
        {
            if (DesignMode) return;
            if (txtSearchEmp.Text.Trim() == searchInfo)
            {
                searchInfo = crm.GetString("searchEmployee");
                txtSearchEmp.Text = searchInfo;
            }
            else
            {
                searchInfo = crm.GetString("searchEmployee");
            }
            // Item texts are reassigned in place, keeping the seven-entry order that RefreshData's
            // switch depends on; the saved index restores the shown text afterwards.
            int selectIndex = cmbFilterEmp.SelectedIndex;
            cmbFilterEmp.Properties.Items[0] = "  " + crm.GetString("cmbEmpCardListAll");
            cmbFilterEmp.Properties.Items[1] = "  " + crm.GetString("cmbEmpCardListChecked");
            cmbFilterEmp.Properties.Items[2] = "  " + crm.GetString("cmbEmpCardListUnchecked");
            cmbFilterEmp.Properties.Items[3] = "  " + crm.GetString("cmbEmpCardListOnDuty");
            cmbFilterEmp.Properties.Items[4] = "  " + crm.GetString("cmbEmpCardListOffDuty");
            cmbFilterEmp.Properties.Items[5] = "  " + crm.GetString("cmbEmpCardListLateCome");
            cmbFilterEmp.Properties.Items[6] = "  " + crm.GetString("cmbEmpCardListEarlyOut");
            if (selectIndex >= 0)
            {
                cmbFilterEmp.Text = cmbFilterEmp.Properties.Items[selectIndex].ToString();
            }
        }

        /// <summary>
        /// Maps the scrollable control's position to a page, adding 40 pixels so a position just
        /// short of a page border counts as the next page. With pageHeight 500, value 460 gives
        /// (460+40)/500 = page 1. Cards are redrawn only when the page changes.
        /// </summary>
        private void scrollEmpCardListContent_Scroll(object sender, XtraScrollEventArgs e)
        {
            if (e.NewValue != e.OldValue)
            {
                int newPage = (scrollEmpCardListContent.VerticalScroll.Value + 40) / pageHeight;//获取新的页数
                if (currentPage != newPage)
                {
                    currentPage = newPage;
                    ShowCard();
                }
            }

        }

        /// <summary>
        /// Places num*3 pooled cards as three rows of num, fills them with the visibledEmp entries
        /// of currentPage and hides the rest. Card i shows entry currentPage*num*3+i, so with num
        /// 4, page 1 starts at entry 12.
        /// </summary>
        private void ShowCard()
        {
            if (DesignMode) return;
            int y = 0;
            int x = 0;
            //横向居中
            int initX = (panelControl1.Width + 15 - num * (empCardList[0].Width + 15)) / 2;
            x = initX;
            for (int i = 0; i < num * 3; i++)
            {
                empCardList[i].Visible = false;//先隐藏起来，方便对其赋值
                //设置其显示内容
                if (currentPage * num * 3 + i < visibledEmp.Count)
                {
                    empCardList[i].SetEmployee(visibledEmp[currentPage * num * 3 + i]);
                    empCardList[i].Visible = true;
                }
                //设置其显示位置
                empCardList[i].Location = new System.Drawing.Point(x, y);
                //设置下一个显示卡片的X坐标
                x += empCardList[0].Width + 15;
                // (i+1) % num == 0 marks the last card of a row.
                if ((i + 1) % num == 0)
                {
                    //设置下一个显示卡片的Y坐标
                    y += empCardList[0].Height + 7;
                    //还原x坐标
                    x = initX;
                }
            }
            // The search button starts hidden in the designer and appears once cards have been
            // laid out.
            imgBtnSearch.Visible = true;
        }

        /// <summary>
        /// Clicking empty space moves focus away from the search box, which fires its Leave handler
        /// and can restore the placeholder.
        /// </summary>
        private void scrollEmpCardListContent_Click(object sender, EventArgs e)
        {
            this.panelControl1.Focus();
        }

        private void imgBtnSearch_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Clears the placeholder to two spaces on entry, which Trim treats as an empty search.
        /// </summary>
        private void txtSearchEmp_Enter(object sender, EventArgs e)
        {
            if (this.txtSearchEmp.Text.Trim() == searchInfo)
            {
                this.txtSearchEmp.Text = "  ";
                this.txtSearchEmp.ForeColor = System.Drawing.Color.DimGray;
            }
        }

        /// <summary>
        /// Puts the placeholder back, prefixed by two spaces, when the box is left empty.
        /// </summary>
        private void txtSearchEmp_Leave(object sender, EventArgs e)
        {
            if (this.txtSearchEmp.Text.Trim() == string.Empty)
            {
                this.txtSearchEmp.Text = "  " + searchInfo;
                this.txtSearchEmp.ForeColor = System.Drawing.Color.Silver;
            }
        }

        /// <summary>
        /// 可见卡片改变后调整滚动条长度及一些参数
        /// 可见卡片一定是12张
        /// </summary>
        private void AutoSize()
        {
            if (DesignMode) return;
            // Hidden during relayout so that card moves are not drawn one by one.
            this.Visible = false;
            //重新根据宽度判断可以放多少张
            num = (panelControl1.Width + 15) / (empCardList[0].Width + 15);
            if (num < 1)
            {
                num = 1;
            }
            // The cap of 4 keeps num*3 within the twelve pooled cards that ShowCard indexes.
            if (num > 4)
            {
                num = 4;
            }
            // One pageHeight per started page of num*3 cards. With 25 employees and num 4, that is
            // 3 pages, so Maximum = 3*pageHeight-1. With no employees, Maximum stays 0.
            vScrollBar1.Maximum = 0;
            for (int i = 0; i < visibledEmp.Count; i++)
            {
                if (i % (num * 3) == 0)
                {
                    vScrollBar1.Maximum += pageHeight;
                }
            }
            vScrollBar1.Maximum = Math.Max(vScrollBar1.Maximum - 1, 0);
            // Every relayout returns to the first page.
            currentPage = 0;
            vScrollBar1.Value = 0;
            ShowCard();
            this.Visible = true;
        }

        /// <summary>
        /// Hides all cards first, because when the column count shrinks, the cards beyond num*3 are
        /// no longer touched by ShowCard and would otherwise stay visible.
        /// </summary>
        private void panelControl1_SizeChanged(object sender, EventArgs e)
        {
            foreach (EmployeeCard card in empCardList)
            {
                card.Visible = false;
            }
            AutoSize();
        }

        /// <summary>
        /// 拖动滚动条增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vScrollBar1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Clamps the value to the last page start, Maximum-pageHeight+1. A move of exactly one
            // pageHeight steps one page; any other move sets the page to NewValue/pageHeight, e.g.
            // 1300/500 = page 2 with pageHeight 500.
            if (DesignMode) return;
            if (vScrollBar1.Value < 0)
            {
                vScrollBar1.Value = 0;
            }
            if (vScrollBar1.Value > vScrollBar1.Maximum - pageHeight + 1)
            {
                vScrollBar1.Value = Math.Max(vScrollBar1.Maximum - pageHeight + 1, 0);
            }
            if (e.NewValue > e.OldValue)//向下拖
            {
                if (e.NewValue - e.OldValue == pageHeight)
                {
                    currentPage++;
                }
                else//直接向下拖很长一段
                {
                    currentPage = e.NewValue / pageHeight;
                }
            }
            else if (e.NewValue < e.OldValue)//向上拖
            {
                if (e.OldValue - e.NewValue == pageHeight)
                {
                    currentPage--;
                }
                else//直接向上拖很长一段
                {
                    currentPage = e.NewValue / pageHeight;
                }
            }
            // A one-page step up from page 0 could otherwise leave the page negative.
            if (currentPage < 0)
            {
                currentPage = 0;
            }
            ShowCard();
        }

        /// <summary>
        /// 滚动增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vScrollBar1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel notch moves one page and moves the scroll bar by pageHeight with it, so
            // the page and the bar value stay in step.
            if (DesignMode) return;
            if (vScrollBar1.Value < 0)
            {
                vScrollBar1.Value = 0;
            }
            if (vScrollBar1.Value > vScrollBar1.Maximum - pageHeight + 1)
            {
                vScrollBar1.Value = Math.Max(vScrollBar1.Maximum - pageHeight + 1, 0);
            }
            if (e.Delta < 0)//向下滚动
            {
                // The page and the scroll bar value only advance when a full page remains below.
                if (vScrollBar1.Value + pageHeight <= vScrollBar1.Maximum)
                {
                    currentPage++;
                    vScrollBar1.Value = vScrollBar1.Value + pageHeight;
                }
            }
            else if (e.Delta > 0)//向上滚动
            {
                // The page and the value only go back when not already at the top.
                if (vScrollBar1.Value - pageHeight >= 0)
                {
                    currentPage--;
                    vScrollBar1.Value = vScrollBar1.Value - pageHeight;
                }
            }
            if (currentPage < 0)
            {
                currentPage = 0;
            }
            ShowCard();
        }

        /// <summary>
        /// 员工考勤卡片过滤条件选择改变后刷新员工考勤卡片列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFilterEmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Clicking the filter panel takes focus, so the search box's Leave handler can restore its
        /// placeholder.
        /// </summary>
        private void pnlEmpCardListFilter_Click(object sender, EventArgs e)
        {
            this.pnlEmpCardListFilter.Focus();
        }

        /// <summary>
        /// Disposes the designer components container before the base control.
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
        /// Builds the layout: a top bar with the search box, search button and filter combo, then
        /// the scrollable strip with its scroll bar, the card panel and the bottom counter. The
        /// combo's seven items must stay in the order RefreshData switches on. Controls added later
        /// are docked first, so the top bar sits above the scroll strip.
        /// FireScrollEventOnMouseWheel makes wheel turns over the strip raise its Scroll handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbFilterEmp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSearchEmp = new DevExpress.XtraEditors.TextEdit();
            this.pnlEmpCardListTop = new System.Windows.Forms.Panel();
            this.pnlEmpCardListFilter = new System.Windows.Forms.Panel();
            this.imgBtnSearch = new System.Windows.Forms.Panel();
            this.scrollEmpCardListContent = new DevExpress.XtraEditors.XtraScrollableControl();
            this.vScrollBar1 = new DevExpress.XtraEditors.VScrollBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblZonePunches = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterEmp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchEmp.Properties)).BeginInit();
            this.pnlEmpCardListTop.SuspendLayout();
            this.pnlEmpCardListFilter.SuspendLayout();
            this.scrollEmpCardListContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbFilterEmp
            // 
            this.cmbFilterEmp.Location = new System.Drawing.Point(526, 23);
            this.cmbFilterEmp.Name = "cmbFilterEmp";
            this.cmbFilterEmp.Properties.AllowFocused = false;
            this.cmbFilterEmp.Properties.AllowMouseWheel = false;
            this.cmbFilterEmp.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(232, 234, 235);
            this.cmbFilterEmp.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.cmbFilterEmp.Properties.Appearance.Options.UseBackColor = true;
            this.cmbFilterEmp.Properties.Appearance.Options.UseBorderColor = true;
            this.cmbFilterEmp.Properties.AutoHeight = false;
            this.cmbFilterEmp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbFilterEmp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFilterEmp.Properties.DropDownItemHeight = 30;
            this.cmbFilterEmp.Properties.Items.AddRange(new object[] {
            "   All",
            "   Checked",
            "   Unchecked",
            "   On Duty",
            "   Off Duty",
            "   Late Come",
            "   Early Out"});
            this.cmbFilterEmp.Properties.PopupFormSize = new System.Drawing.Size(150, 0);
            this.cmbFilterEmp.Properties.ShowPopupShadow = false;
            this.cmbFilterEmp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFilterEmp.Size = new System.Drawing.Size(98, 34);
            this.cmbFilterEmp.TabIndex = 8;
            this.cmbFilterEmp.SelectedIndexChanged += new System.EventHandler(this.cmbFilterEmp_SelectedIndexChanged);
            // 
            // txtSearchEmp
            // 
            this.txtSearchEmp.EditValue = "";
            this.txtSearchEmp.Location = new System.Drawing.Point(326, 23);
            this.txtSearchEmp.Name = "txtSearchEmp";
            this.txtSearchEmp.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.txtSearchEmp.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.txtSearchEmp.Properties.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.txtSearchEmp.Properties.Appearance.Options.UseBackColor = true;
            this.txtSearchEmp.Properties.Appearance.Options.UseBorderColor = true;
            this.txtSearchEmp.Properties.Appearance.Options.UseForeColor = true;
            this.txtSearchEmp.Properties.AutoHeight = false;
            this.txtSearchEmp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSearchEmp.Size = new System.Drawing.Size(201, 34);
            this.txtSearchEmp.TabIndex = 7;
            this.txtSearchEmp.Enter += new System.EventHandler(this.txtSearchEmp_Enter);
            this.txtSearchEmp.Leave += new System.EventHandler(this.txtSearchEmp_Leave);
            // 
            // pnlEmpCardListTop
            // 
            this.pnlEmpCardListTop.Controls.Add(this.pnlEmpCardListFilter);
            this.pnlEmpCardListTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEmpCardListTop.Location = new System.Drawing.Point(0, 0);
            this.pnlEmpCardListTop.Name = "pnlEmpCardListTop";
            this.pnlEmpCardListTop.Size = new System.Drawing.Size(1068, 80);
            this.pnlEmpCardListTop.TabIndex = 10;
            // 
            // pnlEmpCardListFilter
            // 
            this.pnlEmpCardListFilter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlEmpCardListFilter.Controls.Add(this.txtSearchEmp);
            this.pnlEmpCardListFilter.Controls.Add(this.imgBtnSearch);
            this.pnlEmpCardListFilter.Controls.Add(this.cmbFilterEmp);
            this.pnlEmpCardListFilter.Location = new System.Drawing.Point(13, 3);
            this.pnlEmpCardListFilter.Name = "pnlEmpCardListFilter";
            this.pnlEmpCardListFilter.Size = new System.Drawing.Size(1042, 71);
            this.pnlEmpCardListFilter.TabIndex = 0;
            this.pnlEmpCardListFilter.Click += new System.EventHandler(this.pnlEmpCardListFilter_Click);
            // 
            // imgBtnSearch
            // 
            this.imgBtnSearch.BackgroundImage = global::BelviFen.LorriNo.Properties.Resources.search_green;
            this.imgBtnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgBtnSearch.Location = new System.Drawing.Point(624, 23);
            this.imgBtnSearch.Name = "imgBtnSearch";
            this.imgBtnSearch.Size = new System.Drawing.Size(56, 34);
            this.imgBtnSearch.TabIndex = 9;
            this.imgBtnSearch.Visible = false;
            this.imgBtnSearch.Click += new System.EventHandler(this.imgBtnSearch_Click);
            // 
            // scrollEmpCardListContent
            // 
            this.scrollEmpCardListContent.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.scrollEmpCardListContent.Appearance.Options.UseBackColor = true;
            this.scrollEmpCardListContent.Controls.Add(this.vScrollBar1);
            this.scrollEmpCardListContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.scrollEmpCardListContent.FireScrollEventOnMouseWheel = true;
            this.scrollEmpCardListContent.Location = new System.Drawing.Point(0, 80);
            this.scrollEmpCardListContent.Name = "scrollEmpCardListContent";
            this.scrollEmpCardListContent.ScrollBarSmallChange = 534;
            this.scrollEmpCardListContent.ScrollBehavior = DevExpress.XtraEditors.ScrollBarDrawMode.Touch;
            this.scrollEmpCardListContent.Size = new System.Drawing.Size(1068, 528);
            this.scrollEmpCardListContent.TabIndex = 11;
            this.scrollEmpCardListContent.Scroll += new DevExpress.XtraEditors.XtraScrollEventHandler(this.scrollEmpCardListContent_Scroll);
            this.scrollEmpCardListContent.Click += new System.EventHandler(this.scrollEmpCardListContent_Click);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBar1.LargeChange = 100;
            this.vScrollBar1.Location = new System.Drawing.Point(1051, 0);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 528);
            this.vScrollBar1.SmallChange = 522;
            this.vScrollBar1.TabIndex = 0;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(45, 91);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(979, 522);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.SizeChanged += new System.EventHandler(this.panelControl1_SizeChanged);
            this.panelControl1.Click += new System.EventHandler(this.scrollEmpCardListContent_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Silver;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Location = new System.Drawing.Point(3, 8);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1064, 1);
            this.panelControl2.TabIndex = 12;
            // 
            // lblZonePunches
            // 
            this.lblZonePunches.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblZonePunches.Location = new System.Drawing.Point(45, 19);
            this.lblZonePunches.Name = "lblZonePunches";
            this.lblZonePunches.Size = new System.Drawing.Size(47, 14);
            this.lblZonePunches.TabIndex = 13;
            this.lblZonePunches.Text = "Records:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelControl2.Location = new System.Drawing.Point(100, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 14);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "10/100";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.panelControl2);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.lblZonePunches);
            this.panel1.Location = new System.Drawing.Point(0, 595);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1068, 44);
            this.panel1.TabIndex = 14;
            // 
            // EmployeeCardList
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.scrollEmpCardListContent);
            this.Controls.Add(this.pnlEmpCardListTop);
            this.DoubleBuffered = true;
            this.Name = "EmployeeCardList";
            this.Size = new System.Drawing.Size(1068, 700);
            this.Load += new System.EventHandler(this.EmployeeCardList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterEmp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchEmp.Properties)).EndInit();
            this.pnlEmpCardListTop.ResumeLayout(false);
            this.pnlEmpCardListFilter.ResumeLayout(false);
            this.scrollEmpCardListContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
