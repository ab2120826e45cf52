/*
 * Queues employee records for device sync by casting the untyped list to Employee and saving it
 * with the operation's word through the push-queue DAL.
 */
using System.Collections.Generic;
using BelviFen.Entities.HR;
using BelviFen.DAL.WDMS;
using BelviFen.Global.Utilities;
using BelviFen.Entities;

namespace BelviFen.BLL.WDMS
{
    public class EmpPushqueue : PushQueueBLL<Employee>
    {

        public void SaveData(List<object> data, EnumCRUD operation, bool needPush = true, bool ret = false)
        {
            // Auto sync, needPush and ret must all hold, or the call is skipped silently.
            if (bWDMSyncData && needPush && ret)
            {
                List<Employee> emps = new List<Employee>();
                data.ForEach(emp => { emps.Add(emp as Employee); });
                pushqueueDAL.SavePushqueue<Employee>(emps, OperationText(operation));
            }
        }
    }
}
