/*
 * Lists the message queues with a given status, each with its content list loaded in the same
 * query.
 */
using System.Collections;
using BelviFen.DomainModel.Entities;
using System.Collections.Generic;
using NHibernate;

namespace BelviFen.DAL.DLL.system
{
    public class MsgqueueDAL : DalManager<Msgqueue>
    {
        #region GetEntity
        public IList<Msgqueue> GetMsgqueueByStatus(string status)
        {
            // Distinct folds the row-per-content result back to one entry per queue. Order by a.id
            // sorts the queues by ascending id, and the status is compared as a string.
            string strsql = " select distinct a from Msgqueue a left join fetch a.msg_contentList b  where a.msg_status=:Msg_status order by a.id";
            global::System.Collections.Hashtable ht = new Hashtable();
            ht.Add("Msg_status", status);
            return NHibernateDaoHelper.GetEntities<Msgqueue>(strsql, ht);
        }
        #endregion
    }
}
