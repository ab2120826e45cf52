/*
 * Queues Template records for device sync: untyped items are cast with as and saved, with the
 * operation's word, through the push-queue DAL.
 */
using System.Collections.Generic;
using BelviFen.Entities.HR;
using BelviFen.DAL.WDMS;
using BelviFen.Global.Utilities;
using BelviFen.Entities;

namespace BelviFen.BLL.WDMS
{
    public class TemplatePushqueue : PushQueueBLL<Template>
    {
        public void SaveData(List<object> dataObj, EnumCRUD operation, bool needPush = true, bool ret = false)
        {
            if (bWDMSyncData && needPush && ret)
            {
                List<Template> data = new List<Template>();
                // Items of another type become null entries.
                dataObj.ForEach(p => { data.Add(p as Template); });
                pushqueueDAL.SavePushqueue<Template>(data, OperationText(operation));
            }
        }
    }
}
