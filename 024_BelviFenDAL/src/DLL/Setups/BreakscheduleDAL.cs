/*
 * Lists the break-schedule rows for one schedule. It filters on the linked schedule entity's id
 * through a property path rather than an explicit join.
 */
using System.Linq;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

using System.Collections;


namespace BelviFen.DAL.DLL.Setups
{
    public class BreakscheduleDAL : DalManager<BelviFen.DomainModel.Entities.Breakschedule>
    {
        public IList<BelviFen.DomainModel.Entities.Breakschedule> GetBreakshiftByShift(int schedule_id)
        {
            string strHql = "from Breakschedule a where a.schedule.id =:scheduleID";
            Hashtable hashtable = new Hashtable();
            // schedule_id is bound under the key scheduleID to match the :scheduleID placeholder.
            hashtable.Add("scheduleID",schedule_id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Breakschedule>(strHql, hashtable);
        }
    }
}
