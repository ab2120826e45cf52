/*
 * Applies business rules to unlock combinations over one data-access object: listing all or by
 * terminal, single create, update and delete, bulk add, and bulk delete by terminal list. A
 * combination number is unique per terminal, so create checks the pair of number and terminal id.
 * Update and delete check existence by primary key instead. The two overloads of
 * GetACUnlockCombByID are used for these two kinds of lookup.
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
    public class ACUnlockCombBLL
    {
        ACUnlockCombDAL acUnlockCombDAL;
        public ACUnlockCombBLL()
        {
            acUnlockCombDAL = new ACUnlockCombDAL();
        }

        /// <summary>
        /// 获取门禁开锁组合信息
        /// </summary>
        /// <returns></returns>
        public List<ACUnlockComb> GetAllACUnlockComb()
        {
            string strHql = " from ACUnlockComb g order by g.unlockComb_id";
            return new List<ACUnlockComb>(acUnlockCombDAL.GetEntities(strHql, null));
        }

        public List<ACUnlockComb> GetACUnlockCombsByTerminal(int terminal_id)
        {
            // Filters on the terminal's id and sorts by combination number.
            string strHql = " from ACUnlockComb g where g.terminal.id=:terminal_id order by g.unlockComb_id";
            Hashtable hs = new Hashtable();
            hs.Add("terminal_id", terminal_id);
            return new List<ACUnlockComb>(acUnlockCombDAL.GetEntities(strHql, hs));
        }


        /// <summary>
        /// Deletes through raw SQL every combination whose terminal id is in a comma-separated list
        /// and returns the count from CreateSQLQuery. Empty or null input returns 0.
        /// </summary>
        public int DeleteTerminalACUnlockCombs(string terminal_ids)
        {
            if (string.IsNullOrEmpty(terminal_ids))
            {
                return 0;
            }
            // The appended -1 always parses, so the IN list has at least one entry. For example,
            // "2,,8" becomes "in(2,8,-1)".
            terminal_ids += ",-1";
            List<string> idList = new List<string>();
            foreach (string idText in terminal_ids.Split(','))
            {
                int terminalID;
                if (int.TryParse(idText.Trim(), out terminalID))
                {
                    // Only the re-formatted integer goes into the SQL text, never the raw piece.
                    idList.Add(terminalID.ToString());
                }
            }
            if (idList.Count == 0)
            {
                return 0;
            }
            string strHql = string.Format(" delete from ac_unlockComb where terminal_id in({0})", string.Join(",", idList.ToArray()));
            return acUnlockCombDAL.CreateSQLQuery(strHql, null);
        }

        /// <summary>
        /// A combination without a terminal is refused. The same number on the same terminal gives
        /// DataIsExist. Success needs a non-null entity from the DAL, and exceptions become
        /// OperationFailed.
        /// </summary>
        public ErrorCode CreateACUnlockComb(ACUnlockComb acUnlockComb)
        {
            if (acUnlockComb.terminal == null)
            {
                return ErrorCode.OperationFailed;
            }
            // Resolves to the private two-argument overload, which matches number and terminal id
            // rather than the primary key.
            if (null != GetACUnlockCombByID(acUnlockComb.unlockComb_id, acUnlockComb.terminal.id))
            {
                return ErrorCode.DataIsExist;
            }

            try
            {
                ACUnlockComb newUnlockComb = acUnlockCombDAL.Create(acUnlockComb);
                return null != newUnlockComb ? ErrorCode.Success : ErrorCode.OperationFailed;
            }
            catch
            {
                return ErrorCode.OperationFailed;
            }
        }

        /// <summary>
        /// A null list returns false without calling the DAL. Exceptions from the bulk add are not
        /// caught here.
        /// </summary>
        public bool BatchCreateACUnlockComb(List<object> objList)
        {
            if (null == objList)
            {
                return false;
            }
            return acUnlockCombDAL.BatchAddEntity(objList);
        }

        /// <summary>
        /// Existence is checked by primary key through the one-argument overload. No
        /// duplicate-number check is made on update.
        /// </summary>
        public ErrorCode UpdateACUnlockComb(ACUnlockComb acUnlockComb)
        {
            if (null == GetACUnlockCombByID(acUnlockComb.id))
            {
                return ErrorCode.DataNotExist;
            }
            if (!acUnlockCombDAL.Update(acUnlockComb))
            {
                return ErrorCode.OperationFailed;
            }
            return ErrorCode.Success;
        }


        public ErrorCode DeleteACUnlockComb(ACUnlockComb acUnlockComb)
        {
            if (null == GetACUnlockCombByID(acUnlockComb.id))
            {
                return ErrorCode.DataNotExist;
            }

            if (!acUnlockCombDAL.Delete(acUnlockComb))
            {
                return ErrorCode.OperationFailed;
            }
            return ErrorCode.Success;
        }

        /// <summary>
        /// Returns the first combination matching both the combination number and the terminal id,
        /// or null.
        /// </summary>
        private ACUnlockComb GetACUnlockCombByID(int acUnlockComb_id, int terminal_id)
        {
            string strHql = " from ACUnlockComb u where u.unlockComb_id=:unlockComb_id and u.terminal.id=:terminal_id";
            Hashtable hs = new Hashtable();
            hs.Add("unlockComb_id", acUnlockComb_id);
            hs.Add("terminal_id", terminal_id);
            return acUnlockCombDAL.GetEntities(strHql, hs).FirstOrDefault();
        }

        /// <summary>
        /// Looks up by primary key through the DAL.
        /// </summary>
        public ACUnlockComb GetACUnlockCombByID(int acUnlockComb_id)
        {
            return acUnlockCombDAL.GetEntity(acUnlockComb_id);
        }

        public List<ACUnlockComb> GetMainFields()
        {
            return GetAllACUnlockComb();
        }
    }
}
