using BelviFen.DAL.Base;
using BelviFen.Entities.HR;

namespace BelviFen.DAL.HR
{
    /// <summary>
    /// 部门节点的数据操作
    /// </summary>
    public class GroupItemDAL : BaseDAL<GroupItem>
    {
    }
}
