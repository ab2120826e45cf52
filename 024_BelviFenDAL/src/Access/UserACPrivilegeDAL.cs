using BelviFen.DAL.Base;
using BelviFen.Entities.Access;

namespace BelviFen.DAL.Access
{
    /// <summary>
    /// 定义用户门禁权限的数据操作
    /// </summary>
    public class UserACPrivilegeDAL : BaseDAL<UserACPrivilege>
    {
    }
}
