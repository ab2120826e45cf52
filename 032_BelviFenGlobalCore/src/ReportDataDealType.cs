/*
 * Lists report work-time categories. Each value's EnumLanguage attribute supplies a default
 * caption and an EnDesc string, which ReportExtend.EnumLanguage reads by reflection.
 */
namespace BelviFen.Global.Core
{
    public enum ReportDataDealType
    {
        /// <summary>
        /// EnDesc holds identifier-style strings rather than English text, and GetEnDesc returns
        /// them unchanged; GetDefaultDesc(ActualWork) returns 'Actual Work'.
        /// </summary>
        [ReportExtend.EnumLanguage(DefaultDesc = "Actual Work", EnDesc = "dt_NormalWork")] ActualWork = 1,
        [ReportExtend.EnumLanguage(DefaultDesc = "Required Work", EnDesc = "pc_actualWork")] RequiredWork = 2,
        [ReportExtend.EnumLanguage(DefaultDesc = "Rounded Work", EnDesc = "TipRoundWork")] RoundedWork = 3,
        [ReportExtend.EnumLanguage(DefaultDesc = "Break", EnDesc = "pc_break")] Break = 10,
        [ReportExtend.EnumLanguage(DefaultDesc = "Late In", EnDesc = "TipLate")] LateIn = 15,
        [ReportExtend.EnumLanguage(DefaultDesc = "Early Out", EnDesc = "TipEarlyOut")] EarlyOut = 20,
        [ReportExtend.EnumLanguage(DefaultDesc = "Absence", EnDesc = "pc_absence")] Absence = 25,
        [ReportExtend.EnumLanguage(DefaultDesc = "OT", EnDesc = "dt_OverTime")] OT = 30,
        [ReportExtend.EnumLanguage(DefaultDesc = "Exception", EnDesc = "TipException")] Exception = 31,
    }
}
