using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;

namespace BelviFen.DAL.Attendance
{
    /// <summary>
    /// 定义休息时段的数据操作
    /// </summary>
    public class BreakDAL : BaseDAL<Break>
    {
    }
}
