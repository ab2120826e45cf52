/*
 * Queues terminal records for device sync, casting the untyped list to Terminal and saving it with
 * the operation's word, under the same three conditions as the base class's SaveData.
 */
using System.Collections.Generic;
using BelviFen.Entities.Terminals;
using BelviFen.DAL.WDMS;
using BelviFen.Global.Utilities;
using BelviFen.Entities;

namespace BelviFen.BLL.WDMS
{
    using Terminal = BelviFen.Entities.Terminals.Terminal; // BelviFen.BLL.Terminal, a namespace, would hide it
    public class TerminalPushqueue : PushQueueBLL<Terminal>
    {
        public void SaveData(List<object> dataObj, EnumCRUD operation, bool needPush = true, bool ret = false)
        {
            if (bWDMSyncData && needPush && ret)
            {
                List<Terminal> data = new List<Terminal>();
                // Items that are not a Terminal are kept as nulls.
                dataObj.ForEach(p => { data.Add(p as Terminal); });
                pushqueueDAL.SavePushqueue<Terminal>(data, OperationText(operation));
            }
        }
    }
}
