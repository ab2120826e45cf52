using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;

namespace BelviFen.DAL.Attendance
{
    /// <summary>
    /// 定义部门智能排班的数据操作
    /// </summary>
    public class DepartmentSmartShiftDAL : BaseDAL<DepartmentSmartShift>
    {
    }
}
