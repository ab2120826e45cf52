/*
 * Salary software data access that uses only the inherited DalManager operations.
 */
using NHibernate;
using BelviFen.DAL;
using BelviFen.DomainModel.Entities;
using BelviFen.Utils;

namespace BelviFen.DAL.DLL.Salary
{
    public class SalarySoftware : DalManager<BelviFen.DomainModel.Entities.SalarySoftware>
    {
    }
}
