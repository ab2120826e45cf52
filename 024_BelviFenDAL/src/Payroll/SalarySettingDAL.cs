using BelviFen.DAL.Base;
using BelviFen.Entities.Payroll;

namespace BelviFen.DAL.Payroll
{
    /// <summary>
    /// 定义工资设置的数据操作
    /// </summary>
    public class SalarySettingDAL : BaseDAL<SalarySetting>
    {
    }
}
