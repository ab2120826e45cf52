using BelviFen.DAL.Report;
using BelviFen.Entities.Access;
using BelviFen.Entities.Report;
using BelviFen.Entities.System;
using BelviFen.Global.Core;
using BelviFen.DAL.Base;
namespace BelviFen.DAL.System
{
    /// <summary>
    /// 定义日志的数据操作
    /// </summary>
    public class LogDAL:BaseDAL<BelviFen.Entities.System.Log>
    {
    }
}
