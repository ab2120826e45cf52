#region NameSpace
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraScheduler;

using BelviFen.UI.Base;
using BelviFen.Entities.HR;
using BelviFen.Entities.Attendance;
using BelviFen.BLL.HR;
using BelviFen.BLL.Attendance;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
#endregion

namespace BelviFen.LorriNo
{
    /// <summary>
    /// 弹性排班
    /// </summary>
    public class EmployeeCalendar : ModuleBase
    {
        #region 窗体变量
        private string dayStr;
        private string weekStr;
        private string HintNoShift;
        private string timePeroid;
        private static DateTime preStart;
        private static DateTime preEnd;
        private  static string dataNotSavedMessage = string.Empty;
        private static string[] weeklyLan;
        private static bool ChangesSaved = false;
      
        #endregion

        #region 类变量
        private Employee currentEmployee;

        private Company currentCompany;
        private BLL.Attendance.ScheduleBLL scheduleBLL;
        
        List<Employee> FocusedEmployee = new List<Employee>();
        private List<Timetable> allTimetables;
        private static List<EmployeeTempShift> tempShifts = new List<EmployeeTempShift>();
        private static Employee previousEmp = new Employee();
        private BLL.Attendance.TimetableBLL timetableBLL;
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo downHitInfo;
        private int intYear;
        private int intMonth;
        #endregion

      
        #region 属性
        TreeListModule br;
        public TreeListModule TreeListEmployee
        {
            get { return  br; }
            set { br = value; }
        }
#endregion


        #region 方法

        /// <summary>
        /// 切换语言
        /// </summary>
        private void Relanguage()
        {   
            weeklyLan = new string[] { "Mon", "Tue", "Wen", "Thu", "Fri", "Sat", "Sun" };
            dayStr = crm.GetString("Day", "");
            weekStr = crm.GetString("Week", "");
            dataNotSavedMessage = crm.GetString("DataNotSaved", "");
            timePeroid = crm.GetString("timePeroid", "Time Period");
        }


        private List<EmployeeTempShift> GetEmpTempShift(Employee emp, DateTime startDate, DateTime endDate)
        {
            List<EmployeeTempShift> allEmptyshifts = new List<EmployeeTempShift>();
            EmployeeTempShift tempShift;

            Appointment apt = new Appointment();
            tempShift = new EmployeeTempShift();

            for (int i = 0; i < schedulerStorage.Appointments.Count; i++)
            {
                apt = schedulerStorage.Appointments[i];
                if (apt.StatusId != Convert.ToInt32(ScheduleCategory.Temporary)) continue;
                if (apt.Start.Date < startDate.Date || apt.Start.Date >= endDate.Date) continue;

                tempShift = new EmployeeTempShift();
                tempShift.employee = emp;
                tempShift.schDate = apt.Start.Date;
                tempShift.timetable = allTimetables.Find(timetable => timetable.id == apt.Description.ToInt());
                allEmptyshifts.Add(tempShift);
            }
            return allEmptyshifts;
        }
        private object SaveEmpTempShift(List<EmployeeTempShift> empTempShift, DateTime start, DateTime end)
        {

            EmployeeTempShiftBLL empTempShiftBLL = new EmployeeTempShiftBLL();

            int identity = 0;
            if (empTempShift.Count > 0)
                identity = empTempShift[0].employee.id;

            TimeSpan ts = end - start;
            List<DateTime> deletedate = new List<DateTime>();

            for (int i=0; i < ts.TotalDays; i++)
            {          
                deletedate.Add(start.AddDays(i).Date);
            }
            if (empTempShift.Count > 0)
            {
                empTempShiftBLL.BatchDeleteEmployeeTempShift(identity, deletedate);
                empTempShiftBLL.BatchCreateEmployeeTempShift(empTempShift);
            }
            
                ChangesSaved = true;
           
            return null;
        }
        private void LoadUsersShiftRight(List<Employee> employees, DateTime start, DateTime end)
        {
            if (employees.Count <= 0)
                return;
            Employee employee = employees.First();
            scheduleBLL = new BLL.Attendance.ScheduleBLL(currentCompany);
            List<ScheduleDetail> details = scheduleBLL.GetEmployeeCycleSchedule(employee, start, end);
            ShowSheduleDetailsOnScheduler(details, start, end);
        }

