using BelviFen.DAL.Base;
using BelviFen.Entities.HR;

namespace BelviFen.DAL.HR
{
    /// <summary>
    /// 定义公司的数据操作
    /// </summary>
    public class CompanyDAL : BaseDAL<Company>
    {
    }
}
