/*
 * Delegate for the COM attendance-transaction event; the time arrives as six separate ints, year
 * through second, rather than as a DateTime.
 */
namespace zkemkeeper
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnAttTransactionEventHandler")]
    public delegate void _IZKEMEvents_OnAttTransactionEventHandler([In] int EnrollNumber, [In] int IsInValid, [In] int AttState, [In] int VerifyMethod, [In] int Year, [In] int Month, [In] int Day, [In] int Hour, [In] int Minute, [In] int Second);
}
