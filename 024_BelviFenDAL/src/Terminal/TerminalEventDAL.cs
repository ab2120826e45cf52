using BelviFen.DAL.Base;
using BelviFen.Entities.Terminals;

namespace BelviFen.DAL.Terminal
{
    /// <summary>
    /// 定义设备事件的数据操作
    /// </summary>
    public class TerminalEventDAL : BaseDAL<TerminalEvent>
    {
    }
}