        /// <summary>
        /// 显示假期信息
        /// </summary>
        /// <param name="date">档期</param>
       /// <param name="holiday">假期</param>
        private void ShowHolidayOnSchedule(DateTime date, HolidayDetails holiday)
        {
            Appointment apt = new Appointment();
            apt.Start = date;
            apt.End = (date.Date.AddDays(1)).AddSeconds(-1);
            apt.Subject = holiday.hor_name;
            apt.StatusId = Convert.ToInt32(ScheduleCategory.Holiday);
            apt.Description = "-1";
            apt.LabelId = -1;
            apt.AllDay = true;
            schedulerStorage.Appointments.Add(apt);
        }

        /// <summary>
        /// 显示临时排班信息

        /// </summary>
        /// <param name="date">档期</param>
        /// <param name="tempShiftList">临时班次列表</param>
        private void ShowTempScheduleOnSchedule(DateTime date, List<EmployeeTempShift> tempShiftList)
        {
            Appointment apt = null;
            DateTime startDateTime;
            DateTime endDateTime;
            foreach (EmployeeTempShift emptyShift in tempShiftList)
            {
                apt = new Appointment();
                Timetable timetable = emptyShift.timetable;
                if (timetable != null)
                {
                    DateTime ttStart = timetable.timetable_info.timetable_start;
                    DateTime ttEnd = timetable.timetable_info.timetable_end;

                    startDateTime = date.AddHours(ttStart.Hour).AddMinutes(ttStart.Minute);
                    endDateTime = date.AddHours(ttEnd.Hour).AddMinutes(ttEnd.Minute);

                    apt.LabelId = GetAppointmentLabelBaseId(timetable.id);
                    apt.Description = timetable.id.ToString();
                    apt.Subject = timetable.timetable_info.timetabledesc;
                }
                else
                {
                    startDateTime = date;
                    endDateTime = date;

                    apt.LabelId = -1;
                    apt.Description = "-1";
                    apt.Subject = HintNoShift;//"休息";
                    apt.StatusId = Convert.ToInt32(ScheduleCategory.CommonShift);
                    apt.AllDay = true;
                }
                apt.Start = startDateTime;
                if (endDateTime < startDateTime)
                {
                    endDateTime = endDateTime.AddDays(1);
                    apt.AllDay = true;
                }
                else
                {
                    apt.End = endDateTime;
                }
                apt.StatusId = Convert.ToInt32(ScheduleCategory.Temporary);

                schedulerStorage.Appointments.Add(apt);
                tempShifts.Add(emptyShift);
            }
        }

        /// <summary>
        /// 显示排班循环信息
        /// </summary>
      
        /// <param name="date">档期</param>
        /// <param name="timeTable">时间段</param>
        private void ShowCycleScheduleOnSchedule(DateTime date, Timetable timeTable)
        {
           
            Appointment apt = new Appointment();
            if (timeTable == null)
            {
                apt.Start = date;
                apt.End = (date.Date.AddDays(1)).AddSeconds(-1);
                apt.Subject = HintNoShift;
                apt.StatusId = Convert.ToInt32(ScheduleCategory.CommonShift);
                apt.Description = "-1";
                apt.LabelId = -1;
                apt.AllDay = true;
            }
            else
            {
                DateTime ttStart = timeTable.timetable_info.timetable_start;
                DateTime ttEnd = timeTable.timetable_info.timetable_end;

                DateTime startDateTime = date.AddHours(ttStart.Hour).AddMinutes(ttStart.Minute);
                DateTime endDateTime = date.AddHours(ttEnd.Hour).AddMinutes(ttEnd.Minute);

                apt.LabelId = GetAppointmentLabelBaseId(timeTable.id);
                apt.Start = startDateTime;
                if (endDateTime < startDateTime)
                {
                    endDateTime = endDateTime.AddDays(1);
                    apt.AllDay = true;
                }
                else
                {
                    apt.End = endDateTime;
                }
                apt.Description = timeTable.id.ToString();
                apt.Subject = timeTable.timetable_info.timetabledesc;
                apt.StatusId = Convert.ToInt32(ScheduleCategory.Cycle);
            }
            schedulerStorage.Appointments.Add(apt);
        }

