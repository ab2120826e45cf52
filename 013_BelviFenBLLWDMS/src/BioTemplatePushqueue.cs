/*
 * Queues biometric-template records for device sync: the untyped list is cast to BioTemplate and
 * saved, with the operation's word, through the push-queue DAL.
 */
using System.Collections.Generic;
using BelviFen.Entities.HR;
using BelviFen.DAL.WDMS;
using BelviFen.Global.Utilities;
using BelviFen.Entities;

namespace BelviFen.BLL.WDMS
{
    public class BioTemplatePushqueue : PushQueueBLL<BioTemplate>
    {
        public void SaveData(List<object> dataObj, EnumCRUD operation, bool needPush = true, bool ret = false)
        {
            if (bWDMSyncData && needPush && ret)
            {
                List<BioTemplate> data = new List<BioTemplate>();
                // An item that is not a BioTemplate is added as null instead of throwing.
                dataObj.ForEach(p => { data.Add(p as BioTemplate); });
                pushqueueDAL.SavePushqueue<BioTemplate>(data, OperationText(operation));
            }
        }
    }
}
