/*
 * Data access for Message entities, built on the generic DalManager CRUD. Each method writes an
 * HQL query, puts its named parameters in a Hashtable and passes both to NHibernateDaoHelper. The
 * queries look up messages by code or by middleware message id and read the highest code in use.
 * They also return fetch-joined message lists, filtered either by a caller-supplied HQL fragment
 * or by employee.
 */
using System.Collections.Generic;
using System.Collections;
using NHibernate;
using BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Config
{
    public class Message : DalManager<BelviFen.DomainModel.Entities.Message>
    {
        public IList<BelviFen.DomainModel.Entities.Message> GetModelByCode(string code)
        {
            string hql = "from Message a where a.code=:code";
            Hashtable ht = new Hashtable();
            // The code arrives as a string but is bound as an int, so int.Parse throws a
            // FormatException for text such as "A1" before any query runs.
            ht.Add("code", int.Parse(code));
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Message>(hql, ht);
        }

        public int GetMaxCode()
        {
            string hql = " select Max(a.code) from Message a ";
            // Highest code over all Message rows, read back as an int through GetMaxID.
            return NHibernateDaoHelper.GetMaxID(hql);
        }

        public BelviFen.DomainModel.Entities.Message GetMsgByMiddlewareID(long middlewareID)
        {
            string hql = "from Message e where e.middle_message_id=:middlewareID";
            Hashtable ht = new Hashtable();
            ht.Add("middlewareID", middlewareID);
            IList<BelviFen.DomainModel.Entities.Message> list = NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Message>(hql, ht);
            // When several messages share a middleware id, only the first loaded one is returned;
            // no match yields null rather than an exception.
            if (list.Count > 0)
                return list[0];
            return null;
        }

        public bool IsExist(long middlewareID)
        {
            // Same query as GetMsgByMiddlewareID; only whether any row was loaded matters here.
            string hql = "from Message e where e.middle_message_id=:middlewareID";
            Hashtable ht = new Hashtable();
            ht.Add("middlewareID", middlewareID);
            IList<BelviFen.DomainModel.Entities.Message> list = NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Message>(hql, ht);
            if (list.Count > 0)
                return true;
            return false;
        }

        #region 根据过滤条件过滤机制中固有消息
        public IList<BelviFen.DomainModel.Entities.Message> GetMsgByFilter(string Filter)
        {
            // Filter is appended verbatim right after the alias b, so it must begin with a space,
            // as in " where b.id=3". Distinct collapses the repeated Message rows that the fetch
            // join of msgEntityList produces.
            string hql = "select distinct a from Message a left join fetch a.msgEntityList b" + Filter + " order by a.code";

            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Message>(hql, null);
        }
        #endregion

        #region 根据条件得到该条件下的消息
        public IList<BelviFen.DomainModel.Entities.Message> GetMsgByEmp(BelviFen.DomainModel.Entities.Employee emp)
        {
            // emp.id is read before querying, so emp must not be null; distinct again removes
            // duplicate roots from the fetch join.
            string hql = "select distinct a from Message a left join fetch a.employee b where b.id=:empID";
            Hashtable ht = new Hashtable();
            ht.Add("empID", emp.id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Message>(hql, ht);
        }
        #endregion
    }
}