        /// <summary>
        /// 在排班表上显示排班
        /// </summary>
        /// <param name="detailList"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        private void ShowSheduleDetailsOnScheduler(
            List<ScheduleDetail> detailList,
            DateTime start,
            DateTime end)
        {
            if (detailList.Count > 0)
            {
                schedulerStorage.BeginUpdate();
                DateTime currentDate = start.Date;
                object detail = null;
                Timetable timeTable = null;
                while (currentDate <= end.Date)
                {
                    if (schedulerStorage.Appointments.Items.Find(a => a.Start.Date == currentDate) == null)
                    {
                        List<EmployeeTempShift> tempShiftList = scheduleBLL.HasTempShift(currentDate);
                        if (tempShiftList.Count > 0)
                        {
                            ShowTempScheduleOnSchedule(currentDate, tempShiftList);
                        }
                        else
                        {
                            HolidayDetails holiday = scheduleBLL.IsHoliday(currentDate);
                            if (holiday != null)
                            {
                                ShowHolidayOnSchedule(currentDate, holiday);
                            }
                            else
                            {
                                detail = null;
                                timeTable = null;

                                List<ScheduleDetail> detailListND = detailList.FindAll(sd => sd.date.Date == currentDate);
                                foreach (ScheduleDetail sDetail in detailListND)
                                {
                                    detail = sDetail.detail;
                                    if (detail != null)
                                    {
                                        timeTable = (detail as ShiftDetails).timetable;
                                    }
                                    ShowCycleScheduleOnSchedule(currentDate, timeTable);
                                }
                            }
                        }
                    }
                    currentDate = currentDate.Date.AddDays(1);
                }
                schedulerStorage.EndUpdate();
            }
        }

        /// <summary>
        /// 创建排班表例子
        /// </summary>
        private void CreateAppointmentLabel()
        {
            AppointmentLabelBase appLabel = new AppointmentLabel();
            foreach (Timetable tTable in allTimetables)
            {
                appLabel = new AppointmentLabel();
                appLabel.MenuCaption = tTable.id.ToString();
                appLabel.Color = System.Drawing.Color.FromArgb(tTable.timetable_color);
                appLabel.DisplayName = tTable.timetable_info.timetableinfo;
                schedulerStorage.Appointments.Labels.Add(appLabel);
            }
        }
        /// <summary>
        /// 获取排班表例子序列
        /// </summary>
        /// <param name="timeTableId"></param>
        /// <returns></returns>
        private int GetAppointmentLabelBaseId(int timeTableId)
        {
            AppointmentLabelBase appLabel;
            appLabel = schedulerStorage.Appointments.Labels.Find(label => label.MenuCaption == timeTableId.ToString());
            return schedulerStorage.Appointments.Labels.IndexOf(appLabel);
        }

        /// <summary>
        /// 获取前位置排班表
        /// </summary>
        /// <param name="startTime"></param>
        /// <returns></returns>
        private List<Appointment> GetResourceAppointments(DateTime startTime)
        {
            List<Appointment> appList = new List<Appointment>();
            for (int i = 0; i < schedulerStorage.Appointments.Count; i++)
            {
                if (schedulerStorage.Appointments[i].Start.ToShortDateString() == startTime.ToShortDateString() ||
                    schedulerStorage.Appointments[i].Start < startTime && schedulerStorage.Appointments[i].End > startTime)
                {
                    appList.Add(schedulerStorage.Appointments[i]);
                }
            }
            return appList;
        }

        /// <summary>
        /// 设置临时排班表
        /// </summary>
        /// <param name="res"></param>
        /// <param name="dest"></param>
        private void SetTempSchedule(Appointment res, Appointment dest)
        {
            res.AllDay = false;
            res.StatusId = Convert.ToInt32(ScheduleCategory.Temporary);
            res.Start = dest.Start;
            res.End = dest.End;
            res.Description = dest.Description;
            res.LabelId = GetAppointmentLabelBaseId(Convert.ToInt32(dest.Description));
            res.Subject = dest.Subject;
            SaveTempShift2DB(dest);
        }

