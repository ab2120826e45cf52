using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;

namespace BelviFen.DAL.Attendance
{
    /// <summary>
    /// 定义班次的数据操作
    /// </summary>
    public class ShiftDAL : BaseDAL<Shift>
    {
    }
}
