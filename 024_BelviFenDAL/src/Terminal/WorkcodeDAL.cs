using BelviFen.DAL.Base;
using BelviFen.Entities.Terminals;

namespace BelviFen.DAL.Terminal
{
    /// <summary>
    /// 定义工作代码的数据操作
    /// </summary>
    public class WorkcodeDAL : BaseDAL<Workcode>
    {
    }
}
