/*
 * Looks up holiday types ordered or keyed by the numeric hor_code, and reports the largest code
 * currently used.
 */
using System.Linq;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

using System.Collections;


namespace BelviFen.DAL.DLL.Setups
{
    public class Holiday_Type : DalManager<BelviFen.DomainModel.Entities.HolidayType>
    {

        public IList<BelviFen.DomainModel.Entities.HolidayType> FindAll()
        {
            string strHql = "from HolidayType a order by a.hor_code ";

            // The query has no placeholders, so no parameter table is built.
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.HolidayType>(strHql, null);
        }
        public IList<BelviFen.DomainModel.Entities.HolidayType> GetModelByCode(string code)
        {
            string strHql = "from HolidayType a where a.hor_code=:code";
            Hashtable hashtable = new Hashtable();
            // The code arrives as a string and is parsed before binding. Non-numeric text throws
            // FormatException and null throws ArgumentNullException, both before any query runs.
            hashtable.Add("code", int.Parse(code));
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.HolidayType>(strHql, hashtable);
        }
        public int GetMaxCode()
        {
            string sql = " select Max(a.hor_code) from HolidayType a ";
            return NHibernateDaoHelper.GetMaxID(sql);
        }
    }
}
