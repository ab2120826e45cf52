/*
 * Fetches the message maps attached to one message queue, loading each map's queue in the same
 * query.
 */
using System.Collections;
using BelviFen.DomainModel.Entities;
using System.Collections.Generic;
using NHibernate;

namespace BelviFen.DAL.DLL.system
{
    public class MsgmapDAL : DalManager<Msgmap>
    {
        public IList<Msgmap> GetEntitiesByMsgqueue(int msgqueue_id)
        {
            // Although the join is a left join, the where clause on b.id drops maps that have no
            // queue.
            string strsql = " from Msgmap a left join fetch a.msg_queue b where b.id =:ID";
            global::System.Collections.Hashtable ht = new Hashtable();
            ht.Add("ID", msgqueue_id);
            return NHibernateDaoHelper.GetEntities<Msgmap>(strsql, ht);
        }


    }
}
