using BelviFen.DAL.Base;
using BelviFen.Entities.HR;
namespace BelviFen.DAL.HR
{
    /// <summary>
    /// 定义部门的数据操作
    /// </summary>
    public class GroupDAL : BaseDAL<Group>
    {
    }
}
