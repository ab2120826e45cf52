/*
 * Numeric codes 0 to 5 for the six punch kinds listed below.
 */
using BelviFen.Entities.Terminal.Tran.Analysis;

namespace BelviFen.UI.AttAlgorithm.Algorithm.Tools
{
    public enum PunchStatus
    {
        CheckIn = 0,
        CheckOut = 1,
        BreakOut = 2,
        BreakIn = 3,
        OTIn = 4,
        OTOut = 5
    }
}
