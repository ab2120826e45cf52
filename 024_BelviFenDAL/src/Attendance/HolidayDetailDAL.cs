using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;

namespace BelviFen.DAL.Attendance
{
    /// <summary>
    /// 假期细节的数据操作
    /// </summary>
    public class HolidayDetailDAL : BaseDAL<HolidayDetails>
    {
        
    }
}
