/*
 * Looks up Workcode rows by numeric code or by middleware id, and reads the highest code in use.
 * The code arrives as a string and is parsed to int before binding, while middleware ids bind as
 * long.
 */
using System.Collections;
using System.Collections.Generic;

using BelviFen.DomainModel.Entities;
namespace BelviFen.DAL.DLL.Setups
{
    public class WorkCode : DalManager<Workcode>
    {
        public IList<Workcode> GetModelByCode(string code)
        {
            string strsql = "from Workcode a where a.wc_code=:code";
            global::System.Collections.Hashtable ht = new global::System.Collections.Hashtable();
            // int.Parse throws on null, non-numeric or out-of-range text before any query runs.
            // For example, "12" binds as 12, while "A1" raises a FormatException.
            ht.Add("code", int.Parse(code));
            return NHibernateDaoHelper.GetEntities<Workcode>(strsql, ht);
        }
        public int GetMaxCode()
        {
            string strsql = " select Max(a.wc_code) from Workcode a ";
            // Aggregates over all Workcode rows and returns whatever int the helper makes of the
            // result.
            return NHibernateDaoHelper.GetMaxID(strsql);
        }
        public Workcode GetWorkcodeByMiddlewareID(long middlewareID)
        {
            string strsql = "from Workcode e where e.middleware_id=:middlewareID";
            global::System.Collections.Hashtable ht = new Hashtable();
            ht.Add("middlewareID", middlewareID);
            // There is no order by, so when several rows share a middleware id, which one comes
            // first is up to the database.
            IList<Workcode> workcodes = NHibernateDaoHelper.GetEntities<Workcode>(strsql, ht);
            if (workcodes.Count > 0)
            {
                return workcodes[0];
            }
            return null;
        }
        public bool IsExist(long middlewareID)
        {
            string strsql = "from Workcode e where e.middleware_id=:middlewareID";
            global::System.Collections.Hashtable ht = new Hashtable();
            ht.Add("middlewareID", middlewareID);
            // Runs the same query as GetWorkcodeByMiddlewareID; any match at all, one or more,
            // makes this true.
            IList<Workcode> workcodes = NHibernateDaoHelper.GetEntities<Workcode>(strsql, ht);
            if (workcodes.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
