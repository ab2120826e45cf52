/*
 * Provides the attendance layer's timetable operations through one TimetableDAL built in the
 * constructor and dropped by Dispose. Reads are HQL queries that use distinct with fetch joins on
 * the break, flexible and round-rule collections. Deletion goes through DeleteTimetable, which
 * first runs TimetableBeUsed over five tables that can refer to a timetable and refuses with
 * USERD_UNDEELTE when any of them has a row. Otherwise, DeleteByID clears the dependent tables
 * with raw SQL and removes the timetable row last. Create, update and delete report through
 * ErrorCode, and several methods map exceptions to an empty list, false, 0 or UNKNOWN_ERROR.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Core;
using System.Collections;

namespace BelviFen.BLL.Attendance
{
    public class TimetableBLL : IDisposable
    {
        /// <summary>
        /// Shared by every method; Dispose sets it to null, so calls made after disposal have no
        /// DAL to work with.
        /// </summary>
        private TimetableDAL timeTableDal;
        public TimetableBLL()
        {
            timeTableDal = new TimetableDAL();
        }
        #region IDisposable 成员

        public void Dispose()
        {
            // Only the reference is dropped; nothing else is released here.
            timeTableDal = null;
        }

        #endregion
        public List<Timetable> GetMainFields()
        {
            try
            {
                return new List<Timetable>(timeTableDal.FindAll());
            }
            catch
            {
                return new List<Timetable>();
            }
        }
        public List<Timetable> GetAllTimetable()
        {
            try
            {
                // distinct keeps one Timetable per timetable even though the fetch join on
                // flexibleTimetableList multiplies the rows; an exception gives an empty list.
                string hql = "select distinct t from Timetable t " +
                            " left join fetch t.flexibleTimetableList left join t.break_timetableList";
                return new List<Timetable>(timeTableDal.GetEntities(hql, null));
            }
            catch
            {
                return new List<Timetable>();
            }
        }

        public List<Timetable> GetAllTimetableBreak()
        {

            string hql = "select distinct t from Timetable t " +
                         " left join fetch t.break_timetableList ";
            // There is no try block, so a DAL exception propagates to the caller.
            return new List<Timetable>(timeTableDal.GetEntities(hql, null));
        }

        public Timetable GetTimetableByName(string timeTableName)
        {
            // Matches on timetable_info.timetable_name; an unknown name gives null.
            string hql = "from Timetable a where a.timetable_info.timetable_name=:name";
            Hashtable ht = new Hashtable();
            ht.Add("name", timeTableName);
            return timeTableDal.GetEntities(hql, ht).FirstOrDefault<Timetable>();
        }

        /// <summary>
        /// Get timetable and break entity
        /// </summary>
        public Timetable GetTimetabelAndBreakByID(int timeTable_id)
        {
            string hql = "select distinct t from Timetable t " +
                        " left join fetch t.break_timetableList where t.id=:timetable_id";
            Hashtable ht = new Hashtable();
            ht.Add("timetable_id", timeTable_id);

            return timeTableDal.GetEntities(hql, ht).FirstOrDefault<Timetable>();
        }

        public Timetable GetTimetabelWithBreakWithFlexByID(int timeTable_id)
        {
            string hql = "select distinct t from Timetable t " +
                        " left join fetch t.break_timetableList left join t.flexibleTimetableList where t.id=:timetable_id";
            Hashtable ht = new Hashtable();
            ht.Add("timetable_id", timeTable_id);

            return timeTableDal.GetEntities(hql, ht).FirstOrDefault<Timetable>();
        }

        /// <summary>
        ///  Get timetable roundrule entities
        /// </summary>
        public List<TimetableRoundRule> GetTimetableRoundRule(int timeTable_id)
        {
            string hql = " select distinct t from Timetable t " +
                        " left join fetch t.timetable_RoundRuleList where t.id=:timetable_id ";
            Hashtable ht = new Hashtable();
            ht.Add("timetable_id", timeTable_id);
            // If several rows come back, FirstOrDefault takes one Timetable, with its round rules
            // loaded by the fetch join.
            Timetable timeTable = timeTableDal.GetEntities(hql, ht).FirstOrDefault<Timetable>();
            if (timeTable != null)
            {
                // The fetched round rules are copied into a new list, and an unknown id gives an
                // empty list, so callers never get null.
                return new List<TimetableRoundRule>(timeTable.timetable_RoundRuleList);
            }
            return new List<TimetableRoundRule>();
        }

        /// <summary>
        ///  get Flexible timetable 
        /// </summary>
        public FlexibleTimetable GetFlexibleTimetable(int timeTable_id)
        {
            string hql = " select distinct t from Timetable t " +
                        " left join fetch t.flexibleTimetableList where t.id=:timetable_id ";
            Hashtable ht = new Hashtable();
            ht.Add("timetable_id", timeTable_id);
            Timetable timeTable = timeTableDal.GetEntities(hql, ht).FirstOrDefault<Timetable>();
            if (timeTable != null)
            {
                // Only the first flexible entry is returned; the result is null when the timetable
                // is missing or has no flexible entries.
                return timeTable.flexibleTimetableList.FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// get all flexible timetable
        /// </summary>
        public List<Timetable> GetAllFlexibleTimetable()
        {
            // Restricted to timetableType 1, with each timetable's flexible entries loaded.
            string hql = " select distinct t from Timetable t " +
                        " left join fetch t.flexibleTimetableList where t.timetableType=1 ";
            return new List<Timetable>(timeTableDal.GetEntities(hql, null));

        }

        public ErrorCode CreateTimetable(Timetable timetable)
        {
            try
            {
                 return timeTableDal.Create(timetable) != null ? ErrorCode.SUCCESS : ErrorCode.UNKNOWN_ERROR;
      
            }
            catch
            {
                return ErrorCode.UNKNOWN_ERROR;
            }

        }

        /// <summary>
        /// 批量更新考勤时间表
        /// </summary>
        public bool BatchUpdate(List<Timetable> list)
        {
            try
            {
                // A null or empty list is treated as done and returns true without a DAL call.
                if (list == null || list.Count < 1)
                    return true;
                List<object> details = new List<object>();
                // Items are boxed into a List<object> for BatchUpdateEntity, and its result is
                // returned; an exception gives false.
                list.ForEach(item => details.Add(item));
                return timeTableDal.BatchUpdateEntity(details);

            }
            catch
            {
                return false;
            }
        }

        public ErrorCode UpdateTimetabel(Timetable timetable)
        {
            try
            {                
                // The existence check comes first, so a timetable that is not stored returns
                // NO_OBJECT without reaching Update.
                if (GetTimetableByID(timetable.id) == null)
                    return ErrorCode.NO_OBJECT;
                return (timeTableDal.Update(timetable)) ? ErrorCode.SUCCESS : ErrorCode.UNKNOWN_ERROR;
            }
            catch
            {
                return ErrorCode.UNKNOWN_ERROR;
            }
        }

        public void DeleteByID(int id)
        {
            // Ids of zero or below are ignored. The eight tables that carry timetable_id are
            // cleared first and att_timetable last, so no row refers to the removed id. No usage
            // check is made here; DeleteTimetable runs one before calling this method.
            if (id <= 0)
                return;
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            timeTableDal.CreateSQLQuery("delete from att_break_timetable where timetable_id = :id ", ht);
            timeTableDal.CreateSQLQuery("delete from att_day_details where timetable_id = :id ", ht);
            timeTableDal.CreateSQLQuery("delete from att_day_summary where timetable_id = :id ", ht);
            timeTableDal.CreateSQLQuery("delete from att_employee_temp_shift where timetable_id = :id ", ht);
            timeTableDal.CreateSQLQuery("delete from att_exceptionassign where timetable_id = :id ", ht);
            timeTableDal.CreateSQLQuery("delete from att_flexibleTimetable where timetable_id = :id ", ht);
            timeTableDal.CreateSQLQuery("delete from att_shift_details where timetable_id = :id ", ht);
            timeTableDal.CreateSQLQuery("delete from att_timetable_roundrule where timetable_id = :id ", ht);
            timeTableDal.CreateSQLQuery("delete from att_timetable where id = :id ", ht);

           
        }
        public ErrorCode DeleteTimetable(Timetable timetable)
        {
            try
            {
                // A null argument gives FAILED and a timetable still referred to gives
                // USERD_UNDEELTE; rows are removed only after both checks pass, and an exception
                // from either step gives UNKNOWN_ERROR.
                if (timetable == null)
                    return ErrorCode.FAILED;
                if (TimetableBeUsed(timetable.id))
                    return ErrorCode.USERD_UNDEELTE;
                DeleteByID(timetable.id);
                return ErrorCode.SUCCESS;
            }
            catch
            {
                return ErrorCode.UNKNOWN_ERROR;
            }

      
        }

        /// <summary>
        ///  delete timetable_roundrule
        /// </summary>
        public int DeleteTimetableRoundRule(int timetable_id)
        {
            string hql = "delete from att_timetable_roundrule where timetable_id=:timetable_id ";
            Hashtable ht = new Hashtable();
            ht.Add("timetable_id", timetable_id);
            try
            {
                // Returns whatever CreateSQLQuery returns, or 0 if it throws.
                return timeTableDal.CreateSQLQuery(hql, ht);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///  Delte flexible timetable
        /// </summary>
        public int DeleteFlexibleTimetable(int timetable_id)
        {
            string hql = "delete from att_flexibleTimetable where timetable_id=:timetable_id ";
            Hashtable ht = new Hashtable();
            ht.Add("timetable_id", timetable_id);
            try
            {
                // Returns whatever CreateSQLQuery returns, or 0 if it throws.
                return timeTableDal.CreateSQLQuery(hql, ht);
            }
            catch
            {
                return 0;
            }
        }

        public bool TimetableBeUsed(int timetable_id)
        {
            bool userd = false;
            // The method checks att_shift_details, att_employee_temp_shift, att_day_summary,
            // att_day_details and att_exceptionassign in that order, and runs no further counts
            // once one is above zero. For example, a timetable used only in att_day_summary runs
            // three counts and returns true.
            string hql = " select count(id) from att_shift_details where timetable_id=:timetable_id";
            Hashtable ht = new Hashtable();
            ht.Add("timetable_id", timetable_id);
            userd = (timeTableDal.CreateResultSQLQuery(hql, ht) > 0);
            // The parameter table is cleared before each reuse, so every count query carries only
            // its own timetable_id entry.
            ht.Clear();
            if (!userd)
            {
                hql = " select count(id) from att_employee_temp_shift  where timetable_id=:timetable_id ";
                ht.Add("timetable_id", timetable_id);
                userd = (timeTableDal.CreateResultSQLQuery(hql, ht) > 0);

            }
            ht.Clear();
            if (!userd)
            {
                hql = " select count(id) from att_day_summary  where timetable_id=:timetable_id ";
                ht.Add("timetable_id", timetable_id);
                userd = (timeTableDal.CreateResultSQLQuery(hql, ht) > 0);

            }
            ht.Clear();
            if (!userd)
            {
                hql = " select count(id) from att_day_details  where timetable_id=:timetable_id ";
                ht.Add("timetable_id", timetable_id);
                userd = (timeTableDal.CreateResultSQLQuery(hql, ht) > 0);

            }
            ht.Clear();
            if (!userd)
            {
                hql = " select count(id) from att_exceptionassign  where timetable_id=:timetable_id ";
                ht.Add("timetable_id", timetable_id);
                userd = (timeTableDal.CreateResultSQLQuery(hql, ht) > 0);

            }
            ht.Clear();
            return userd;

        }

        public Timetable GetTimetableByID(int id)
        {
            // Loads by primary key through the DAL; UpdateTimetabel uses it as an existence test.
            return timeTableDal.GetEntity(id);
        }

        public int ExceqSQL(string sql)
        {
            // Runs the caller's SQL text as given, with no parameters, and returns the
            // CreateSQLQuery result.
            return timeTableDal.CreateSQLQuery(sql, null);
        }
    }
}
