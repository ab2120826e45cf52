/*
 * Queues department records for device sync by casting the untyped list to Department and saving
 * it with the operation's word through the push-queue DAL.
 */
using System.Collections.Generic;
using BelviFen.Entities.HR;
using BelviFen.DAL.WDMS;
using BelviFen.Global.Utilities;
using BelviFen.Entities;

namespace BelviFen.BLL.WDMS
{
    public class DeptPushqueue : PushQueueBLL<Department>
    {
        public void SaveData(List<object> dataObj, EnumCRUD operation, bool needPush = true, bool ret = false)
        {
            // ret defaults to false, so nothing is queued unless the caller passes it as true.
            if (bWDMSyncData && needPush && ret)
            {
                List<Department> data = new List<Department>();
                dataObj.ForEach(p => { data.Add(p as Department); });
                pushqueueDAL.SavePushqueue<Department>(data, OperationText(operation));
            }
        }
    }
}
