/*
 * Pay code data access that adds nothing to the inherited DalManager operations.
 */
using NHibernate;
using BelviFen.DAL;
using BelviFen.DomainModel.Entities;
using BelviFen.Utils;


namespace BelviFen.DAL.DLL.Employee
{
    public class EmpPaycode : DalManager<BelviFen.DomainModel.Entities.EmpPaycode>
    {
    }
}
