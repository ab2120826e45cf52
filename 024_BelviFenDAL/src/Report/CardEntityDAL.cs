/*
 * Reads CardEntity rows whose DataSourceType lies in a half-open range, through an HQL query with
 * named parameters.
 */
using BelviFen.DAL.Base;
using BelviFen.Entities.Report;
using System.Collections;
using System.Collections.Generic;
using BelviFen.Entities.Payroll;

namespace BelviFen.DAL.Report
{
    public class CardEntityDAL : BaseDAL<CardEntity>
    {
        public List<CardEntity> GetListBySourceType(int start, int end)
        {
            // Start is inclusive and end exclusive: start 1 and end 3 select types 1 and 2.
            string str = "from CardEntity c where c.DataSourceType>=:start and c.DataSourceType<:end";
            Hashtable ht = new Hashtable();
            ht.Add("start", start);
            ht.Add("end", end);
            return GetEntities(str, ht).ToListExt();
        }
    }
}
