using BelviFen.DAL.Base;
using BelviFen.Entities.Payroll;

namespace BelviFen.DAL.Payroll
{
    /// <summary>
    /// 定义部门工资项目结构的数据操作
    /// </summary>
    public class SalaryStructureDAL : BaseDAL< SalaryStructure>
    {

    }
}
