using BelviFen.DAL.Base;
using BelviFen.Entities.Access;

namespace BelviFen.DAL.Access
{
    /// <summary>
    /// 定义门禁组的数据操作
    /// </summary>
    public class ACGroupDAL : BaseDAL<ACGroup>
    {
    }
}
