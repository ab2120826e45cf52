using BelviFen.DAL.Base;
using BelviFen.Entities.Access;
using BelviFen.Entities.HR;
using BelviFen.Entities.Utility;

namespace BelviFen.DAL.HR
{
    /// <summary>
    /// 定义职位的数据操作
    /// </summary>
    public class PositionDAL: BaseDAL<Position>
    {
    }
}
