/*
 * Reads and writes data-filter records through one data-access object: a lookup by description and
 * data range, a full listing, and the creation of a default filter linked to a role.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.System;
using BelviFen.Entities.System;

namespace BelviFen.BLL.System
{
    public class DatafilterBLL
    {
        private DatafilterDAL dataFilterDal = null;

        public DatafilterBLL()
        {
            this.dataFilterDal = new DatafilterDAL();
        }

        public Datafilter GetDataFilterByCondition(string desc,string data)
        {
            string hql = " from Datafilter as a where a.datafilter_desc=:desc " + 
            " and a.data_ranger = :data";

            Hashtable ht = new Hashtable();
            ht.Add("desc", desc);
            ht.Add("data", data);
            // The desc and data values are bound as named query parameters; when several rows
            // match, only the first is returned, and null when none match.
            return this.dataFilterDal.GetEntities(hql, ht).FirstOrDefault();
        }

        public List<Datafilter> GetAllDataFilter()
        {
            return new List<Datafilter>(this.dataFilterDal.FindAll());
        }

        public void SaveDefaultFilter(Role defaultRole)
        {
          Datafilter  dataFilter = new Datafilter();
          // The default filter pairs the range "All" with the description "cmp" and links only the
          // role passed in.
          dataFilter.data_ranger = "All";
          dataFilter.datafilter_desc = "cmp";
          dataFilter.role_datafilterList = new List<Role>() { defaultRole };
          dataFilterDal.Create(dataFilter);
        }
    }
}
