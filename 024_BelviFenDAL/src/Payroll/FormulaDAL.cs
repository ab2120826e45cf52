using BelviFen.DAL.Base;
using BelviFen.Entities.Payroll;

namespace BelviFen.DAL.Payroll
{
    /// <summary>
    /// 定义公式的数据操作
    /// </summary>
    public class FormulaDAL : BaseDAL<Formula>
    {
    }
}
