using BelviFen.Global.Utilities;
using BelviFen.DAL.WDMS;
using BelviFen.Global.Core;
using System.Collections.Generic;

namespace BelviFen.BLL.WDMS
{
    public class PushQueueBLL<T> where T : class
    {
        public int pushcontentsize = GlobaVaribles.GetPushContentsize();
        /// <summary>
        /// Read once per instance: any AppSetting value converting to an integer above zero enables
        /// queuing for that object's lifetime.
        /// </summary>
        public readonly bool bWDMSyncData = (StringExtendMethod.ToInt(AppSettingHelper.GetAppSetElement("WDMSAutoSync")) > 0);
        public PushqueueDAL pushqueueDAL = new PushqueueDAL();

        /// <summary>
        /// Save to Pushqueue
        /// </summary>
        public void SaveData(List<T> data, EnumCRUD operation, bool needPush = true, bool ret = false)
        {
            // ret is false by default, so callers must pass true explicitly or nothing is saved.
            if (bWDMSyncData && needPush && ret)
            {
                pushqueueDAL.SavePushqueue<T>(data, operation.ToString().ToLower());
            }
        }

        public void SaveData(T tEntity, EnumCRUD operation, bool needPush = true, bool ret = false)
        {
            // Wraps the single entity so both overloads share the same guard.
            List<T> data = new List<T> { tEntity };
            SaveData(data, operation, needPush, ret);
        }
    }

    public enum EnumCRUD
    {
        add,
        update,
        delete,
        /// <summary>
        /// The lower-cased member name is the operation text stored with the queue entry.
        /// </summary>
        unknow,

        // The names the callers use for the same operations.
        Add = add, Create = add, CREATE = add,
        Update = update, UPDATE = update,
        Delete = delete, DELETE = delete
    }
}
