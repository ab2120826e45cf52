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
                pushqueueDAL.SavePushqueue<T>(data, OperationText(operation));
            }
        }

        /// <summary>
        /// The operation's word in the queue ("add", "update", "delete"): EnumCRUD's other spellings
        /// share these values, so its ToString may give any of them.
        /// </summary>
        public static string OperationText(EnumCRUD operation)
        {
            return new[] { "add", "update", "delete", "unknow" }[(int)operation];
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
        unknow,

        // The names the callers use for the same operations.
        Add = add, Create = add, CREATE = add,
        Update = update, UPDATE = update,
        Delete = delete, DELETE = delete
    }
}
