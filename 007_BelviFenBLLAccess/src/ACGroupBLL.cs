/*
 * Wraps one data-access object with the business rules for access-control groups. It covers
 * listing all groups or those of one terminal, single create, update and delete reported as an
 * ErrorCode, bulk add, bulk delete by terminal list, and a usage check. A group number is unique
 * only within its terminal, so create and update look up the pair of group number and terminal id
 * through GetACGroupByNo before writing. Existence for update and delete is checked by primary key
 * through GetACGroupByID. Exceptions from create, batch create and delete come back as
 * OperationFailed or false instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Global.Core;
using BelviFen.Entities.Access;
using BelviFen.DAL.Access;
using System.Collections;

namespace BelviFen.BLL.Access
{
    public class ACGroupBLL
    {
        /// <summary>
        /// The one data-access object, made in the constructor and shared by every method of the
        /// instance.
        /// </summary>
        ACGroupDAL acGroupDAL;
        public ACGroupBLL()
        {
            acGroupDAL = new ACGroupDAL();
        }

        /// <summary>
        /// 获取门禁组信息
        /// </summary>
        /// <returns></returns>
        public List<ACGroup> GetAllACGroup()
        {
            // HQL over the mapped entity, sorted by group number; passing null means the query
            // binds no parameters.
            string strHql = " from ACGroup g order by g.acgroup_id";
            return new List<ACGroup>(acGroupDAL.GetEntities(strHql, null));
        }

        public List<ACGroup> GetACGroupByTerminal(int terminal_id)
        {
            string strHql = " from ACGroup g where g.terminal.id=:terminal_id order by g.acgroup_id ";
            Hashtable hs = new Hashtable();
            hs.Add("terminal_id", terminal_id);
            return new List<ACGroup>(acGroupDAL.GetEntities(strHql, hs));
        }

        /// <summary>
        /// Deletes through raw SQL every group row whose terminal id is in a comma-separated list,
        /// and returns the count from CreateSQLQuery. Empty or null input returns 0 without
        /// touching the database.
        /// </summary>
        public int DeleteTerminalACGroup(string terminal_ids)
        {
            if (string.IsNullOrEmpty(terminal_ids))
            {
                return 0;
            }
            // The appended -1 always parses, so the IN list is never empty once the input is
            // non-empty. For example, "abc" becomes "in(-1)" and "3, x,5" becomes "in(3,5,-1)".
            terminal_ids += ",-1";
            List<string> idList = new List<string>();
            foreach (string idText in terminal_ids.Split(','))
            {
                int terminalID;
                // Only the re-formatted integer goes into the SQL text, so non-numeric pieces
                // never reach the formatted statement.
                if (int.TryParse(idText.Trim(), out terminalID))
                {
                    idList.Add(terminalID.ToString());
                }
            }
            if (idList.Count == 0)
            {
                return 0;
            }
            string strHql = string.Format(" delete from ac_group where terminal_id in({0})", string.Join(",", idList.ToArray()));
            return acGroupDAL.CreateSQLQuery(strHql, null);
        }

        /// <summary>
        /// A group without a terminal is refused. A group whose number already exists on the same
        /// terminal gives DataIsExist. The create counts as success only when the DAL returns a
        /// non-null entity.
        /// </summary>
        public ErrorCode CreateACGroup(ACGroup acGroup)
        {
            if (acGroup.terminal == null)
            {
                return ErrorCode.OperationFailed;
            }
            if (null != GetACGroupByNo(acGroup.acgroup_id, acGroup.terminal.id))
            {
                return ErrorCode.DataIsExist;
            }
            try
            {
                ACGroup newGroup = acGroupDAL.Create(acGroup);
                return null != newGroup ? ErrorCode.Success : ErrorCode.OperationFailed;
            }
            catch
            {
                return ErrorCode.OperationFailed;
            }
        }

        /// <summary>
        /// Passes the list unchanged to the DAL bulk add; any exception is turned into false.
        /// </summary>
        public bool BatchCreateACGroup(List<object> acGroupList)
        {
            try
            {
                return acGroupDAL.BatchAddEntity(acGroupList);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The record must exist by primary key. The duplicate check runs only when the group
        /// number changes, so saving a group under its own number does not find itself. Example:
        /// stored number 2 changed to 5 on terminal 7 gives DataIsExist if terminal 7 already has
        /// group 5.
        /// </summary>
        public ErrorCode UpdateACGroup(ACGroup acGroup)
        {
            if (null == acGroup)
            {
                return ErrorCode.OperationFailed;
            }
            ACGroup org = null;
            if (null == (org = GetACGroupByID(acGroup.id)))
            {
                return ErrorCode.DataNotExist;
            }
            if (org.acgroup_id != acGroup.acgroup_id && null != GetACGroupByNo(acGroup.acgroup_id, acGroup.terminal.id))
            {
                return ErrorCode.DataIsExist;
            }
            if (!acGroupDAL.Update(acGroup))
            {
                return ErrorCode.OperationFailed;
            }
            return ErrorCode.Success;
        }


        /// <summary>
        /// Returns DataNotExist when no row has the given id. Otherwise the DAL delete decides the
        /// result, and both a false return and an exception map to OperationFailed.
        /// </summary>
        public ErrorCode DeleteACGroup(ACGroup acGroup)
        {
            if (null == GetACGroupByID(acGroup.id))
            {
                return ErrorCode.DataNotExist;
            }

            try
            {
                if (!acGroupDAL.Delete(acGroup))
                {
                    return ErrorCode.OperationFailed;
                }
            }
            catch
            {
                // The database keeps a group that unlock combinations or user rights still name.
                return ErrorCode.OperationFailed;
            }
            return ErrorCode.Success;
        }

        /// <summary>
        /// Matches on group number and terminal id together and returns the first hit, or null when
        /// there is none.
        /// </summary>
        private ACGroup GetACGroupByNo(int group_id, int terminal_id)
        {
            string strHql = " from ACGroup g where g.acgroup_id=:group_id and g.terminal.id=:terminal_id";
            Hashtable hs = new Hashtable();
            hs.Add("group_id", group_id);
            hs.Add("terminal_id", terminal_id);
            return acGroupDAL.GetEntities(strHql, hs).FirstOrDefault();
        }

        public ACGroup GetACGroupByID(int id)
        {
            return acGroupDAL.GetEntity(id);
        }

        /// <summary>
        /// True when any unlock combination names the group in any of its five slots, or when any
        /// user right names it. The user-right query runs only if the first count is zero.
        /// </summary>
        public bool HasUsed(int group_id)
        {
            bool hasused = false;
            Hashtable ht = new Hashtable();
            string strSQL = " select count(id) from ac_unlockComb where acgroup1=:group or acgroup2=:group or acgroup3=:group or acgroup4=:group or acgroup5=:group ";
            ht.Add("group", group_id);
            hasused = acGroupDAL.CreateResultSQLQuery(strSQL, ht) > 0;
            // Clearing is needed because adding the "group" key again to a Hashtable would throw
            // on the duplicate key.
            ht.Clear();
            if (!hasused)
            {
                strSQL = " select count(id) from ac_userPrivilege where acgroup_id=:group ";
                ht.Add("group", group_id);
                hasused = acGroupDAL.CreateResultSQLQuery(strSQL, ht) > 0;
            }
            return hasused;
        }

        /// <summary>
        /// Returns the same full list, ordered by group number, as GetAllACGroup.
        /// </summary>
        public List<ACGroup> GetMainFields()
        {
            return GetAllACGroup();
        }
    }
}
