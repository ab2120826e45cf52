/*
 * Looks up pay classes by their numeric PayClassCode and returns the largest code in use.
 */
using System.Linq;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

using System.Collections;


namespace BelviFen.DAL.DLL.Setups
{
    public class PayClass : DalManager<Payclass>
    {

        public IList<Payclass> GetModelByCode(string code)
        {
            string strHql = "from Payclass a where a.PayClassCode=:code ";
            Hashtable hashtable = new Hashtable();
            // The string is converted to int before binding. For example, "07" binds as 7, so
            // leading zeros do not change the match.
            hashtable.Add("code", int.Parse(code));
            return NHibernateDaoHelper.GetEntities<Payclass>(strHql, hashtable);
        }
        public int GetMaxCode()
        {
            string sql = " select Max(a.PayClassCode) from Payclass a ";
            return NHibernateDaoHelper.GetMaxID(sql);
        }
    }
}
