/*
 * Selects rounding behavior: off, on, or always up or down.
 */
namespace BelviFen.Global.Core
{
    public enum NumberRoundingType
    {
        Off = 0,
        On = 1,
        RoundUp = 2,
        RoundDown = 3,
    }
}
