using BelviFen.DAL.Base;
using BelviFen.Entities.System;
namespace BelviFen.DAL.System
{
    /// <summary>
    /// 定义数据过滤的数据操作 
    /// </summary>
    public class DatafilterDAL : BaseDAL<Datafilter>
    {
    }
}
