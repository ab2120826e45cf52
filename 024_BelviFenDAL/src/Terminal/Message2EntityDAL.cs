using BelviFen.DAL.Base;
using BelviFen.Entities.Terminals;

namespace BelviFen.DAL.Terminal
{
    /// <summary>
    /// 定义短消息的表的数据操作
    /// </summary>
    public class Message2EntityDAL : BaseDAL<Message2Entity>
    {
    }
}