        /// <summary>
        /// 拖动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void schedulerControlUser_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            schedulerControlUser.SelectedAppointments.Clear();
            List<Appointment> appList = GetResourceAppointments(e.HitInterval.Start);
            Appointment app = appList.Find(a => a.Description == e.EditedAppointment.Description &&
                a.Start.Date == e.EditedAppointment.Start.Date);
            if (app != null)
            {
                e.Allow = false;
                e.Handled = true;
            }
            else
            {
                app = appList.Find(a => a.Start.Date == e.EditedAppointment.Start.Date);
                if (app != null)
                {
                    if (app.StatusId == Convert.ToInt32(ScheduleCategory.CommonShift)
                        || app.StatusId == Convert.ToInt32(ScheduleCategory.Holiday))
                    {
                        SetTempSchedule(app, e.EditedAppointment);
                        e.Allow = false;
                        e.Handled = true;
                    }
                    else
                    {
                        if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("HintSetTempShift", ""))
                            == DialogResult.Yes)
                        {
                            SetTempSchedule(app, e.EditedAppointment);
                        }
                        e.Allow = false;
                        e.Handled = true;
                    }
                }
                else
                {
                    if (appList.Count > 1)
                    {
                        e.Allow = false;
                        e.Handled = true;
                        XtraMessageBoxHelper.Error(crm.GetString("TimetableLimit", ""));
                    }
                    else
                    {
                        DateTime oldAppStart = e.EditedAppointment.Start;
                        DateTime oldAppEnd = e.EditedAppointment.End;

                        DateTime newAppStart = e.EditedAppointment.Start.Date;
                        e.EditedAppointment.Start = newAppStart.AddHours(oldAppStart.Hour).AddMinutes(oldAppStart.Minute);
                            e.EditedAppointment.LabelId = GetAppointmentLabelBaseId(Convert.ToInt32(e.EditedAppointment.Description));
                        SaveTempShift2DB(e.EditedAppointment);
                   
                            e.Allow = true;                    
                    }
                 
                }
            }
        }

        /// <summary>
        /// 判断员是否修改并提是否保存数据
        /// </summary>
        /// <param name="employee"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        private void IsTempShiftModified(Employee employee, DateTime startDate, DateTime endDate)
        {
            List<EmployeeTempShift> empTempShift = GetEmpTempShift(employee, startDate, endDate);
            
            if (!Equals(empTempShift, tempShifts))
            {
                if (!ChangesSaved)
                    if (XtraMessageBoxHelper.ConfirmYesNo(dataNotSavedMessage) == DialogResult.Yes)
                        SaveEmpTempShift(empTempShift, startDate, endDate);
            }
        }

        /// <summary>
        /// 判断排班是否修改
        /// </summary>
        /// <param name="tempShiftA"></param>
        /// <param name="tempShiftB"></param>
        /// <returns></returns>
        private bool Equals(List<EmployeeTempShift> tempShiftA, List<EmployeeTempShift> tempShiftB)
        {
            bool isSame = false;
            if (tempShiftA.Count <= 0)
                return true;
            EmployeeTempShift tempShift = new EmployeeTempShift();
            if (tempShiftA.Count == tempShiftB.Count)
            {
                for (int i = 0; i < tempShiftA.Count; i++)
                {
                    tempShift = tempShiftB.Find(tmpShiftB => tmpShiftB.employee.id
                        == tempShiftA[i].employee.id && tmpShiftB.schDate.Date == tempShiftA[i].schDate.Date);
                    if (tempShift == null)
                        break;

                    if ((tempShift.timetable != null) && (tempShiftA[i].timetable != null))
                    {
                        if (tempShift.timetable.id != tempShiftA[i].timetable.id)
                            break;
                    }
                    else
                    {
                        if (!(tempShift.timetable == null && tempShiftA[i].timetable == null))
                        {
                            if (!(tempShift.timetable != null && tempShiftA[i].timetable != null))
                                break;
                        }
                    }
                    isSame = true;
                }
            }
            return isSame;
        }

        /// <summary>
        /// 设置 备选排班表 及排班调度 不可用
        /// </summary>
        /// <param name="para"></param>
        private void CanBeAssignShift2Emp(bool para)
        {
            schedulerControlUser.Enabled = para;
            BGCTimeTable.Enabled = para;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 查看区间重复事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private  void schedulerControlUser_VisibleIntervalChanged(Object sender, EventArgs e)
        {
            TimeIntervalCollection visibleIntervals =schedulerControlUser.MonthView.GetVisibleIntervals();
            DateTime start = visibleIntervals.Start.Date;
            DateTime end = (visibleIntervals.End).Date;
            LoadUsersShiftRight(FocusedEmployee, start, end);
            preStart = start;
            preEnd = end;
            ChangesSaved = false;
        }
        public void LoadScheduleDetails(Employee employee)
        {
            HintNoShift = crm.GetString("NoShift", "OFF");

            if (employee == null)
            {
                CanBeAssignShift2Emp(false);
            }
            else
            {
                if (previousEmp.id == 0)
                    previousEmp = employee;

                TimeIntervalCollection visibleIntervals = schedulerControlUser.MonthView.GetVisibleIntervals();
                preStart = visibleIntervals.Start.Date;
                preEnd = visibleIntervals.End.Date;
                CanBeAssignShift2Emp(true);
                FocusedEmployee.Clear();
                FocusedEmployee.Add(employee);

                schedulerStorage.Appointments.Clear();
                tempShifts.Clear();

                
                LoadUsersShiftRight(FocusedEmployee, preStart, preEnd);
                ChangesSaved = false;
                previousEmp = employee;
                currentEmployee = employee;
            }
        }
        public void SaveScheduleDetails()
        {
            List<EmployeeTempShift> empTempShift = GetEmpTempShift(currentEmployee, preStart, preEnd);
            SaveEmpTempShift(empTempShift, preStart, preEnd);
        }
        public  void Init()
        {
            schedulerStorage.BeginUpdate();
            schedulerStorage.Appointments.Clear();
           
            schedulerStorage.EndUpdate();
            LoadCompany();
            InitControlGridView();
            FillDataIntoGridView();
            CreateAppointmentLabel();
        }
        #endregion

        #region DragDrop
        public string TimetableCaption
        {
            set 
            {
                timePeroid = value;
            }
        }
        private void InitControlGridView()
        {
            BGCTimeTable.gridView1.MouseDown += new MouseEventHandler(gridView1_MouseDown);
            BGCTimeTable.gridView1.MouseMove += new MouseEventHandler(gridView1_MouseMove);

            BGCTimeTable.gridView1.OptionsSelection.MultiSelect = false;
        }

        private void gridView1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                                                             downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    view.GridControl.DoDragDrop(GetDragData(view), DragDropEffects.All);
                    downHitInfo = null;
                }
            }
        }

        private void gridView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            downHitInfo = null;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                downHitInfo = hitInfo;
        }

        SchedulerDragData GetDragData(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            int[] selectedRows = view.GetSelectedRows();
            if (selectedRows == null)
                return null;

            int count = selectedRows.Length;
            var appts = new AppointmentBaseCollection();
            for (int i = 0; i < count; i++)
            {
                int rowHandle = selectedRows[i];
                Appointment apt = schedulerStorage.CreateAppointment(AppointmentType.Normal);
                apt.Description = view.GetRowCellValue(rowHandle, "id").ToString();
                apt.Subject = view.GetRowCellValue(rowHandle, "Name").ToString();
                DateTime startTime = DateTime.Parse(view.GetRowCellValue(rowHandle, "start").ToString());
                DateTime endTime = DateTime.Parse(view.GetRowCellValue(rowHandle, "end").ToString());
                apt.Start = startTime;
                apt.StatusId = Convert.ToInt32(ScheduleCategory.Temporary);
                TimeSpan ts = endTime - startTime;
                if (ts.TotalMinutes < 0)
                {
                    ts = endTime.AddDays(1) - startTime;
                    apt.AllDay = true;
                }
                else
                {
                    apt.End = endTime;
                }
                apt.Duration = ts;
                appts.Add(apt);
            }
            return new SchedulerDragData(appts, 0);
        }
        #endregion

        private void FillDataIntoGridView()
        {
            DataTable dt = new DataTable();
            DataColumn dc_id = new DataColumn("id");
            DataColumn dc_name = new DataColumn("Name");
            DataColumn dc_start = new DataColumn("start");
            dc_start.DataType = Type.GetType("System.DateTime");
            DataColumn dc_end = new DataColumn("end");
            dc_end.DataType = Type.GetType("System.DateTime");
            DataColumn dc_color = new DataColumn("Color");
            dc_name.Caption = timePeroid;

            dt.Columns.AddRange(new DataColumn[] { dc_id, dc_name, dc_start, dc_end, dc_color });
            allTimetables = GetAllTimetable();
            foreach (Timetable timetable in allTimetables)
            {


                dt.Rows.Add(new object[] { timetable.id, timetable.timetable_info.timetabledesc,
                    timetable.timetable_info.timetable_start, timetable.timetable_info.timetable_end,
                timetable.timetable_color});
            }
            BGCTimeTable.gridControl1.DataSource = dt;
            BGCTimeTable.gridView1.OptionsView.ColumnAutoWidth = false;
            BGCTimeTable.gridView1.Columns[0].Visible = false;
            BGCTimeTable.gridView1.Columns[1].Visible = true;
            BGCTimeTable.gridView1.Columns[1].Width = 185;
            BGCTimeTable.gridView1.Columns[2].Visible = false;
            BGCTimeTable.gridView1.Columns[3].Visible = false;
            BGCTimeTable.gridView1.Columns[4].Visible = true;
            BGCTimeTable.gridView1.Columns[4].MaxWidth = 35;
            BGCTimeTable.gridView1.Columns[4].OptionsColumn.ShowCaption = false;
            BGCTimeTable.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "Color")
            {
                e.Appearance.ForeColor = e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(e.CellValue.ToString()));
            }
        }

        private List<Timetable> GetAllTimetable()
        {
            List<Timetable> allTimetables = new List<Timetable>();
            TimetableBLL timetableBLL = new TimetableBLL();
            try
            {
                allTimetables = timetableBLL.GetAllTimetable();
            }
            finally
            {
                if (timetableBLL != null)
                    timetableBLL.Dispose();
            }
            return allTimetables;
        }

        private void schedulerControlUser_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            e.Handled = true;
        }

        private void schedulerControlUser_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            SchedulerPopupMenu pMenu = e.Menu;
            if (pMenu.Id == SchedulerMenuItemId.DefaultMenu)
            {
                pMenu.Items[0].Visible = false;
                pMenu.Items[1].Visible = false;
                pMenu.Items[2].Visible = false;
                pMenu.Items[3].Visible = false;
                pMenu.Items[6].Visible = false;
            }
            else
            {
                e.Menu = null;
            }
        }

        /// <summary>
        /// 加载公司
        /// </summary>
        private void LoadCompany()
        {
            CompanyBLL companyBLL = new CompanyBLL();
            List<Company> allCompany = companyBLL.GetAllCompany();
            if (allCompany.Count>0)
            currentCompany = allCompany.First();
        }

        private void EmployeeCalendar_Load(object sender, EventArgs e)
        {

            Relanguage();
            
            cmbMonth.Properties.Items.Clear();
            for (int i = 0; i < 12; i++)
            {
                cmbMonth.Properties.Items.Add(crm.GetString(GlobaVaribles.strMonths[i], ""));
            }
           
            SetCurrentDate(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            schedulerControlUser.VisibleIntervalChanged += new EventHandler(schedulerControlUser_VisibleIntervalChanged);
        
        }

        /// <summary>
        /// 只允许单选 拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void schedulerControlUser_MouseDown(object sender, MouseEventArgs e)
        {
            if (schedulerControlUser.SelectedAppointments.Count > 1)
            { 
                schedulerControlUser.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None; }
            else
            { schedulerControlUser.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.All; }
        }

        /// <summary>
        /// 删除轮休日为以后

        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void schedulerStorage_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
            Appointment app = (e.Object as Appointment);
            if (app.StatusId == Convert.ToInt32(ScheduleCategory.CommonShift) ||
                app.StatusId == Convert.ToInt32(ScheduleCategory.Holiday))
            {
                e.Cancel = true;
                return;
            }
            else
            { 
                CreateApp(app.Start, app.End, HintNoShift);
                e.Cancel = false;
            }

        }

        private void CreateApp(DateTime strat, DateTime end,string subject)
        {

          
            Appointment apt = new Appointment();
            apt.Start = strat;
            apt.End = end;
            apt.AllDay = true;
            apt.Subject = subject;
            apt.StatusId = Convert.ToInt32(ScheduleCategory.Temporary);
            apt.Description = "-1";
            apt.LabelId = -1;
            schedulerStorage.Appointments.Add(apt);
            SaveTempShift2DB(apt);

        }

        private void SaveTempShift2DB(Appointment res)
        {
            List<Employee> checkedEmp = TreeListEmployee.CheckedEmps;

            if (checkedEmp.Count <= 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SelectEmployee", ""));
                return;
            }
            List<EmployeeTempShift> empTempShift = new List<EmployeeTempShift>();
            EmployeeTempShift tempShift = new EmployeeTempShift();
            foreach (Employee emp in checkedEmp)
            {
                tempShift = ConvertApp2TempShift(res, emp);
                empTempShift.Add(tempShift);
            }
            EmployeeTempShiftBLL empTempShiftBLL = new EmployeeTempShiftBLL();
            empTempShiftBLL.BatchDeleteEmployeeTempShift(checkedEmp,
                new List<DateTime> { res.Start.Date, res.Start.Date });
            empTempShiftBLL.BatchCreateEmployeeTempShift(empTempShift);
        }

        private EmployeeTempShift ConvertApp2TempShift(Appointment res, Employee emp)
        {
            EmployeeTempShift tempShift = new EmployeeTempShift();
            int timetableID = res.Description.ToInt();
            Timetable timetable = null;
            if (timetableID > 0)
            {
                timetable = timetableBLL.GetTimetableByID(timetableID);
            }
            tempShift.employee = emp;
            tempShift.timetable = timetable;
            tempShift.schDate = res.Start.Date;
            tempShift.paycodeAvailable = false;
            return tempShift;
        }

        /// <summary>
        /// 设置排班表时间
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        private void SetCurrentDate(int year, int month, int day = 1)
        {
           
            cmbMonth.SelectedIndexChanged -= cmbMonth_SelectedIndexChanged;
            edtYear.EditValueChanged -= edtYear_EditValueChanged;

            intMonth = month;
            intYear = year;

            edtYear.Value = year;
            cmbMonth.SelectedIndex = month - 1;

            cmbMonth.SelectedIndexChanged += cmbMonth_SelectedIndexChanged;
            edtYear.EditValueChanged += edtYear_EditValueChanged;

            schedulerControlUser.Start = new DateTime(year, month, day);
           
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            SetCurrentDate(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }

        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCurrentDate(intYear, cmbMonth.SelectedIndex + 1, 1);
        }

        private void edtYear_EditValueChanged(object sender, EventArgs e)
        {
            SetCurrentDate((int)Math.Floor(edtYear.Value), intMonth, 1);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.schedulerControlUser = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtYear = new DevExpress.XtraEditors.SpinEdit();
            this.BGCTimeTable = new BelviFen.UI.Base.BaseGridControl();
            this.btnToday = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControlUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtYear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.BGCTimeTable);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(862, 534);
            this.splitContainerControl1.SplitterPosition = 221;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.schedulerControlUser);
            this.panelControl1.Location = new System.Drawing.Point(0, 36);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(636, 489);
            this.panelControl1.TabIndex = 2;
            // 
            // schedulerControlUser
            // 
            this.schedulerControlUser.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            this.schedulerControlUser.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.schedulerControlUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerControlUser.Location = new System.Drawing.Point(0, 0);
            this.schedulerControlUser.Name = "schedulerControlUser";
            this.schedulerControlUser.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControlUser.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControlUser.Size = new System.Drawing.Size(636, 489);
            this.schedulerControlUser.Start = new System.DateTime(2014, 7, 20, 0, 0, 0, 0);
            this.schedulerControlUser.Storage = this.schedulerStorage;
            this.schedulerControlUser.TabIndex = 0;
            this.schedulerControlUser.Text = "schedulerControl1";
            this.schedulerControlUser.Views.DayView.Enabled = false;
            this.schedulerControlUser.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControlUser.Views.GanttView.Enabled = false;
            this.schedulerControlUser.Views.MonthView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.schedulerControlUser.Views.MonthView.WeekCount = 6;
            this.schedulerControlUser.Views.TimelineView.Enabled = false;
            this.schedulerControlUser.Views.WeekView.Enabled = false;
            this.schedulerControlUser.Views.WorkWeekView.Enabled = false;
            this.schedulerControlUser.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControlUser.AppointmentDrop += new DevExpress.XtraScheduler.AppointmentDragEventHandler(this.schedulerControlUser_AppointmentDrop);
            this.schedulerControlUser.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.schedulerControlUser_PopupMenuShowing);
            this.schedulerControlUser.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControlUser_EditAppointmentFormShowing);
            this.schedulerControlUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.schedulerControlUser_MouseDown);
            // 
            // schedulerStorage
            // 
            this.schedulerStorage.AppointmentDeleting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage_AppointmentDeleting);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panel1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(636, 36);
            this.panelControl2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.Controls.Add(this.btnToday);
            this.panel1.Controls.Add(this.cmbMonth);
            this.panel1.Controls.Add(this.edtYear);
            this.panel1.Location = new System.Drawing.Point(163, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 33);
            this.panel1.TabIndex = 9;
            // 
            // cmbMonth
            // 
            this.cmbMonth.Location = new System.Drawing.Point(96, 5);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmbMonth.Properties.Appearance.Options.UseBackColor = true;
            this.cmbMonth.Properties.AutoHeight = false;
            this.cmbMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonth.Properties.DropDownRows = 12;
            this.cmbMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMonth.Size = new System.Drawing.Size(110, 23);
            this.cmbMonth.TabIndex = 6;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // edtYear
            // 
            this.edtYear.EditValue = new decimal(new int[] {
            1990,
            0,
            0,
            0});
            this.edtYear.Location = new System.Drawing.Point(209, 5);
            this.edtYear.Name = "edtYear";
            this.edtYear.Properties.AutoHeight = false;
            this.edtYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtYear.Properties.IsFloatValue = false;
            this.edtYear.Properties.Mask.EditMask = "N00";
            this.edtYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtYear.Properties.MaxValue = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.edtYear.Properties.MinValue = new decimal(new int[] {
            1990,
            0,
            0,
            0});
            this.edtYear.Size = new System.Drawing.Size(80, 23);
            this.edtYear.TabIndex = 7;
            this.edtYear.EditValueChanged += new System.EventHandler(this.edtYear_EditValueChanged);
            // 
            // BGCTimeTable
            // 
            this.BGCTimeTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BGCTimeTable.Location = new System.Drawing.Point(0, 0);
            this.BGCTimeTable.Name = "BGCTimeTable";
            this.BGCTimeTable.ResourceName = null;
            this.BGCTimeTable.showDT = null;
            this.BGCTimeTable.Size = new System.Drawing.Size(221, 525);
            this.BGCTimeTable.TabIndex = 1;
            // 
            // btnToday
            // 
            this.btnToday.BackColor = System.Drawing.Color.Transparent;
            this.btnToday.Location = new System.Drawing.Point(5, 5);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(83, 22);
            this.btnToday.TabIndex = 10;
            this.btnToday.Text = "label1";
            this.btnToday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // EmployeeCalendar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainerControl1);
            this.DoubleBuffered = true;
            this.Name = "EmployeeCalendar";
            this.Size = new System.Drawing.Size(862, 534);
            this.Load += new System.EventHandler(this.EmployeeCalendar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControlUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtYear.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private BelviFen.UI.Base.BaseGridControl BGCTimeTable;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControlUser;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SpinEdit edtYear;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label btnToday;
    }
}
