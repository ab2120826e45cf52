/*
 * Business layer for holiday records. Creates, updates and deletes go through HolidayDetailDAL and
 * report an ErrorCode, and lookups find a holiday by id, by hor_code or by start date. Creation
 * rejects a hor_code already in use, and GetMaxCode gives the highest code currently stored. The
 * date-based methods work on the calendar day of the given DateTime.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using BelviFen.DAL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Core;
namespace BelviFen.BLL.Attendance
{
    public class HolidayDetailBLL
    {
        private HolidayDetailDAL holidayDetailDAL;
        public HolidayDetailBLL()
        {
            holidayDetailDAL = new HolidayDetailDAL();
        }
        /// <summary>
        /// 取所有的假日
        /// </summary>
        /// <returns></returns>
        public List<HolidayDetails> GetAll()
        {
            return new List<HolidayDetails>(holidayDetailDAL.FindAll());

        }
        /// <summary>
        /// 创建一个员工假日
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        public ErrorCode CreateHolidayDetail(HolidayDetails detail)
        {
            try
            {
                // A hor_code that is already taken returns Exist before any write; a null from
                // Create or an exception gives T999.
                if (GetHolidayByCode(detail.hor_code) != null)
                {
                    return ErrorCode.Exist;
                }
                if (holidayDetailDAL.Create(detail) != null)
                {
                    return ErrorCode.Success;
                }
                else
                {
                    return ErrorCode.T999;
                }
            }
            catch
            {
                return ErrorCode.T999;
            }
        }
        /// <summary>
        /// 修改一个员工假日
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        public ErrorCode UpdateHolidayDetail(HolidayDetails detail)
        {
            try
            {
                // An id that is not found gives T404; Update returning false or throwing gives
                // T999.
                if (GetHolidayDetailByID(detail.id) == null)
                {
                    return ErrorCode.T404;
                }
                if (holidayDetailDAL.Update(detail))
                {
                    return ErrorCode.Success;
                }
                else
                {
                    return ErrorCode.T999;
                }
            }
            catch
            {
                return ErrorCode.T999;
            }

        }
        /// <summary>
        /// 删除假日
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        public ErrorCode DeleteHolidayDetail(HolidayDetails detail)
        {
            // Unlike UpdateHolidayDetail, there is no try/catch here, so DAL exceptions reach the
            // caller.
            if (GetHolidayDetailByID(detail.id) == null)
            {
                return ErrorCode.T404;
            }
            if (holidayDetailDAL.Delete(detail) == false)
            {
                return ErrorCode.T999;
            }
            return ErrorCode.Success;
        }
        /// <summary>
        /// 删除指定日期的假日
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public int DeleteHolidayDetail(DateTime date)
        {
            // Removes only holidays lying wholly inside the day: a start at or after 00:00:00 and
            // an end at or before 23:59:59. A holiday spanning that day and the next is kept.
            // Returns what CreateSQLQuery reports.
            string sql = " delete from hr_holiday_details where hod_startdate>=:startDate and hod_enddate<=:endDate ";
            Hashtable ht = new Hashtable();
            ht.Add("startDate", date.Date);
            ht.Add("endDate", date.Date.AddHours(23).AddMinutes(59).AddSeconds(59));
            return holidayDetailDAL.CreateSQLQuery(sql, ht);
        }
        public HolidayDetails GetHolidayDetailByID(int id)
        {
            return holidayDetailDAL.GetEntity(id);
        }
        /// <summary>
        /// date
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public HolidayDetails GetHolidayByDate(DateTime date)
        {
            // Exact equality with midnight of the date, so only holidays whose start is stored at
            // 00:00:00 of that day match. Returns the first match or null.
            string sql = " from HolidayDetails hd where hd.hod_startdate=:date";
            Hashtable ht = new Hashtable();
            ht.Add("date", date.Date);
            return holidayDetailDAL.GetEntities(sql, ht).FirstOrDefault();
        }
        public HolidayDetails GetHolidayByCode(int code)
        {
            string sql = " from HolidayDetails hd where hd.hor_code=:code ";
            Hashtable ht = new Hashtable();
            ht.Add("code", code);
            return holidayDetailDAL.GetEntities(sql, ht).FirstOrDefault();
        }
        public int GetMaxCode()
        {
            // Highest hor_code stored, as returned by the DAL.
            string sql = " select Max(h.hor_code) from HolidayDetails h ";
            return holidayDetailDAL.CreateQuery(sql, 1);
        }
    }
}
