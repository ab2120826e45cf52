using BelviFen.DAL.Base;
using BelviFen.Entities.HR;

namespace BelviFen.DAL.HR
{
    /// <summary>
    /// 定义已删除人员的数据操作
    /// </summary>
    public class DeletedEmployeeDAL : BaseDAL<DeletedEmployee>
    {
    }
}
