/*
 * Provides data access for break setup records. It adds lookup by break_id and the largest
 * break_id in use to the inherited DalManager operations.
 */
using System.Linq;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

using System.Collections;


namespace BelviFen.DAL.DLL.Setups
{
    public class Break : DalManager<BelviFen.DomainModel.Entities.Break>
    {


        public IList<BelviFen.DomainModel.Entities.Break> GetModelByCode(int break_id)
        {
            string strHql = "from Break a where a.break_id=:break_id";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("break_id", break_id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Break>(strHql, hashtable);
        }
        public int GetMaxCode()
        {
            // The aggregate covers every Break row, and GetMaxID returns its result as an int.
            string sql = " select Max(a.break_id) from Break a ";
            return NHibernateDaoHelper.GetMaxID(sql);
        }
    }
}
