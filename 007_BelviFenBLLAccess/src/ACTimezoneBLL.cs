/*
 * Applies business rules to access-control time periods over one data-access object: listing in
 * number order, creating, updating, deleting and checking for use. Records are identified by
 * timezone_id, which each existence check passes to GetACTimezoneByID. Create and update refuse
 * null input. Create reports a taken number as DataIsExist, and update and delete report a missing
 * one as DataNotExist. HasUsed lets a caller see whether groups, user rights or holiday settings
 * still name a timezone.
 */
using System.Collections.Generic;
using System.Linq;
using BelviFen.Global.Core;
using BelviFen.Entities.Access;
using BelviFen.DAL.Access;
using System.Collections;

namespace BelviFen.BLL.Access
{
    public class ACTimezoneBLL
    {
        private ACTimezoneDAL acTimezoneDAL;
        public ACTimezoneBLL()
        {
            acTimezoneDAL = new ACTimezoneDAL();
        }

        /// <summary>
        /// 获取门禁时段信息
        /// </summary>
        /// <returns></returns>
        public List<ACTimezone> GetAllACTimezone()
        {
            // HQL over the mapped entity, sorted by timezone number, with no parameters.
            string strSql = " from ACTimezone t order by timezone_id ";
            return new List<ACTimezone>(acTimezoneDAL.GetEntities(strSql, null));
        }

        /// <summary>
        /// Null gives OperationFailed and an existing timezone_id gives DataIsExist. An exception
        /// or a null entity from the DAL create gives OperationFailed.
        /// </summary>
        public ErrorCode CreateACTimezone(ACTimezone acTimezone)
        {
            if (null == acTimezone)
            {
                return ErrorCode.OperationFailed;
            }
            if (IsTimezoneIDExist(acTimezone.timezone_id))
            {
                return ErrorCode.DataIsExist;
            }
            try
            {
                ACTimezone newACTimezone = acTimezoneDAL.Create(acTimezone);
                return null != newACTimezone ? ErrorCode.Success : ErrorCode.OperationFailed;
            }
            catch
            {
                return ErrorCode.OperationFailed;
            }
        }

        /// <summary>
        /// Existence is checked by timezone_id, the same key that create uses for its duplicate
        /// check.
        /// </summary>
        public ErrorCode UpdateACTimezone(ACTimezone acTimezone)
        {
            if (null == acTimezone)
            {
                return ErrorCode.OperationFailed;
            }
            if (null == GetACTimezoneByID(acTimezone.timezone_id))
            {
                return ErrorCode.DataNotExist;
            }
            if (!acTimezoneDAL.Update(acTimezone))
            {
                return ErrorCode.OperationFailed;
            }
            return ErrorCode.Success;
        }


        public ErrorCode DeleteACTimezone(ACTimezone acTimezone)
        {
            if (null == GetACTimezoneByID(acTimezone.timezone_id))
            {
                return ErrorCode.DataNotExist;
            }

            if (!acTimezoneDAL.Delete(acTimezone))
            {
                return ErrorCode.OperationFailed;
            }
            return ErrorCode.Success;
        }

        public ACTimezone GetACTimezoneByID(int timezoneID)
        {
            return (acTimezoneDAL.GetEntity(timezoneID));
        }

        private bool IsTimezoneIDExist(int timezone_id)
        {
            return null != GetACTimezoneByID(timezone_id);
        }

        /// <summary>
        /// Checks three tables in order: group slots one to three, user-right slots one to three,
        /// then holiday settings. Each later query runs only while the earlier counts are zero.
        /// Example: timezone 4 named in a group's timezone2 returns true after one query.
        /// </summary>
        public bool HasUsed(int timezone_id)
        {
            bool hasused = false;
            Hashtable ht = new Hashtable();
            string strSQL = " select count(id) from ac_group where timezone1=:timezone or timezone2=:timezone or timezone3=:timezone ";
            ht.Add("timezone", timezone_id);
            hasused = acTimezoneDAL.CreateResultSQLQuery(strSQL, ht) > 0;
            // Cleared so that adding the "timezone" key again does not throw on a duplicate key.
            ht.Clear();
            if (!hasused)
            {
                strSQL = " select count(id) from ac_userPrivilege where timezone1=:timezone or timezone2=:timezone or timezone3=:timezone ";
                ht.Add("timezone", timezone_id);
                hasused = acTimezoneDAL.CreateResultSQLQuery(strSQL, ht) > 0;
            }
            ht.Clear();
            if (!hasused)
            {
                strSQL = " select count(holiday_id) from ac_holidaysetting where acTimezoneId=:timezone ";
                ht.Add("timezone", timezone_id);
                hasused = acTimezoneDAL.CreateResultSQLQuery(strSQL, ht) > 0;
            }
            return hasused;
        }

        public List<ACTimezone> GetMainFields()
        {
            return GetAllACTimezone();
        }
    }
}
