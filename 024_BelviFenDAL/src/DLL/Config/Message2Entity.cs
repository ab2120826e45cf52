/*
 * Data access for Message2Entity rows, which link a message to an employee. It provides HQL
 * queries that list the links of one message or of one employee. It also checks whether a given
 * employee is linked to a given message, and runs a native SQL delete that removes every link of a
 * message in one statement.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using BelviFen.DomainModel.Entities;
namespace BelviFen.DAL.DLL.Config
{
    public class Message2Entity : DalManager<BelviFen.DomainModel.Entities.Message2Entity>
    {
        #region 得到消息所包含的员工列表
        public IList<BelviFen.DomainModel.Entities.Message2Entity> GetMsgEntityList(int messageID)
        {
            // The fetch join loads each link's message in the same query, so the message can be
            // reached without a later lazy load.
            string hql = "from Message2Entity a left join fetch a.message e where e.id=:messageID";
            Hashtable ht = new Hashtable();
            ht.Add("messageID", messageID);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Message2Entity>(hql, ht);
        }
        #endregion

        #region 根据消息ID删除所有二级实体
        public void DeleteMsgEntityByMsg(int msgID)
        {
            // This is native SQL against the message2entity table and its message_id column, not
            // HQL over entity names, which is why it goes through CreateSQLQuery.
            string hql = "delete from message2entity where message_id=:msgID";
            Hashtable ht = new Hashtable();
            ht.Add("msgID", msgID);
            NHibernateDaoHelper.CreateSQLQuery(hql, ht);
        }

        #endregion

        #region 判断一个人会接受到几个消息
        public bool IsExist(DomainModel.Entities.Employee emp, int messageID)
        {
            // A null employee returns false without running a query.
            if (emp != null)
            {
                string hql = "select distinct a from Message2Entity a left join fetch a.message as b left join fetch a.employee as c where c.id=:empID and b.id=:messageID";
                Hashtable ht = new Hashtable();
                ht.Add("empID", emp.id);
                ht.Add("messageID", messageID);

                IList<BelviFen.DomainModel.Entities.Message2Entity> list = NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Message2Entity>(hql, ht);
                if (list.Count > 0)
                    return true;
                return false;
            }
            return false;
        }
        #endregion

        #region 根据条件得到该条件下的消息二级实体
        public IList<BelviFen.DomainModel.Entities.Message2Entity> GetMsgEntityByEmp(BelviFen.DomainModel.Entities.Employee emp)
        {
            // emp.id is read without a null check, so a null emp throws here, unlike IsExist,
            // which returns false.
            string hql = "select distinct a from Message2Entity a left join fetch a.employee b where b.id=:empID";
            Hashtable ht = new Hashtable();
            ht.Add("empID", emp.id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Message2Entity>(hql, ht);
        }
        #endregion
    }
}
