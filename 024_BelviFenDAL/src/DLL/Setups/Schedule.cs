/*
 * Reads and deletes schedule records and their child rows through the shared NHibernate helper. It
 * mixes HQL queries over mapped entities with native SQL deletes against the att_ tables. Lookups
 * that need a child collection use "select distinct ... left join fetch", which loads the
 * collection with the parent and folds the repeated parent rows from the join back into one. Break
 * and round-rule rows are removed by native statements, while details and same-named schedules are
 * loaded first and then handed to the helper for deletion. ScheduleDetail adds no members of its
 * own to DalManager.
 */
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;
using System.Collections;

namespace BelviFen.DAL.DLL.Setups
{
    public class Schedule : DalManager<DomainModel.Entities.Schedule>
    {
        public IList<DomainModel.Entities.Schedule> FindAll()
        {
            // The left join keeps schedules that have no breaks, and distinct collapses the
            // one-row-per-break result. A schedule with three breaks therefore comes back once,
            // with all three in break_scheduleList.
            string strsql = " select  distinct a from Schedule as a  left join fetch a.break_scheduleList ";
            return NHibernateDaoHelper.GetEntities<DomainModel.Entities.Schedule>(strsql, null);
        }
        /// <summary>
        /// Returns a list rather than a single entity. It is empty when the id is unknown and
        /// otherwise holds one schedule with its details loaded.
        /// </summary>
        public IList<DomainModel.Entities.Schedule> GetScheduleByID(int schedule_id)
        {
            // Only schedule_detailsList is fetched here, not the break list that FindAll loads.
            string strsql = "select distinct a from Schedule a  left join fetch a.schedule_detailsList where a.id=:schedule_id";
            Hashtable ht = new Hashtable();
            ht.Add("schedule_id", schedule_id);
            return NHibernateDaoHelper.GetEntities<DomainModel.Entities.Schedule>(strsql, ht);
        }
        public IList<ScheduleRoundRule> GetScheduleRoundRule(int scheduleid)
        {
            // This filters on the id of the related schedule, so no schedule row has to be loaded,
            // and an unknown id gives an empty list.
            string strsql = " from ScheduleRoundRule a where a.schedule.id=:scheduleid";
            Hashtable ht = new Hashtable();
            ht.Add("scheduleid", scheduleid);
            return NHibernateDaoHelper.GetEntities<ScheduleRoundRule>(strsql, ht);
        }
        public IList<FlexibleSchedule> GetFlexibleSchedule(int scheduleid)
        {
            // Same pattern as GetScheduleRoundRule: every FlexibleSchedule row whose schedule has
            // this id, or an empty list.
            string strsql = " from FlexibleSchedule a where a.schedule.id=:scheduleid";
            Hashtable ht = new Hashtable();
            ht.Add("scheduleid", scheduleid);
            return NHibernateDaoHelper.GetEntities<FlexibleSchedule>(strsql, ht);
        }
        public IList<DomainModel.Entities.Schedule> GetScheduleByName(string name)
        {
            // This is an exact match on schedule_name, and nothing in the query forces names to be
            // unique, so several schedules can come back.
            string strsql = "from Schedule a where a.schedule_name=:name";
            Hashtable ht = new Hashtable();
            ht.Add("name", name);
            return NHibernateDaoHelper.GetEntities<DomainModel.Entities.Schedule>(strsql, ht);
        }

        /// <summary>
        /// Deletes the schedules of this name (an employee's own schedule is named after the PIN).
        /// </summary>
        public int DeleteScheduleByName(string name)
        {
            // Every match is loaded first and the whole list goes to the helper, so all schedules
            // sharing the name are removed, not just the first. The int returned is whatever the
            // helper reports.
            return NHibernateDaoHelper.DeleteEntities(GetScheduleByName(name));
        }

        public int DeleteScheduleBreak(int schedule_id)
        {
            // Native SQL against the table rather than HQL, so it removes rows directly without
            // loading any break entities.
            string sql = "delete from att_break_schedule where schedule_id=:schedule_id ";
            global::System.Collections.Hashtable ht = new Hashtable();
            ht.Add("schedule_id", schedule_id);
            return NHibernateDaoHelper.CreateSQLQuery(sql, ht);
        }
        public int DeleteScheduleRoundRule(int scheduleid)
        {
            // The column here is scheduleid, while the break table uses schedule_id.
            string sql = "delete from att_schedule_roundrule where scheduleid=:scheduleid ";
            global::System.Collections.Hashtable ht = new Hashtable();
            ht.Add("scheduleid", scheduleid);
            return NHibernateDaoHelper.CreateSQLQuery(sql, ht);
        }

        public bool CheckHadbeenUsed(int schedule_id)
        {
            bool hadUsed = false;
            // Fetching employeeList with the schedule lets the Count below read a loaded
            // collection. For a schedule with two employees the join gives two rows, distinct
            // reduces them to one, and employeeList.Count is 2, so the method returns true.
            string strsql = " select  distinct a from Schedule as a  left join fetch a.employeeList where a.id=:schedule_id";
            Hashtable ht = new Hashtable();
            ht.Add("schedule_id", schedule_id);
            IList<DomainModel.Entities.Schedule> scs = NHibernateDaoHelper.GetEntities<DomainModel.Entities.Schedule>(strsql, ht);
            // An unknown id gives an empty list, and a schedule with no employees gives an empty
            // collection; both leave hadUsed false.
            if (scs.Count > 0 && scs[0].employeeList.Count > 0)
            {
                hadUsed = true;
            }
            return hadUsed;
        }
    
        /// <summary>
        /// 公共排班及其明细 (null when there is no public schedule of this id)
        /// </summary>
        public IList<DomainModel.Entities.Schedule> GetPublicSchedule()
        {
            // There is no join fetch here, so the detail lists are not loaded by this query.
            // Results are sorted by schedule_name.
            return NHibernateDaoHelper.GetEntities<DomainModel.Entities.Schedule>(" from Schedule a where a.is_public = true order by a.schedule_name", null);
        }

        public DomainModel.Entities.Schedule GetPublicScheduleByID(int id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            IList<DomainModel.Entities.Schedule> list = NHibernateDaoHelper.GetEntities<DomainModel.Entities.Schedule>(
                " select distinct a from Schedule a left join fetch a.schedule_detailsList where a.is_public = true and a.id=:id", ht);
            return list.Count > 0 ? list[0] : null;
        }

        public bool DeleteDetailByDate(Scheduledetails model)
        {
            // Removes exactly the details entity passed in; the caller chooses which row that is.
            return NHibernateDaoHelper.DeleteEntity(model);
        }

        /// <summary>
        /// 删除排班的全部明细
        /// </summary>
        public int DeleteSchDetailBySchecule(int schedule_id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("schedule_id", schedule_id);
            // Loads every details row whose schedule has this id, then deletes that list through
            // the helper. When there are no rows, the helper gets an empty list.
            return NHibernateDaoHelper.DeleteEntities(NHibernateDaoHelper.GetEntities<Scheduledetails>(" from Scheduledetails a where a.schedule.id=:schedule_id", ht));
        }
    }

    /// <summary>
    /// 排班明细
    /// </summary>
    public class ScheduleDetail : DalManager<Scheduledetails>
    {
    }
}
