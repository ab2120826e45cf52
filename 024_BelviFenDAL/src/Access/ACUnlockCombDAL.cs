using BelviFen.DAL.Base;
using BelviFen.Entities.Access;

namespace BelviFen.DAL.Access
{
    /// <summary>
    /// 定义开锁组合的数据操作
    /// </summary>
    public class ACUnlockCombDAL : BaseDAL<ACUnlockComb>
    {
    }
}
