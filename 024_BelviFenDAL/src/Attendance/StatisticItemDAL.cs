using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;

namespace BelviFen.DAL.Attendance
{
    /// <summary>
    /// 统计项的数据操作
    /// </summary>
    public class StatisticItemDAL : BaseDAL<StatisticItem>
    {
    }
}
