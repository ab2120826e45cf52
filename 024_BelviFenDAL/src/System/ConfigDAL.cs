using BelviFen.DAL.Base;
using BelviFen.Entities.System;
namespace BelviFen.DAL.System
{
    /// <summary>
    /// 定义配置的数据操作
    /// </summary>
    public class ConfigDAL : BaseDAL<Config>
    {
    }
}
