/*
 * Defines four algorithm identifiers with fixed, non-consecutive numeric values.
 */
namespace BelviFen.Global.Core
{
    public enum Algorithm_FP
    {
        Alg9 = 9,
        Alg10 = 10,
        Alg13 = 13,
        Alg99 = 99
    }
}
