using BelviFen.DAL.Base;
using BelviFen.Entities.System;

namespace BelviFen.DAL.System
{
    /// <summary>
    /// 定义用户的数据操作
    /// </summary>
    public class UserDAL : BaseDAL<User>
    {
       
    }
}
