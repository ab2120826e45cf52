using BelviFen.DAL.Base;
using BelviFen.Entities.System;

namespace BelviFen.DAL.System
{
    /// <summary>
    /// 定义菜单的数据操作
    /// </summary>
    public class MenuDAL : BaseDAL<Menu>
    {
        
    }
}
