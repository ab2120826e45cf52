using BelviFen.DAL.Base;
using BelviFen.Entities.Access;

namespace BelviFen.DAL.Access
{
    /// <summary>
    /// 定义门禁时间段的数据操作
    /// </summary>
    public class ACTimezoneDAL : BaseDAL<ACTimezone>
    {
    }
}
