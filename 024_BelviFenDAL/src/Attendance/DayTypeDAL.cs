using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;

namespace BelviFen.DAL.Attendance
{
    /// <summary>
    /// 定义日类型的数据操作
    /// </summary>
    public class DayTypeDAL : BaseDAL<DayType>
    {
    }
}
