using BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Security
{
    /// <summary>
    /// 角色权限管理层
    /// </summary>
    public class Rolerights : DalManager<BelviFen.DomainModel.Entities.Rolerights>
    {

    }
}
