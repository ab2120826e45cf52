/*
 * Integer-backed enums for loan type, repayment type and loan status. LoanDetail casts its stored
 * loanType and repayType ints to the first two, so the explicit numbers must stay stable.
 */
namespace BelviFen.Entities.Payroll
{
    public enum LoanTypeEnum
    {
        Personal = 0,
        Festival = 1,
        MarriageSpring = 2,
        EmergencyFund = 3
    }

    public enum RepayTypeEnum
    {
        RepayType1 = 0,
        RepayType2 = 1,
        RepayType3 = 2
    }

    public enum LoanStatusEnum
    {
        Active = 0,
        Pending = 1,
        Repaid = 2,
        Written_Off = 3
    }
}
