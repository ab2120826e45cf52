/*
 * Looks up report templates by their ReportID string, either by exact match or by prefix. The
 * queries are built in HQL and run through NHibernateDaoHelper.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using BelviFen.DAL;
using BelviFen.DomainModel.Entities;
using BelviFen.Utils;

namespace BelviFen.DAL.DLL.Report
{
    public class ReportTemplate : DalManager<BelviFen.DomainModel.Entities.ReportTemplate>
    {

        #region 取所有报表
        /// <summary>
        /// 取所有报表
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.ReportTemplate> FindAll(string type)
        {

            // Despite its name, this returns only templates whose ReportID equals type exactly.
            string hql = "from ReportTemplate a where a.ReportID=:type ";
            Hashtable hashtable = null;
            hashtable = new Hashtable();
            hashtable.Add("type", type);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.ReportTemplate>(hql, hashtable);
        }

      /// <summary>
      /// 根据报表类型取报表
      /// </summary>
      /// <param name="type"></param>
      /// <returns></returns>
      public IList<BelviFen.DomainModel.Entities.ReportTemplate> GetReportTemplateByType(string type)
      {
          string hql = "from ReportTemplate a where a.ReportID like :type";
          Hashtable hashtable = new Hashtable();
          // The trailing % turns this into a prefix match. Example: "A" matches "A", "A1" and
          // "AB". Any % or _ inside type also acts as a LIKE wildcard.
          hashtable.Add("type", type + "%");

          return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.ReportTemplate>(hql, hashtable);
      }



        /// <summary>
        /// 根据模版编号取得模版
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.ReportTemplate> GetReportTemplate(string reportId)
        {

            Hashtable hashtable = null;
            // Runs the same exact ReportID match as FindAll.
            string hql = "from ReportTemplate a where a.ReportID=:reportId";
            hashtable = new Hashtable();
            hashtable.Add("reportId", reportId);      
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.ReportTemplate>(hql, hashtable);
        }
        #endregion
    }
}
