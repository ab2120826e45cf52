/*
 * Exposes the inherited BaseDAL operations for ReimbursementDetail and adds nothing.
 */
using BelviFen.DAL.Base;
using BelviFen.Entities.Payroll;

namespace BelviFen.DAL.Payroll
{
    public class ReimbursementDetailDAL : BaseDAL<ReimbursementDetail>
    {
    }
}
