using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;

namespace BelviFen.DAL.Attendance
{
    /// <summary>
    /// 定义时间段的数据操作
    /// </summary>
    public class TimetableDAL : BaseDAL<Timetable>
    {
    }
}
