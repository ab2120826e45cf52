/*
 * Business logic for the rows that pair a message with a receiving employee, built over one
 * Message2EntityDAL created in the constructor and shared by every method. Single create, update
 * and delete run a lookup first and report the outcome as an ErrorCode. Batch methods pass their
 * lists straight to the DAL and turn any exception into false or 0. Reads go through parameterized
 * queries by id, message, a message id list or an employee.
 */
using System.Collections.Generic;
using System.Linq;
using BelviFen.Global.Core;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Entities.HR;
using System.Collections;

namespace BelviFen.BLL.Terminal
{
    public class Message2EntityBLL
    {
        private Message2EntityDAL message2EntityDAL;
        public Message2EntityBLL()
        {
            message2EntityDAL = new Message2EntityDAL();
        }
        //取需要显示列
        public List<Message2Entity> GetMainFields()
        {
            // Only the id column is selected, so each object built below has just its id set and
            // every other field left at its default.
            string strSQL = @" select m.id from Message2Entity m";
            List<object[]> queryobj = new List<object[]>(message2EntityDAL.GetMainFields(strSQL, null));
            List<Message2Entity> Message2Entitylist = new List<Message2Entity>();
            Message2Entity Message2Entity;
            foreach (object[] obj in queryobj)
            {
                Message2Entity = new Message2Entity();
                // The cast expects the id to arrive as an int; any other numeric type from the
                // query throws InvalidCastException.
                Message2Entity.id = (int)obj[0];
                Message2Entitylist.Add(Message2Entity);
            }
            // This clears only the local list the DAL result was copied into, not the DAL result.
            queryobj.Clear();
            return Message2Entitylist;
        }
        /// <summary>
        /// 获取全部消息接收对象
        /// </summary>
        /// <returns></returns>
        public List<Message2Entity> GetAllMessage2Entity()
        {
            return new List<Message2Entity>(message2EntityDAL.FindAll());
        }
        /// <summary>
        /// 新增消息接收对象
        /// </summary>
        /// <param name="Message2Entity"></param>
        /// <returns></returns>
        public ErrorCode CreateMessage2Entity(Message2Entity Message2Entity)
        {
            // A null message is rejected here because the existence check below reads message.id.
            // A null employee is allowed and makes that check look for rows with no employee.
            if (Message2Entity.message == null)
            {
                return ErrorCode.INVALID_ARGUMENTS;
            }
            if (IsMessage2EntityExist(Message2Entity.message.id, Message2Entity.employee))
            {
                return ErrorCode.OBJECT_EXIST;
            }
            // A null result from Create and any exception both give INVALID_ARGUMENTS, so callers
            // cannot tell the two apart.
            try
            {
                if (message2EntityDAL.Create(Message2Entity) != null)
                {
                    return ErrorCode.SUCCESS;
                }
                return ErrorCode.INVALID_ARGUMENTS;
            }
            catch
            {
                return ErrorCode.INVALID_ARGUMENTS;
            }
        }
        /// <summary>
        /// Any exception from the DAL is swallowed and reported as false.
        /// </summary>
        public bool BatchCreateMessage2Entity(List<object>Message2EntityList)
        {
            try
            {
                return message2EntityDAL.BatchAddEntity(Message2EntityList);
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// 修改消息接收对象
        /// </summary>
        /// <param name="Message2Entity"></param>
        /// <returns></returns>
        public ErrorCode UpdateMessage2Entity(Message2Entity Message2Entity)
        {
            try
            {
                // The lookup sits inside the try, so its exceptions also become INVALID_ARGUMENTS.
                if (GetMessage2Entity(Message2Entity.id) == null)
                {
                    return ErrorCode.OBJECT_NOT_EXIST;
                }
                if (message2EntityDAL.Update(Message2Entity))
                {
                    return ErrorCode.SUCCESS;
                }
                return ErrorCode.INVALID_ARGUMENTS;
            }
            catch
            {
                return ErrorCode.INVALID_ARGUMENTS;
            }
        }
        public bool BatchUpdateMessage2Entity(List<object> Message2EntityList)
        {
            try
            {
                return message2EntityDAL.BatchUpdateEntity(Message2EntityList);
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// 删除消息接收对象
        /// </summary>
        /// <param name="Message2Entity"></param>
        /// <returns></returns>
        public ErrorCode DeleteMessageEntity(Message2Entity Message2Entity)
        {
            // Unlike the update, nothing here is inside a try, so exceptions from the lookup or
            // from Delete reach the caller.
            if (GetMessage2Entity(Message2Entity.id) == null)
            {
                return ErrorCode.OBJECT_NOT_EXIST;
            }
            if (!message2EntityDAL.Delete(Message2Entity))
            {
                return ErrorCode.INVALID_ARGUMENTS;
            }
            return ErrorCode.SUCCESS;
        }

        /// <summary>
        /// Deletes by employee and message id with raw SQL and returns the int from CreateSQLQuery.
        /// Both values are ints, so the concatenated text holds only digits and a possible minus
        /// sign.
        /// </summary>
        public int DeleteMessageEntity(int emp_id,int message_id)
        {
            string sql = "delete from message2entity where accept_emp_id=" + emp_id + " and message_id=" + message_id;
            return message2EntityDAL.CreateSQLQuery(sql, null);
        }

        /// <summary>
        /// An exception gives 0, the same value as a batch that removed nothing.
        /// </summary>
        public int BatchDeleteMessageEntity(List<object> Message2EntityList)
        {
            try
            {
               return message2EntityDAL.BatchDeleteEntity(Message2EntityList);
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// 根据Id获取消息接收对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Message2Entity GetMessage2Entity(int id)
        {
            return message2EntityDAL.GetEntity(id);
        }
        /// <summary>
        /// 判断消息接收对象是否存在
        /// </summary>
        /// <param name="message_id"></param>
        /// <param name="emp"></param>
        /// <returns></returns>
        public bool IsMessage2EntityExist(int message_id, Employee emp = null)
        {
            Hashtable htPars = new Hashtable();
            string strSQL = string.Empty;
            // With an employee, both the employee id and the message id must match. Without one,
            // only rows whose employee is null count.
            if(emp!=null)
            {
                strSQL = "select distinct m from Message2Entity m left join fetch m.message as b left join fetch m.employee as c where c.id=:emp_id and b.id=:message_id";
                htPars.Add("emp_id", emp.id);
            }
            else
            {
                strSQL = "select distinct m from Message2Entity m left join fetch m.message as b left join fetch m.employee as c where c=null and b.id=:message_id";
            }
            htPars.Add("message_id",message_id);
            // If more than one row matches, SingleOrDefault throws InvalidOperationException
            // instead of returning true.
            return message2EntityDAL.GetEntities(strSQL, htPars).SingleOrDefault() != null;
        }

        public List<Message2Entity> GetMessage2EntityByMessage(int message_id)
        {
            string strSQL ="from Message2Entity m left join fetch m.message e where e.id=:message_id";
            Hashtable htPars = new Hashtable();
            htPars.Add("message_id", message_id);
            return new List<Message2Entity>(message2EntityDAL.GetEntities(strSQL, htPars));
        }

        /// <summary>
        /// The recipients of a comma-separated message id list.
        /// </summary>
        public List<Message2Entity> GetMessage2EntityByMessageIds(string messageIds)
        {
            string strSQL = "from Message2Entity m left join fetch m.message e where e.id in (:message_ids)";
            Hashtable htPars = new Hashtable();
            // The -1 prefix keeps the list non-empty for the in clause. For "3,5," the split gives
            // "-1","3","5","", the blank is dropped, and the list is -1,3,5. A null or empty
            // argument yields just -1. A non-numeric entry makes int.Parse throw FormatException.
            htPars.Add("message_ids", ("-1," + messageIds).Split(',').Where(s => s.Trim().Length > 0).Select(s => int.Parse(s)).ToList());
            return new List<Message2Entity>(message2EntityDAL.GetEntities(strSQL, htPars));
        }

        public List<Message2Entity> GetMessage2EntityByEmp(int emp_id)
        {
            // The employee is fetch-joined, so each returned row comes with it loaded.
            string strSQL = "from Message2Entity m left join fetch m.employee e where e.id=:emp_id";
            Hashtable htPars = new Hashtable();
            htPars.Add("emp_id", emp_id);
            return new List<Message2Entity>(message2EntityDAL.GetEntities(strSQL, htPars));
        }
    }
}
