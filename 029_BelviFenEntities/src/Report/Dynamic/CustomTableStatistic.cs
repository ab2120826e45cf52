/*
 * Describes the columns of dynamic attendance reports as classes whose properties carry
 * CustomAttribute metadata, and reads that metadata back by reflection. CustomTableStatistics and
 * CustomTableStatisticsCount declare the same fifteen leading properties with matching
 * RelationField values "1" to "15". The count variant's keys add a "Count" suffix and set Sum to
 * false. The totals variant sets Sum to true and adds two columns with an empty RelationField.
 * CustomTableHelper.GetTableAttributes turns one type into a map from FieldKey to attribute and
 * caches it per type in a static dictionary. GetCustomAttribute finds a key by asking that method
 * about a fixed list of column types in turn.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace BelviFen.Entities.Report.Dynamic
{
    /// <summary>
    /// 自定义统计类（枚举出员工指定时间段内打卡数据,注意统计项尽量使用一下后缀 次数Count 小时Hour 分钟Minute 时间Time 样式Style 按工作日统计Day 按工作时统计Hour 按分钟统计min 数量整数取int 小数取double）Parrten
    /// </summary>
    public class CustomTableStatisticsCount
    {
        /// 应出勤天数
        [CustomAttribute(FieldKey = "SI_RequireWorkCount", TranslationName = "pc_requireWorkCount", RelationField = "1", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_RequireWork { get; set; }

        /// 实际出勤天数
        [CustomAttribute(FieldKey = "SI_ActualWorkCount", TranslationName = "pc_actualWorkCount", RelationField = "2", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_ActualWork { get; set; }

        /// 周期内物理出勤天数
        [CustomAttribute(FieldKey = "SI_RoundWorkCount", TranslationName = "pc_roundWorkCount", RelationField = "3", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_RoundWork { get; set; }

        /// 加班1次数
        [CustomAttribute(FieldKey = "SI_Overtime1Count", TranslationName = "pc_overtime1Count", RelationField = "4", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Overtime1 { get; set; }

        /// 加班2次数
        [CustomAttribute(FieldKey = "SI_Overtime2Count", TranslationName = "pc_overtime2Count", RelationField = "5", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Overtime2 { get; set; }

        /// 加班3次数
        [CustomAttribute(FieldKey = "SI_Overtime3Count", TranslationName = "pc_overtime3Count", RelationField = "6", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Overtime3 { get; set; }

        /// 迟到次数
        [CustomAttribute(FieldKey = "SI_LateComeCount", TranslationName = "pc_lateComeCount", RelationField = "7", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_LateCome { get; set; }

        /// 早退次数
        [CustomAttribute(FieldKey = "SI_EarlyOutCount", TranslationName = "pc_earlyOutCount", RelationField = "8", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_EarlyOut { get; set; }

        /// 旷工次数
        [CustomAttribute(FieldKey = "SI_AbsenceCount", TranslationName = "pc_absenceCount", RelationField = "9", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Absence { get; set; }

        /// 休息次数
        [CustomAttribute(FieldKey = "SI_BreakCount", TranslationName = "pc_breakCount", RelationField = "10", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Break { get; set; }

        /// 病假次数
        [CustomAttribute(FieldKey = "SI_SickCount", TranslationName = "pc_sickCount", RelationField = "11", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Sick { get; set; }

        /// 公假次数
        [CustomAttribute(FieldKey = "SI_VacationCount", TranslationName = "pc_vacationCount", RelationField = "12", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Vacation { get; set; }

        /// 事假次数
        [CustomAttribute(FieldKey = "SI_PersonalLeaveCount", TranslationName = "pc_personalLeaveCount", RelationField = "13", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_PersonalLeave { get; set; }

        /// 年假次数
        [CustomAttribute(FieldKey = "SI_AnnualLeaveCount", TranslationName = "pc_annualLeaveCount", RelationField = "14", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_AnnualLeave { get; set; }

        /// 出差次数
        [CustomAttribute(FieldKey = "SI_BusinessLeaveCount", TranslationName = "pc_businessLeaveCount", RelationField = "15", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_BusinessLeave { get; set; }
    }

    /// <summary>
    /// 自定义统计类（枚举出员工指定时间段内打卡数据,注意统计项尽量使用一下后缀 次数Count 小时Hour 分钟Minute 时间Time 样式Style 按工作日统计Day 按工作时统计Hour 按分钟统计min 数量整数取int 小数取double）Parrten
    /// </summary>
    public class CustomTableStatistics
    {
        /// 应出勤
        [CustomAttribute(FieldKey = "SI_RequireWork", TranslationName = "pc_requireWork", RelationField = "1", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_RequireWork { get; set; }

        /// 实际出勤
        [CustomAttribute(FieldKey = "SI_ActualWork", TranslationName = "pc_actualWork", RelationField = "2", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_ActualWork { get; set; }

        /// 周期内物理出勤
        [CustomAttribute(FieldKey = "SI_RoundWork", TranslationName = "pc_roundWork", RelationField = "3", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_RoundWork { get; set; }

        /// 加班1
        [CustomAttribute(FieldKey = "SI_Overtime1", TranslationName = "pc_overtime1", RelationField = "4", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_Overtime1 { get; set; }

        /// 加班2
        [CustomAttribute(FieldKey = "SI_Overtime2", TranslationName = "pc_overtime2", RelationField = "5", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_Overtime2 { get; set; }

        /// 加班3
        [CustomAttribute(FieldKey = "SI_Overtime3", TranslationName = "pc_overtime3", RelationField = "6", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_Overtime3 { get; set; }

        /// 迟到
        [CustomAttribute(FieldKey = "SI_LateCome", TranslationName = "pc_lateCome", RelationField = "7", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_LateCome { get; set; }

        /// 早退
        [CustomAttribute(FieldKey = "SI_EarlyOut", TranslationName = "pc_earlyOut", RelationField = "8", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_EarlyOut { get; set; }

        /// 旷工
        [CustomAttribute(FieldKey = "SI_Absence", TranslationName = "pc_absence", RelationField = "9", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_Absence { get; set; }

        /// 休息
        [CustomAttribute(FieldKey = "SI_Break", TranslationName = "pc_break", RelationField = "10", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_Break { get; set; }

        /// 病假
        [CustomAttribute(FieldKey = "SI_Sick", TranslationName = "pc_sick", RelationField = "11", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_Sick { get; set; }

        /// 公假
        [CustomAttribute(FieldKey = "SI_Vacation", TranslationName = "pc_vacation", RelationField = "12", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_Vacation { get; set; }

        /// 事假
        [CustomAttribute(FieldKey = "SI_PersonalLeave", TranslationName = "pc_personalLeave", RelationField = "13", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_PersonalLeave { get; set; }

        /// 年假
        [CustomAttribute(FieldKey = "SI_AnnualLeave", TranslationName = "pc_annualLeave", RelationField = "14", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_AnnualLeave { get; set; }

        /// 出差
        [CustomAttribute(FieldKey = "SI_BusinessLeave", TranslationName = "pc_businessLeave", RelationField = "15", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
        public double SI_BusinessLeave { get; set; }

        /// 请假
        [CustomAttribute(FieldKey = "SI_AnyLeave", TranslationName = "pc_anyLeave", RelationField = "", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = false, Sum = true, SType = SumValueType.Minutes)]
        public double SI_AnyLeave { get; set; }

        /// 出勤情况
        [CustomAttribute(FieldKey = "SI_Signs", TranslationName = "pc_signs", RelationField = "", Count = false, CType = CountType.GreaterThanZero, DefaultChecked = false, Sum = false, SType = SumValueType.Minutes)]
        public string SI_Signs { get; set; }
    }

    /// <summary>
    /// 自定义人员班次信息表
    /// </summary>
    public class CustomTableScheduleInfo
    {
        /// 日期(CheckTime)
        [CustomAttribute(FieldKey = "Sc_Date", TranslationName = "colDate", RelationField = "", Count = true, CType = CountType.Default, DefaultChecked = true, Sum = false, CheckStateFixed = true)]
        public DateTime Date { get; set; }

        /// 日期类型(CheckTime)
        [CustomAttribute(FieldKey = "Sc_IsHoliday", TranslationName = "dt_Holiday", RelationField = "", Count = true, CType = CountType.TrueQuantity, DefaultChecked = true, Sum = false)]
        public bool IsHoliday { get; set; }

        /// 班次(Shift)
        [CustomAttribute(FieldKey = "Sc_TimeTable", TranslationName = "TimePeroid", RelationField = "", Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
        public string TimeTable { get; set; }

        /// 假期(Leaveinfo)
        [CustomAttribute(FieldKey = "Sc_LeaveTime", TranslationName = "dt_Leave", RelationField = "", Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
        public string LeaveTime { get; set; }
    }

    /// <summary>
    /// 自定义人员考勤信息统计表
    /// </summary>
    public class CustomTablesAttendanceInfo
    {
        /// 考勤信息
        [CustomAttribute(FieldKey = "AI_CheckInfos", TranslationName = "ai_checkInfos", RelationField = "", Count = false, CType = CountType.GreaterThanZero, DefaultChecked = false, Sum = false, SType = SumValueType.Minutes)]
        public string AI_CheckInfos { get; set; }

        /// 上班1(Time1)
        [CustomAttribute(FieldKey = "AI_CheckIn1", TranslationName = "TipCheckIn1", RelationField = "", Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
        public TimeSpan CheckIn1 { get; set; }

        /// 下班1(Time1)
        [CustomAttribute(FieldKey = "AI_CheckOut1", TranslationName = "TipCheckOut1", RelationField = "", Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
        public TimeSpan CheckOut1 { get; set; }

        /// 上班1(Time1)
        [CustomAttribute(FieldKey = "AI_RoundIn1", TranslationName = "TipRoundIn1", RelationField = "", Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
        public TimeSpan RoundIn1 { get; set; }

        /// 下班1(Time1)
        [CustomAttribute(FieldKey = "AI_RoundOut1", TranslationName = "TipRoundOut1", RelationField = "", Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
        public TimeSpan RoundOut1 { get; set; }

        /// 时段1工作量(WorkCode1)
        [CustomAttribute(FieldKey = "AI_WorkCode1", TranslationName = "TipWorkCode", RelationField = "", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false)]
        public int WorkCode1 { get; set; }

        /// 上班2(Time2)
        [CustomAttribute(FieldKey = "AI_CheckIn2", TranslationName = "TipCheckIn2", RelationField = "", Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
        public TimeSpan CheckIn2 { get; set; }

        /// 下班2(Time2)
        [CustomAttribute(FieldKey = "AI_CheckOut2", TranslationName = "TipCheckOut2", RelationField = "", Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
        public TimeSpan CheckOut2 { get; set; }

        /// 上班2(Time2)
        [CustomAttribute(FieldKey = "AI_RoundIn2", TranslationName = "TipRoundIn2", RelationField = "", Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
        public TimeSpan RoundIn2 { get; set; }

        /// 下班2(Time2)
        [CustomAttribute(FieldKey = "AI_RoundOut2", TranslationName = "TipRoundOut2", RelationField = "", Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
        public TimeSpan RoundOut2 { get; set; }

        /// 时段2工作量(WorkCode2)
        [CustomAttribute(FieldKey = "AI_WorkCode2", TranslationName = "TipWorkCode", RelationField = "", Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false)]
        public int WorkCode2 { get; set; }
    }

    /// <summary>
    /// 自定义人员信息扩展表
    /// </summary>
    public class CustomTableEmployeeExtendInfo
    {
    }

    /// <summary>
    /// Static lookups from a column key to its CustomAttribute. All state lives in the shared cache
    /// below, so nothing has to be created or set up before calling either method.
    /// </summary>
    public class CustomTableHelper
    {
        /// <summary>
        /// Maps each column type to the Dictionary&lt;string, CustomAttribute&gt; that
        /// GetTableAttributes built for it. The value is stored as object and cast back on read.
        /// Being static, it is shared by every caller. Nothing in this class removes entries, so
        /// after the first call for a type, later calls get that same dictionary instance.
        /// </summary>
        private static Dictionary<Type, object> dictionarys = new Dictionary<Type, object>();

        /// <summary>
        /// Builds the FieldKey-to-attribute map for one type, keyed by FieldKey rather than by
        /// property name. For CustomTableStatistics it yields 17 entries such as "SI_LateCome". For
        /// CustomTableStatisticsCount it yields 15 entries such as "SI_LateComeCount". A type with
        /// no decorated properties, such as CustomTableEmployeeExtendInfo, yields an empty map, and
        /// that empty map is cached too.
        /// </summary>
        public static Dictionary<string, CustomAttribute> GetTableAttributes(Type type)
        {
            // A cache hit returns the stored instance itself. A caller that adds or removes
            // entries in it changes what every later caller sees for that type.
            if (dictionarys.ContainsKey(type))
            {
                return (Dictionary<string, CustomAttribute>)dictionarys[type];
            }
            // A new map is built only when the type has not been cached yet.
            Dictionary<string, CustomAttribute> attributes = new Dictionary<string, CustomAttribute>();
            if (type == null)
            {
                return attributes;
            }
            // GetProperties with no arguments returns public properties only. The decorated public
            // auto-properties are found, and a non-public property would be passed over.
            PropertyInfo[] info = type.GetProperties();
            object[] objArray;
            foreach (PropertyInfo property in info)
            {
                // The true argument also picks up a CustomAttribute declared on an inherited
                // property. When more than one is present, only the first one found is used.
                objArray = property.GetCustomAttributes(typeof(CustomAttribute), true);
                if (objArray.Length > 0)
                {
                    // Each property's first CustomAttribute becomes the value stored in the map
                    // for its key.
                    var attribute = objArray[0] as CustomAttribute;
                    // Records the property's declared type on the attribute, so the attribute
                    // alone carries the column's data type. For example, it records double for
                    // SI_RequireWork, string for SI_Signs and TimeSpan for CheckIn1.
                    attribute.FieldType = property.PropertyType;
                    // A property whose attribute has a null, empty or whitespace FieldKey is left
                    // out of the map. RelationField plays no part here, so SI_AnyLeave and
                    // SI_Signs, whose RelationField is empty, are still included.
                    if (attribute != null && !string.IsNullOrWhiteSpace(attribute.FieldKey))
                    {
                        // Dictionary.Add throws ArgumentException if two properties of one type
                        // share a FieldKey. The shown classes keep their keys distinct within each
                        // type.
                        attributes.Add(attribute.FieldKey, attribute);
                    }
                }
            }
            // Guards the insert, because Dictionary.Add throws on a key that is already present.
            if (!dictionarys.ContainsKey(type))
            {
                dictionarys.Add(type, attributes);
            }
            // Returns the same instance that was just cached, so the first caller and every later
            // caller hold one shared map.
            return attributes;
        }

        /// <summary>
        /// Finds the attribute for a column key by checking the column types in a fixed order:
        /// CustomTableEmployeeInfo, CustomTablesAttendanceInfo, CustomTableScheduleInfo,
        /// CustomTableStatistics, CustomTableStatisticsCount, CustomTableStatisticsSum. The first
        /// type holding the key wins, so a key declared in two of these types resolves to the
        /// earlier one. Each type the search reaches is reflected and cached along the way.
        /// </summary>
        public static CustomAttribute GetCustomAttribute(string fieldkey)
        {
            var dict = GetTableAttributes(typeof(CustomTableEmployeeInfo));
            if (dict.ContainsKey(fieldkey))
            {
                return dict[fieldkey];
            }
            dict = GetTableAttributes(typeof(CustomTablesAttendanceInfo));
            if (dict.ContainsKey(fieldkey))
            {
                return dict[fieldkey];
            }
            dict = GetTableAttributes(typeof(CustomTableScheduleInfo));
            if (dict.ContainsKey(fieldkey))
            {
                return dict[fieldkey];
            }
            // Keys such as "SI_AnyLeave" and "SI_Signs" appear among the shown types only in
            // CustomTableStatistics, so they resolve here unless CustomTableEmployeeInfo also
            // declares them.
            dict = GetTableAttributes(typeof(CustomTableStatistics));
            if (dict.ContainsKey(fieldkey))
            {
                return dict[fieldkey];
            }
            // Keys ending in the Count suffix are found here. For example, "SI_LateComeCount" is
            // absent from the attendance, schedule and totals types. Unless
            // CustomTableEmployeeInfo declares it, the lookup returns the attribute of
            // CustomTableStatisticsCount.SI_LateCome. "SI_LateCome" stops one step earlier, at
            // CustomTableStatistics.
            dict = GetTableAttributes(typeof(CustomTableStatisticsCount));
            if (dict.ContainsKey(fieldkey))
            {
                return dict[fieldkey];
            }
            dict = GetTableAttributes(typeof(CustomTableStatisticsSum));
            if (dict.ContainsKey(fieldkey))
            {
                return dict[fieldkey];
            }
            // Returns null when none of the six listed types declares the key, so callers have to
            // handle a null result.
            return null;
        }
    }
}
