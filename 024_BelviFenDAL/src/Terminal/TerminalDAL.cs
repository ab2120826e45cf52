using BelviFen.DAL.Base;
using BelviFen.Entities.Terminals;

namespace BelviFen.DAL.Terminal
{
    /// <summary>
    /// 定义设备的数据操作
    /// </summary>
    public class TerminalDAL : BaseDAL<BelviFen.Entities.Terminals.Terminal>
    {
    }
}
