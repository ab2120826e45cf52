/*
 * Business layer for day types. It reads them through DayTypeDAL with HQL queries, pairs each
 * description with localized display text, and creates, updates, bulk-imports or wipes records.
 * Create and update first look the record up, by dt_code or by id, and turn the outcome into an
 * ErrorCode: a duplicate code gives Exist, a missing row gives T404, and a failed or throwing DAL
 * call gives T999. The language resources are loaded once in the constructor, and only
 * GetMainFields reads them.
 */
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using BelviFen.DAL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.Language;
namespace BelviFen.BLL.Attendance
{
    public class DayTypeBLL
    {
        private DayTypeDAL dayTypeDAL;
        /// <summary>
        /// Language resources loaded at construction; GetMainFields looks up display text here.
        /// </summary>
        protected ResourcesManagement crm;
        public DayTypeBLL()
        {
            dayTypeDAL = new DayTypeDAL();
            crm = BelviFen.Language.Language.GetLanguageRes();
        }
        /// <summary>
        /// 获取主要信息
        /// </summary>
        /// <returns></returns>
        public List<DayType> GetMainFields()
        {
            // Five columns come back per row as an object array in this order, so indices 0 to 4
            // below are id, dt_code, dt_desc, export_code and sign.
            string hql = " select p.id,p.dt_code,p.dt_desc,p.export_code,p.sign from DayType p";
            List<object[]> list = new List<object[]>(dayTypeDAL.GetMainFields(hql, null));

            string res;
            string paycodedesc;
            List<DayType> ptList = new List<DayType>();
            foreach (object[] obj in list)
            {
                paycodedesc = (string)obj[2];
                // Display text comes from the resource key "dt_" plus the description. When that
                // lookup yields null or empty, the stored description is shown instead.
                res = crm.GetString("dt_" + paycodedesc, "");
                if (string.IsNullOrEmpty(res))
                {
                    res = paycodedesc;
                }
                DayType pt = new DayType();
                pt.dt_desc = (string)obj[2];
                pt.item_Text = res;
                pt.id = (int)obj[0];
                pt.dt_code = (int)obj[1];
                pt.export_code = (string)obj[3];
                pt.sign = (string)obj[4];

                ptList.Add(pt);
            }
            list.Clear();
            return ptList;
        }

        /// <summary>
        /// A code counts as taken when any day type already carries it; CreateDayType uses this to
        /// refuse duplicates.
        /// </summary>
        private bool IsDayTypeExist(int dt_code)
        {
            return GetDayTypeByCode(dt_code) != null;
        }
        public DayType GetDayTypeByCode(int code)
        {
            string hql = " from DayType p where p.dt_code=:code ";
            Hashtable ht = new Hashtable();
            ht.Add("code", code);
            return dayTypeDAL.GetEntities(hql, ht).FirstOrDefault();
        }
        /// <summary>
        /// 新增一个日期类型,如果code重复，返回Exist
        /// </summary>
        /// <param name="daytype"></param>
        /// <returns></returns>
        public ErrorCode CreateDayType(DayType daytype)
        {
            // Duplicate codes are rejected before any write. A null from Create and any exception
            // both yield T999.
            if (IsDayTypeExist(daytype.dt_code))
            {
                return ErrorCode.Exist;
            }
            try
            {
                if (dayTypeDAL.Create(daytype) != null)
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

        public DayType GetPaycodeByName(string name)
        {
            string hql = " from DayType p where p.dt_desc=:name ";
            Hashtable ht = new Hashtable();
            ht.Add("name", name);
            return dayTypeDAL.GetEntities(hql, ht).FirstOrDefault();
        }
        /// <summary>
        /// Pass the record's own id when editing so the record does not clash with its own name;
        /// the default 0 compares against every row whose id is not 0.
        /// </summary>
        public bool IsNameExist(string name, int id = 0)
        {
            string hql = " from DayType p where p.dt_desc=:name and p.id!=:id ";
            Hashtable ht = new Hashtable();
            ht.Add("name", name);
            ht.Add("id", id);
            return dayTypeDAL.GetEntities(hql, ht).CountExt() > 0;
        }

        public ErrorCode UpdatePaycode(DayType paycode)
        {
            try
            {
                // The id must already exist, otherwise T404 is returned and Update is not called.
                if (GetDayType(paycode.id) == null)
                {
                    return ErrorCode.T404;
                }
                if (dayTypeDAL.Update(paycode))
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

        public DayType GetDayType(int id)
        {
            return dayTypeDAL.GetEntity(id);
        }

        /// <summary>
        /// 获取所有假日类型
        /// </summary>
        /// <returns></returns>
        public List<DayType> GetAllDayType()
        {
            string hql = " from DayType p ";
            return dayTypeDAL.GetEntities(hql, null).ToList();
        }
        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="daytypeList"></param>
        /// <returns></returns>
        public bool BatchCreateDayType(List<object> daytypeList)
        {
            try
            {
                // Items go straight to the DAL without the duplicate-code check that CreateDayType
                // does; any exception becomes false.
                return dayTypeDAL.BatchAddEntity(daytypeList);

            }
            catch
            {
                return false;
            }

        }
        public void Clear()
        {
            // Raw SQL with no filter, so every row of att_DayType is removed.
            dayTypeDAL.ExecuteDataSet("delete from att_DayType", null);
        }
    }
}
