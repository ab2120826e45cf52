/*
 * Reads the system settings and the operation log. FindAll returns Config rows of the
 * system-option type, the same filter SystemOption.FindAll uses, even though this class manages
 * SoftwareOP entities. GetSystemOp runs raw SQL over sys_OPLog joined to sys_user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Domain = BelviFen.DomainModel.Entities;
using System.Collections;
using System.Data;

namespace BelviFen.DAL.DLL.Config
{
    public class SystemOp : DalManager<Domain.SoftwareOP>
    {
        /// <summary>
        /// 获取系统设置列表
        /// </summary>
        /// <returns></returns>
        public IList<Domain.Config> FindAll()
        {
            string hql = "from  Config a where a.ConfigType=:ConfigType1 ";
            Hashtable condition = new Hashtable();
            condition.Add("ConfigType1", Global.Core.ConfigType.SystemOption);
            return NHibernateDaoHelper.GetEntities<Domain.Config>(hql, condition);
        }

        public DataSet GetSystemOp( dynamic templateEntity)
        {
            // The date range is half-open: FromDate is inclusive and ToDate plus one day is
            // exclusive, so a date-only ToDate includes every entry on that day. Rows come back
            // sorted by user_id.
            string strSql = @" select e.id,e.system_opDate,e.Description,e.user_id,u.username from sys_OPLog e left join sys_user u on e.user_id=u.id  where e.system_opDate>=@FromDate and e.system_opDate<@ToDate order by e.user_id";
            Hashtable list = new Hashtable();
            list.Add("@FromDate", Convert.ToDateTime(Convert.ToDateTime(templateEntity.FormDate).ToString(Global.SystemConst.DBDATE)));
            list.Add("@ToDate", Convert.ToDateTime(Convert.ToDateTime(templateEntity.ToDate).ToString(Global.SystemConst.DBDATE)).AddDays(1));
            return NHibernateDaoHelper.ExecuteDataSet(strSql, list);
        }
    }
}
