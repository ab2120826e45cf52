using BelviFen.DAL.Base;
using BelviFen.Entities.Terminals;

namespace BelviFen.DAL.Terminal
{
    /// <summary>
    /// 定义区域的数据操作
    /// </summary>
    public class ZoneDAL : BaseDAL<Zone>
    {
    }
}
