/*
 * Reads notification records and marks them as sent. GetNotifyData and UpdateSendResult take the
 * same employee, date and data values, so a caller can look up a notice and then flag exactly
 * those rows. GetNotifyDataByDate selects by date and type across all employees. The reads use HQL
 * on the Notified entity, while the update uses native SQL on hr_notified.
 */
using System;
using System.Collections.Generic;
using Domain = BelviFen.DomainModel.Entities;
using System.Collections;

namespace BelviFen.DAL.DLL.Config
{
    /// <summary>
    /// 即时通讯数据处理dal
    /// </summary>
    public class NotifyDataDAL : DalManager<Domain.Notified>
    {
        /// <summary>
        /// 根据人员信息返回对应的通知信息
        /// </summary>
        /// <param name="emp"></param>
        /// <param name="dt"></param>
        /// <param name="notified_data"></param>
        /// <returns></returns>
        public IList<Domain.Notified> GetNotifyData(Domain.Employee emp, DateTime dt,string notified_data)
        {
            // notified_date is compared for equality, so dt must match the stored value including
            // its time part. emp must not be null, because emp.id is read to build the parameters.
            string hql = " from Notified a where a.employee.id=:employee_id and a.notified_date=:notified_date and notified_data=:notified_data";
            Hashtable condition = new Hashtable();
            condition.Add("employee_id", emp.id);
            condition.Add("notified_date", dt);
            condition.Add("notified_data", notified_data);
            return NHibernateDaoHelper.GetEntities<Domain.Notified>(hql, condition);
        }

        /// <summary>
        /// 根据日期加载对应的通知信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="notify_type"></param>
        /// <returns></returns>
        public IList<Domain.Notified> GetNotifyDataByDate( DateTime dt,string notify_type)
        {
            // Returns the records of the given type on one date for every employee.
            string hql = " from Notified a where a.notified_date=:notified_date and a.notified_type=:notify_type";
            Hashtable condition = new Hashtable();
            condition.Add("notified_date", dt);
            condition.Add("notify_type",notify_type);
            return NHibernateDaoHelper.GetEntities<Domain.Notified>(hql, condition);
        }

        /// <summary>
        /// 更新发送结果
        /// </summary>
        /// <param name="emp"></param>
        /// <param name="dt"></param>
        /// <param name="notified_data"></param>
        public void UpdateSendResult(Domain.Employee emp, DateTime dt, string notified_data)
        {
            // This is native SQL on the table, not the entity. It sets had_send to 1 on every row
            // that matches all three keys. The helper's return value is discarded, so the caller
            // cannot tell how many rows changed.
            string sql = " update hr_notified set had_send=1 where employee_id=:employee_id and notified_date=:notified_date and notified_data=:notified_data";
            Hashtable condition = new Hashtable();
            condition.Add("employee_id", emp.id);
            condition.Add("notified_date", dt);
            condition.Add("notified_data", notified_data);
            NHibernateDaoHelper.CreateSQLQuery(sql, condition);
        }

    }
}
