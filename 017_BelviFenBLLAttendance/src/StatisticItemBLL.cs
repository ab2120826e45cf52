/*
 * Reads and maintains statistic items through StatisticItemDAL. Its queries filter on isDeleted
 * and pass named parameters in a Hashtable. Deletion is soft: DeletePaycode sets isDeleted and
 * saves through UpdatePaycode, so deleted rows remain, and only the lookups that filter on
 * isDeleted hide them. Display names come from the language resources loaded at construction.
 * Exceptions from the data layer are caught and returned as ErrorCode.dbFail, false or 0.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using BelviFen.DAL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Core;
using BelviFen.Language;
using BelviFen.DAL.Base;
using BelviFen.Entities.HR;

namespace BelviFen.BLL.Attendance
{
    public class StatisticItemBLL
    {
        private StatisticItemDAL paycodeDAL;
        /// <summary>
        /// Resources for the current language, used to look up display names by key.
        /// </summary>
        protected ResourcesManagement crm;
      

        public StatisticItemBLL()
        {
            this.paycodeDAL = new BelviFen.DAL.Attendance.StatisticItemDAL();
            this.crm = Language.Language.GetLanguageRes();
        }

        /// <summary>
        /// 取得全部考勤項目主數據，不含已刪除的。主要欄位： ID, 代碼，名稱，功能碼（用于導出及熱鍵轉換等功能），顯示状态
        /// </summary>
        /// <returns></returns>
        public List<StatisticItem> GetMainFields()
        {
            // The loop below reads columns by position, so the order in this select must match
            // indexes 0 to 8.
            string sqlMainFields = " select p.id,p.item_code,p.item_desc,p.export_code,p.item_type,p.sign,p.isDeleted,p.yearlyLimit,p.item_Mode from StatisticItem p where p.isDeleted = false";
            //過濾掉已被刪除的項目
            List<object[]> List = new List<object[]>((IList<object[]>)this.paycodeDAL.GetMainFields(sqlMainFields, null));
            List<StatisticItem> newList = new List<StatisticItem>();

            string paycode = string.Empty;
            string strName = string.Empty;
            StatisticItem paycodeEntity;
            foreach (object[] objs in List)
            {
                // Index 2 is item_desc. It builds the resource key "pc_" + item_desc, and
                // item_desc itself is the fallback when the resource has no text for that key.
                paycode = (string)objs[2];
                strName = this.crm.GetString("pc_" + paycode, "");
                if (string.IsNullOrEmpty(strName))
                    strName = paycode;
                paycodeEntity = new StatisticItem();

                // Each cast assumes the column is non-null and of exactly that type; a null number
                // or flag makes the unboxing fail.
                paycodeEntity.item_type = (int)objs[4];
                paycodeEntity.item_desc = (string)objs[2];
                // Items with item_type 1 show their stored description as text; all others show
                // the localized name.
                paycodeEntity.item_Text = paycodeEntity.item_type == 1 ? paycodeEntity.item_desc : strName;
                paycodeEntity.id = (int)objs[0];
                paycodeEntity.item_code = (int)objs[1];
                paycodeEntity.export_code = (string)objs[3];
                paycodeEntity.sign = (string)objs[5];
                paycodeEntity.isDeleted = (bool)objs[6];
                paycodeEntity.yearlyLimit = (decimal)objs[7];
                paycodeEntity.item_Mode = (int)objs[8];
                newList.Add(paycodeEntity);
            }
            List.Clear();
            return newList;
        }

        public List<StatisticItem> GetAllPaycode()
        {
            string sqlQuery = " from StatisticItem p where p.isDeleted=false ";
            return new List<StatisticItem>(this.paycodeDAL.GetEntities(sqlQuery, null));
        }

        public List<StatisticItem> GetAllException()
        {
            string sqlQuery = " from StatisticItem p where p.isDeleted=false and item_Mode = 1";
            return new List<StatisticItem>(this.paycodeDAL.GetEntities(sqlQuery, null));
        }

        public ErrorCode CreatePaycode(StatisticItem paycode)
        {
            // The duplicate check considers only items that are not deleted, so a deleted item's
            // code can be reused.
            if (this.IsPaycodeExist(paycode.item_code))
            {
                return ErrorCode.paycodeIdxExist;
            }
            try
            {
                // The DAL returning null counts as a database failure.
                return (this.paycodeDAL.Create((StatisticItem)paycode) == null) ? ErrorCode.dbFail : ErrorCode.success;
            }
            catch
            {
                return ErrorCode.dbFail;
            }
        }
        public bool BatchCreatePaycode(List<object> paycodeList)
        {
            try
            {
                return this.paycodeDAL.BatchAddEntity(paycodeList);
            }
            catch
            {
                return false;
            }
        }

        public ErrorCode UpdatePaycode(StatisticItem paycode)
        {
            try
            {
                // GetPaycode looks up by id without the isDeleted filter, so a soft-deleted item
                // can still be updated. A missing id returns Need_Delete.
                if (this.GetPaycode(paycode.id) == null)
                {
                    return ErrorCode.Need_Delete;
                }
                return this.paycodeDAL.Update((StatisticItem)paycode) ? ErrorCode.success : ErrorCode.dbFail;
            }
            catch
            {
                return ErrorCode.dbFail;
            }
        }
        public bool BatchUpdate(List<StatisticItem> list)
        {
            // Null or empty input returns true without touching the database.
            if (list == null || list.Count < 1) return true;
            List<object> objList = new List<object>();
            list.ForEach(item =>
            {
                objList.Add(item);
            });
            return BatchUpdatePaycode(objList);
        }

        public bool BatchUpdatePaycode(List<object> paycodeList)
        {
            try
            {
                return this.paycodeDAL.BatchUpdateEntity(paycodeList);
            }
            catch
            {
                return false;
            }
        }

        public ErrorCode DeletePaycode(StatisticItem paycode)
        {
            if (this.GetPaycode(paycode.id) == null)
            {
                return ErrorCode.Paycode_Is_Not_Exist;
            }
            // The flag is set on the caller's object before saving, so it stays set even when
            // UpdatePaycode returns dbFail.
            paycode.isDeleted = true;
            return UpdatePaycode(paycode);
        }

        public int BatchDeletePaycode(List<object> paycodeList)
        {
            try
            {
                return this.paycodeDAL.BatchDeleteEntity(paycodeList);
            }
            catch
            {
                return 0;
            }
        }

        public StatisticItem GetPaycodeByCode(int code)
        {
            string whereStr = " from StatisticItem p where p.item_code=:code and p.isDeleted=false ";
            Hashtable objs = new Hashtable();
            objs.Add("code", code);
            return this.paycodeDAL.GetEntities(whereStr, objs).FirstOrDefault();
        }

        public StatisticItem GetPaycodeByName(string name)
        {
            string whereStr = " from StatisticItem p where p.item_desc=:name and p.isDeleted=false ";
            Hashtable objs = new Hashtable();
            objs.Add("name", name);
            return this.paycodeDAL.GetEntities(whereStr, objs).FirstOrDefault();
        }

        public bool IsNameExist(string name, int id = 0)
        {
            // id leaves the item being edited out of the check. With the default 0, every
            // undeleted item is compared unless one has id 0.
            string whereStr = " from StatisticItem p where p.item_desc=:name and p.isDeleted=false and p.id!=:id ";
            Hashtable objs = new Hashtable();
            objs.Add("name", name);
            objs.Add("id", id);
            return this.paycodeDAL.GetEntities(whereStr, objs).CountExt() > 0;
        }

        public StatisticItem GetPaycode(int id)
        {
            return this.paycodeDAL.GetEntity(id);
        }

        private bool IsPaycodeExist(int pc_code)
        {
            return this.GetPaycodeByCode(pc_code) != null;
        }

        public int GetMaxCode()
        {
            // No isDeleted filter here, so codes of deleted items count toward the maximum.
            string sqlQuery = " select Max(p.item_code) from StatisticItem p ";
            return this.paycodeDAL.CreateQuery(sqlQuery, 1);
        }
    }
}
