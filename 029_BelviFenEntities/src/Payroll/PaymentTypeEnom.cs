namespace BelviFen.Entities.Payroll
{
    /// <summary>
    /// Formula.PaymentType: 0 adds to the pay, 1 is a deduction.
    /// </summary>
    public enum PaymentTypeEnom
    {
        Earning = 0,
        Deduction = 1
    }
}
