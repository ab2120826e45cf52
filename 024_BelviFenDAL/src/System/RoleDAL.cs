using BelviFen.DAL.Base;
using BelviFen.Entities.System;

namespace BelviFen.DAL.System
{
    /// <summary>
    /// 定义角色的数据操作
    /// </summary>
    public class RoleDAL : BaseDAL<Role>
    {
        
    }
}
