using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;

namespace BelviFen.DAL.Attendance
{
    /// <summary>
    /// 支付规则的数据操作
    /// </summary>
    public class PayclassDAL : BaseDAL<Payclass>
    {
    }
}
