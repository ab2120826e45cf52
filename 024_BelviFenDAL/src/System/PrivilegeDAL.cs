using BelviFen.DAL.Base;
using BelviFen.Entities.System;
namespace BelviFen.DAL.System
{
    /// <summary>
    /// 定义权限的数据操作
    /// </summary>
    public class PrivilegeDAL : BaseDAL<Privilege>
    {
    }
}
