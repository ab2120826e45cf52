/*
 * Reads holiday detail records with their holiday type fetched in the same query. The rows come
 * either from a given year onward or for one exact year and type.
 */
using System.Linq;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

using System.Collections;


namespace BelviFen.DAL.DLL.Setups
{
    public class HolidayDetails : DalManager<BelviFen.DomainModel.Entities.HolidayDetails>
    {


        public IList<BelviFen.DomainModel.Entities.HolidayDetails> GetHolidays(int year)
        {
            // The >= comparison takes every detail from that year onward. For example, a year of
            // 2020 also returns the rows for 2021 and later.
            string strHql = " from HolidayDetails a left join fetch a.holiday_type where a.hod_year>=:year ";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("year", year);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.HolidayDetails>(strHql, hashtable);
        }
        public IList<BelviFen.DomainModel.Entities.HolidayDetails> GetHolidayBy(int year, int hor_id)
        {
            // Here the year match is exact, and alias b filters the fetched type by its id, so
            // each returned row carries its loaded type.
            string strHql = "from HolidayDetails a left join fetch a.holiday_type b where a.hod_year=:year and b.id=:hor_id";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("year", year);
            hashtable.Add("hor_id", hor_id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.HolidayDetails>(strHql, hashtable);
        }
    }
}
