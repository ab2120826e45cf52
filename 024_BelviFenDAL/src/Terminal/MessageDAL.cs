using BelviFen.Entities.Terminals;
using BelviFen.DAL.Base;

namespace BelviFen.DAL.Terminal
{
    /// <summary>
    /// 定义短消息的数据操作
    /// </summary>
    public class MessageDAL : BaseDAL<Message>
    {
    }
}
