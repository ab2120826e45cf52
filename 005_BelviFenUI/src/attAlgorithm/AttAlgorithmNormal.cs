/*
 * Gathers what an attendance calculation needs for one employee: pay class, schedule, breaks,
 * holidays, rounding rules, punches and exception records. The class has no fields, so calls share
 * no state and can come in any order. Every method that reads storage creates a new data-access
 * object for that call. Pay class and schedule are resolved by falling back from the employee to
 * its department, and for pay class on to the company. When a lazily loaded collection on an
 * entity is not initialized or is null, the entity is fetched again by id before that collection
 * is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL.DLL.Setups;
using Shift = BelviFen.DomainModel.Entities.Shift;
using Schedule = BelviFen.DomainModel.Entities.Schedule;
using Employee = BelviFen.DomainModel.Entities.Employee;
using Break = BelviFen.DomainModel.Entities.Break;
using HolidayDetails = BelviFen.DomainModel.Entities.HolidayDetails;
using ShiftRoundRule = BelviFen.DomainModel.Entities.ShiftRoundRule;
using ExceptionAssign = BelviFen.DomainModel.Entities.ExceptionAssign;
using NHibernate;
using BelviFen.DAL.DLL.Attendance;
using BelviFen.DAL.DLL.Employee;
using System.Data;

namespace BelviFen.UI.attAlgorithm
{
    public class AttAlgorithmNormal : IAttAlgorithm
    {
        /// <summary>
        /// Returns the first pay class found going outward: the employee's own, else the
        /// department's, else the company's. The department is checked only when the employee has
        /// no pay class, and the company only when the department has none. Any missing link in the
        /// chain yields null.
        /// </summary>
        public Payclass GetPayclassByEmp(Employee emp)
        {
            Payclass payClass = null;
            if (emp.payclass != null)
            {
                payClass = emp.payclass;
               
            }
            else if (emp.department != null)
            {
                if (emp.department.payclass != null)
                {
                    payClass = emp.department.payclass;
                }
                else if (emp.department.company != null)
                {
                    if (emp.department.company.payclass != null)
                    {
                        payClass = emp.department.company.payclass;
                    }
                }
            }

            return payClass;
        }
        /// <summary>
        /// 默认的考勤规则
        /// </summary>
        /// <returns></returns>
        public Payclass GetPayclass()
        {
            PayClass dalP = new PayClass();
            List<Payclass> payClassList = new List<Payclass>(dalP.FindAll());
            if (payClassList.Count > 0)
            {
                // Takes the first element in whatever order FindAll returns them. With no pay
                // classes stored, the method returns null instead of throwing.
                return payClassList[0];
            }
            else
            {
                return null;
            }
        }

        public List<Paycode> GetAllPayCode()
        {
            PayCode paycodeDAL = new PayCode();
            // Both code lookups return every stored row with no filtering, each time in a new list
            // the caller may change.
            return new List<Paycode>(paycodeDAL.FindAll());
        }
        public List<Workcode> GetAllWorkCode()
        {
            BelviFen.DAL.DLL.Setups.WorkCode workCodeDAL = new BelviFen.DAL.DLL.Setups.WorkCode();
            return workCodeDAL.FindAll().ToList();

        }
        /// <summary>
        /// 根据员工的条件 获取考勤的班次
        /// </summary>
        /// <param name="emp"></param>
        /// <returns></returns>
        public Schedule GetScheduleByEmp(Employee emp)
        {
            // The employee's own schedule wins, and the department's is used only when the
            // employee has none. If both are missing, schedule stays null and the reload step
            // below returns null.
            Schedule schedule = emp.schedule;
            if (schedule == null && emp.department != null)
            {
                schedule = emp.department.schedule;
            }
            // GetScheduleRelateDetails makes sure schedule_detailsList is filled, reloading the
            // schedule by id when the lazy collection was never initialized.
            IAttSchedule attSchedule = new AttSchedule();
            return attSchedule.GetScheduleRelateDetails(schedule);
        }
#region 取得班次时间的方法
        /// <summary>
        /// 根据班次获取中午休息时间
        /// </summary>
        /// <param name="shift"></param>
        /// <returns></returns>
        public List<Break> GetBreaksByShift(Shift shift)
        {
            List<Break> breaks = new List<Break>();
            // When break_shiftList has not been loaded, the shift is fetched again by id and the
            // breaks are read from the first returned shift instead of from this instance.
            if (!NHibernateUtil.IsInitialized(shift.break_shiftList))
            {
                BelviFen.DAL.DLL.Setups.Shift shiftDAL = new BelviFen.DAL.DLL.Setups.Shift();
                List<Shift> shifts = new List<Shift>(shiftDAL.GetShiftByID(shift.id));
                breaks = shifts[0].break_shiftList.ToList();

            }
            else
            {
                // A collection that is initialized but null takes the same reload path as an
                // uninitialized one. Only a loaded, non-null collection is copied directly.
                if (shift.break_shiftList != null)
                {
                    breaks = shift.break_shiftList.ToList();
                }
                else
                {
                    BelviFen.DAL.DLL.Setups.Shift shiftDAL = new BelviFen.DAL.DLL.Setups.Shift();
                    List<Shift> shifts = new List<Shift>(shiftDAL.GetShiftByID(shift.id));
                    breaks = shifts[0].break_shiftList.ToList();
                   
                    
                }
               
               
            }
            return breaks;
        }
        #endregion

        #region 取得节假日类
        /// <summary>
        /// 节假日
        /// </summary>
        /// <param name="emp">员工</param>
        /// <returns></returns>
        public List<HolidayDetails> GetHolidaysByEmp(Employee emp,DateTime start,DateTime end)
        { 
            List<HolidayDetails> holidayDetailsList = new List<HolidayDetails>();
            // Holidays are looked up through the company reached via the employee's department. An
            // employee with no department gets an empty list.
            if (emp.department != null)
            {
                BelviFen.DAL.DLL.Employee.holiday2company holidaydal = new BelviFen.DAL.DLL.Employee.holiday2company();
                List<Holiday2Company> holidayList = holidaydal.GetHolidaysByCompany(emp.department.company.id).ToList();
                if (holidayList.Count > 0)
                {
                    foreach (Holiday2Company holiCompany in holidayList)
                    {
                        // A holiday is kept when it overlaps the period: it starts by the end
                        // date and ends on or after the start date, so one that began before
                        // start but runs into the period is kept too.
                        if (holiCompany.holiday_details.hod_startdate.Value.Date <= end.Date && holiCompany.holiday_details.hod_enddate.Value.Date >= start.Date)
                        {
                            holidayDetailsList.Add(holiCompany.holiday_details);
                        }
                    }
                }
            }
            return holidayDetailsList;
        }
        #endregion

        //取得班次的计算刷卡时间的基础
        /// <summary>
        /// 获取班次的规则 具体时间
        /// </summary>
        /// <param name="shift"></param>
        /// <returns></returns>
        public List<ShiftRoundRule> GetShiftRoundRuleByShift(Shift shift)
        { 
            List<ShiftRoundRule> shiftRoundRulelst = new List<ShiftRoundRule>();
            ShiftRoundRuleDAL shiftRuleDAL = new ShiftRoundRuleDAL();
             // Round rules are loaded only when shift.iuser1 equals 1. Any other value returns an
             // empty list without querying.
             if (shift.iuser1 == 1)
            {
                                
                shiftRoundRulelst = shiftRuleDAL.GetShiftRoundRuleByShift(shift.id).ToList();
            }
            return shiftRoundRulelst;
        }
      
        /// <summary>
        /// 获取员工的刷卡信息
        /// </summary>
        /// <param name="emp"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<Punches> GetPunchesByEmp(Employee emp, DateTime start, DateTime end)
        {
            PunchesDAL punchesDAL = new PunchesDAL();
            List<Punches> punchList = punchesDAL.GetEmployeePunches(emp.id, start, end).ToList();
            IEnumerable<Punches> inpunches = null;

            // The DAL result is sorted ascending by punch_time, so callers can walk punches in
            // time order. OrderBy is stable, so punches with equal times keep the order the query
            // gave them.
            inpunches = punchList.OrderBy(items => items.punch_time); //避免读取的节假日没有排序 导致出勤的天数增加 

            return inpunches.ToList();
        }


        //获取员工的补卡信息
        /// <summary>
        /// 获取员工的补卡信息
        /// </summary>
        /// <param name="emp"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<ExceptionAssign> GetExceptionsByEmp(Employee emp, DateTime start, DateTime end)
        {
            

            BelviFen.DAL.DLL.Attendance.ExceptionAssign exceptionDAL = new BelviFen.DAL.DLL.Attendance.ExceptionAssign();

            // Records are selected by employee id and the start..end range inside the DAL query,
            // and no further filtering happens here.
            return exceptionDAL.GetExceptionsByEmp(emp.id, start, end).ToList();
        }
    }
   
   
}
