/*
 * Exposes the inherited BaseDAL operations for LoanRepayment and adds nothing.
 */
using BelviFen.DAL.Base;
using BelviFen.Entities.Payroll;

namespace BelviFen.DAL.Payroll
{
    public class LoanRepaymentDAL : BaseDAL<LoanRepayment>
    {
    }
}
