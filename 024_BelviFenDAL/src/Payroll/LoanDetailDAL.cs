/*
 * Exposes the inherited BaseDAL operations for LoanDetail and adds nothing.
 */
using BelviFen.DAL.Base;
using BelviFen.Entities.Payroll;

namespace BelviFen.DAL.Payroll
{
    public class LoanDetailDAL : BaseDAL<LoanDetail>
    {
    }
}
