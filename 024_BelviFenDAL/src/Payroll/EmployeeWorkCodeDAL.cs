using BelviFen.DAL.Base;
using BelviFen.Entities.Payroll;

namespace BelviFen.DAL.Payroll
{
    /// <summary>
    /// 定义员工工码的数据操作
    /// </summary>
    public class EmployeeWorkCodeDAL : BaseDAL<EmployeeWorkCode>
    {
    }
}
