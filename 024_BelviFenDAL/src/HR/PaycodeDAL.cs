using BelviFen.DAL.Base;
using BelviFen.Entities.HR;

namespace BelviFen.DAL.HR
{
    /// <summary>
    /// 定义假类的数据操作
    /// </summary>
    public class PaycodeDAL : BaseDAL<Paycode>
    {
    }
}
