using BelviFen.DAL.Base;
using BelviFen.Entities.Payroll;
namespace BelviFen.DAL.Payroll
{
    /// <summary>
    /// 工资单的数据操作
    /// </summary>
    public class PayrollRecordDAL : BaseDAL<PayrollRecord>
    {
    }
}
