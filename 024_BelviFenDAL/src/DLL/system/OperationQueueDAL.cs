/*
 * Maintains the operation_queue table. It can clear the table, find the newest op id by pressed
 * time and check whether an op id is present. It also lists entries newer than a known op id and
 * purges entries older than a given time value. Raw SQL calls name the table directly, while HQL
 * calls name the OperationQueue entity.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using BelviFen.DomainModel.Entities;
namespace BelviFen.DAL.DLL.system
{
    public class OperationQueueDAL : DalManager<BelviFen.DomainModel.Entities.OperationQueue>
    {
        public void DeleteAll()
        {
            string hql = " delete from operation_queue";
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
        }

        public Int64 GetLastOpId()
        {
            // Ties on pressedtime are broken by the highest id, and an empty table yields 0. LIMIT
            // 1 is database-specific SQL syntax.
            string hql = "SELECT op_id FROM operation_queue ORDER BY pressedtime desc,id desc LIMIT 1";
            DataSet ds = NHibernateDaoHelper.ExecuteDataSet(hql, null);
            if (ds.Tables[0].Rows.Count > 0)
            {
              return    Convert.ToInt64(ds.Tables[0].Rows[0].ItemArray[0]);
            }
             return 0;
        }


        public bool IsExist(long last_id)
        {
            string hql = "from OperationQueue e where e.op_id=:last_id";
            Hashtable ht = new Hashtable();
            ht.Add("last_id", last_id);
            IList<BelviFen.DomainModel.Entities.OperationQueue> list = NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.OperationQueue>(hql, ht);
            if (list.Count > 0)
                return true;
            return false;
        }
        public IList<BelviFen.DomainModel.Entities.OperationQueue> GetNew(long lastID)
        {
            // Returns entries strictly newer than the pressedtime of op lastID, oldest first, so
            // entries sharing that pressedtime are excluded. The subquery must match exactly one
            // row.
            string hql = "from OperationQueue a where a.pressedtime >(select b.pressedtime from OperationQueue b where b.op_id=:lastID) order by pressedtime";
            Hashtable ht = new Hashtable();
            ht.Add("lastID", lastID);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.OperationQueue>(hql, ht);
        }

        public void DeleteBaseTime(long time)
        {
            // time is formatted into the SQL as a number, and the comparison is strict, so rows
            // whose pressedtime equals time are kept.
            string hql = "delete from operation_queue where pressedtime<" + time;
            Hashtable ht = new Hashtable();
            NHibernateDaoHelper.CreateSQLQuery(hql, ht);
        }
    }
}
