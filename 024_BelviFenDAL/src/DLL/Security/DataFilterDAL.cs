/*
 * Finds Datafilter rows whose description and data range both equal the given strings exactly,
 * using one parameterized HQL query. Every match is returned, not only the first.
 */
using System.Collections.Generic;
using System.Collections;
using BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Security
{
    public class DataFilterDAL:DalManager<BelviFen.DomainModel.Entities.Datafilter>
    {
        public  IList<BelviFen.DomainModel.Entities.Datafilter> GetDataFilterByCondition(string desc,string data)
        {
            string hql = " from Datafilter as a where a.datafilter_desc=:desc "+
                          " and a.data_ranger = :data";
            Hashtable ht = new Hashtable();
            ht.Add("desc", desc);
            ht.Add("data", data);

            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Datafilter>(hql, ht);
        }
    }
}
