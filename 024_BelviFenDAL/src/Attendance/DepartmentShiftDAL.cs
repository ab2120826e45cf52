using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;

namespace BelviFen.DAL.Attendance
{
    /// <summary>
    /// 定义部门班次的数据操作
    /// </summary>
    public class DepartmentShiftDAL : BaseDAL<DepartmentShift>
    {
    }
}
