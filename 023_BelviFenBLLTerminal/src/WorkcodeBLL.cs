/*
 * Wraps one WorkcodeDAL, created in the constructor, to list, look up, create, update and delete
 * Workcode records. Results come back as ErrorCode values or booleans. Lookups are HQL strings
 * whose named parameters go in a Hashtable passed to GetEntities. CreateWorkcode checks that the
 * code is free through IsCodeExist, while UpdateWorkcode and DeleteWorkcode first reload the
 * record by id through GetWorkcode. Other methods read the highest code, empty the att_workcode
 * table with raw SQL, and follow the zoneList link between workcodes and zones in either
 * direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using System.Collections;
using NHibernate;
using BelviFen.Log;
using BelviFen.DAL.Base;
using BelviFen.DAL;
namespace BelviFen.BLL.Terminal
{
    /// <summary>
    /// Class: WorkcodeBLL
    /// Function: BelviFen.BLL.Terminal process the add,modify,delete, view operation for BelviFen.Entities.Terminals.Workcode
    /// </summary>
    public class WorkcodeBLL
    {
        private WorkcodeDAL workcodeDAL;
        public WorkcodeBLL()
        {
            this.workcodeDAL = new WorkcodeDAL();
        }

        /// <summary>
        /// get all main field
        /// </summary>
        public List<Workcode> GetMainFields()
        {
            // Returns the same full list, ordered by code, as GetAllWorkcode; no fields are left
            // out.
            return GetAllWorkcode();
        }

        /// <summary>
        /// get all workcode
        /// </summary>
        /// <returns>all workcode</returns>
        public List<Workcode> GetAllWorkcode()
        {
            string strHQLWhere = " from Workcode w order by w.wc_code ";
            // The DAL result is copied into a new List<Workcode>, sorted by ascending wc_code.
            return new List<Workcode>(this.workcodeDAL.GetEntities(strHQLWhere).ToListExt());
        }

        /// <summary>
        /// create a new workcode
        /// </summary>
        /// <param name="workcode">the workcode info</param>
        /// <returns>whether create operation is success</returns>
        public ErrorCode CreateWorkcode(Workcode workcode)
        {
            // The code check and the insert are separate queries, and a taken code returns
            // CODE_IS_EXIST before Create is ever called.
            if (IsCodeExist(workcode.wc_code))
            {
                return ErrorCode.CODE_IS_EXIST;
            }
            try
            {
                // A null result from Create and any exception thrown by it both give UNKNOWN, so
                // callers cannot tell the two apart.
                return this.workcodeDAL.Create(workcode) != null ? ErrorCode.SUCCESS : ErrorCode.UNKNOWN;
            }
            catch
            {
                return ErrorCode.UNKNOWN;
            }
        }

        /// <summary>
        /// batch create workcode
        /// </summary>
        public bool BatchCreateWorkcode(List<object> workcodeList)
        {
            try
            {
                // Any exception from the batch insert is caught and reported as false, the same as
                // a batch that returns false.
                return this.workcodeDAL.BatchAddEntity(workcodeList);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// update a workcode
        /// </summary>
        /// <param name="workcode">the workcode info</param>
        /// <returns>whether update operation is success</returns>
        public ErrorCode UpdateWorkcode(Workcode workcode)
        {
            // Only the id of the passed object is checked; the passed object itself, not the
            // reloaded one, goes to Update, and Update is not wrapped in a try, so its exceptions
            // reach the caller.
            if (GetWorkcode(workcode.id) == null)
            {
                return ErrorCode.DATA_NOT_EXIST;
            }
            else if (!this.workcodeDAL.Update(workcode))
            {
                return ErrorCode.UNKNOWN;
            }

            return ErrorCode.SUCCESS;
        }

        public bool BatchUpdateWorkcode(List<object> workcodeList)
        {
            try
            {
                return this.workcodeDAL.BatchUpdateEntity(workcodeList);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// delete a workcode
        /// </summary>
        /// <param name="workcode">the workcode info</param>
        /// <returns>whether delete operation is success</returns>
        public ErrorCode DeleteWorkcode(Workcode workcode)
        {
            // Same pattern as UpdateWorkcode: a missing id gives DATA_NOT_EXIST, a false from
            // Delete gives UNKNOWN, and exceptions from Delete are not caught.
            if (GetWorkcode(workcode.id) == null)
            {
                return ErrorCode.DATA_NOT_EXIST;
            }
            else if (!this.workcodeDAL.Delete(workcode))
            {
                return ErrorCode.UNKNOWN;
            }
            return ErrorCode.SUCCESS;
        }
        /// <summary>
        /// 根据工作代码编号查找工作代码
        /// </summary>
        public Workcode GetWorkcodeByCode(int code)
        {
            string strHQLWhere = " from Workcode w where w.wc_code=:code";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("code", code);
            // SingleOrDefault gives null when no row has the code and throws
            // InvalidOperationException when two or more rows share it.
            return this.workcodeDAL.GetEntities(strHQLWhere, htParameter).SingleOrDefault<Workcode>();
        }

        /// <summary>
        /// 工作代码编号是否已存在
        /// </summary>
        public bool IsCodeExist(int code)
        {

            // Inherits GetWorkcodeByCode's behaviour, so a code already stored twice makes this
            // throw instead of returning true.
            return GetWorkcodeByCode(code) != null;
        }

        /// <summary>
        /// 工作代码编号是否已存在。
        /// </summary>
        public bool IsCodeExist(string code, int id)
        {
            // Leaving out the row's own id lets an edit keep its current code: if id 5 holds code
            // 3, IsCodeExist("3", 5) is false but IsCodeExist("3", 7) is true.
            string strHQLWhere = " from Workcode w where w.wc_code=:code and w.id!=:id";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("code", code);
            htParameter.Add("id", id);
            return this.workcodeDAL.GetEntities(strHQLWhere, htParameter).Count > 0;
        }
        /// <summary>
        /// 名称是否已存在。
        /// </summary>
        public bool IsNameExist(string name, int id)
        {
            // Same own-id exclusion as the code check, applied to wc_name.
            string strHQLWhere = "from Workcode w where w.wc_name=:name and w.id!=:id";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("name", name);
            htParameter.Add("id", id);
            return this.workcodeDAL.GetEntities(strHQLWhere, htParameter).Count > 0;
        }
        /// <summary>
        /// 根据工作代码标识来获取工作代码对象
        /// </summary>
        /// <param name="id">工作代码标识</param>
        public Workcode GetWorkcode(int id)
        {
            // Primary-key load; UpdateWorkcode and DeleteWorkcode treat a null result as an absent
            // record.
            return this.workcodeDAL.GetEntity(id);
        }

        /// <summary>
        /// 获取最大的工作代码。
        /// </summary>
        public int GetMaxCode()
        {
            string sql = " select Max(w.wc_code) from Workcode w ";
            // Uses the HQL entity name Workcode and its property, unlike DeleteAll, which names
            // the SQL table directly.
            return this.workcodeDAL.CreateQuery(sql, 1);
        }
        /// <summary>
        /// Delete all in table att_workcode
        /// </summary>
        public int DeleteAll()
        {
            // Raw SQL against att_workcode that removes every row without loading entities; the
            // int is whatever CreateSQLQuery reports.
            string sql = " delete from att_workcode";
            return this.workcodeDAL.CreateSQLQuery(sql, null);
        }
        /// <summary>
        /// Get Zonelist by workcodeid
        /// </summary>
        /// <param name="workcode_id">the id of workcode</param>
        /// <returns>Zonelist</returns>
        public List<Zone> GetWorkcodeZonelist(int workcode_id)
        {
            // The fetch join loads zoneList in the same query; only the first entry is read, so
            // repeated roots from the join do not matter.
            string sql = "from Workcode w left join fetch w.zoneList wz where w.id=:workcode_id";
            Hashtable ht = new Hashtable();
            ht.Add("workcode_id", workcode_id);
            IList<Workcode> workcodes = this.workcodeDAL.GetEntities(sql, ht);
            // An unknown id gives an empty list, never null.
            if (workcodes.Count > 0)
            {
                return new List<Zone>(workcodes[0].zoneList);
            }
            return new List<Zone>();
        }

        /// <summary>
        /// Get Workcodelist by zone id 
        /// </summary>
        /// <param name="zone_id">the id of zone</param>
        /// <returns>workcodelist</returns>
        public List<Workcode> GetWorkcodelistByZone(int zone_id)
        {
            // The where clause filters on the joined zone, and distinct removes the repeated
            // workcode rows that the fetch join produces.
            string sql = "Select distinct w from Workcode w left join fetch w.zoneList b where b.id=:zone_id";
            Hashtable ht = new Hashtable();
            ht.Add("zone_id", zone_id);
            IList<Workcode> workcodelist = this.workcodeDAL.GetEntities(sql, ht);
            // Both branches return a new, non-null list; the count check only decides whether
            // anything is copied.
            if (workcodelist.Count > 0)
            {
                return new List<Workcode>(workcodelist);
            }
            return new List<Workcode>();
        }

    }
}
