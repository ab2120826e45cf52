using BelviFen.DAL.Base;
using BelviFen.Entities.Access;
using BelviFen.Entities.HR;

namespace BelviFen.DAL.HR
{
    /// <summary>
    /// 定义职位的数据操作
    /// </summary>
    public class PositionDAL: BaseDAL<Position>
    {
    }
}
