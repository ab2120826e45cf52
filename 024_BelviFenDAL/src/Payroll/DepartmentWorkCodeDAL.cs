using BelviFen.DAL.Base;
using BelviFen.Entities.Payroll;
using BelviFen.DAL.Payroll;

namespace BelviFen.DAL.Payroll
{
    /// <summary>
    /// 定义部门工码的数据操作
    /// </summary>
    public class DepartmentWorkCodeDAL :BaseDAL< DepartmentWorkCode>
    {
    }
}
