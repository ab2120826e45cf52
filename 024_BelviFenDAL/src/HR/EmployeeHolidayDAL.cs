using BelviFen.DAL.Base;
using BelviFen.Entities.HR;

namespace BelviFen.DAL.HR
{
    /// <summary>
    /// 定义员工假期的数据操作
    /// </summary>
    public class EmployeeHolidayDAL : BaseDAL<EmployeeHoliday>
    {
    }
}
