using BelviFen.DAL.Base;
using BelviFen.Entities.Terminals;

namespace BelviFen.DAL.Terminal
{
    /// <summary>
    /// 定义同步队列的数据操作
    /// </summary>
    public class ZenlaLorSyncQueueDAL : BaseDAL<ZenlaLorSyncQueue>
    {
    }
}
