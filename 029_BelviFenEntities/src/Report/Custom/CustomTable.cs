/*
 * Declares the column catalogs for a custom attendance report. Six classes list columns as
 * properties, and each column carries a Custom attribute with a field key, translation key,
 * relation field, default and fixed check state, counting rule, and sum flag. CustomTableHelper
 * reads those attributes by reflection and records each property's type on its attribute. It
 * caches one FieldKey-to-attribute dictionary per class in a static map. GetCustomAttribute looks
 * up a key across the six classes in a fixed order and returns the first match. The three
 * statistics classes describe the same fifteen measures through RelationField "1" to "15". They
 * differ only in FieldKey suffix, translation key, and Count and Sum flags.
 */
using System;
using System.Collections.Generic;

namespace BelviFen.Entities.Report.Custom
{
  #region 自定义报表统计项
  /// <summary>
  /// Basic employee columns. All use CountType.Default, except the card column, which counts
  /// non-null values.
  /// </summary>
  public class CustomTableEmployeeInfo
  {
    #region *****基本信息*****

    /// <summary>
    /// Besides Sc_Date, this is the only column with CheckStateFixed set, so its checked state is
    /// forced on.
    /// </summary>
    [Custom(FieldKey = "emp_pin", TranslationName = "emp_pin", RelationField = "emp_pin",
        Count = true, CType = CountType.Default, DefaultChecked = true, Sum = false, CheckStateFixed = true)]
    public string pin { get; set; }//ATTDayReport  对应ATTLog

    [Custom(FieldKey = "emp_Name", TranslationName = "emp_Name", RelationField = "emp_Name",
        Count = true, CType = CountType.Default, DefaultChecked = true, Sum = false)]
    public string emp_Name { get; set; }

    /// <summary>
    /// FieldKey, TranslationName and RelationField are independent strings. Here they differ
    /// ("emp_depName", "dept_name", "department"), so lookups must use FieldKey.
    /// </summary>
    [Custom(FieldKey = "emp_depName", TranslationName = "dept_name", RelationField = "department",
        Count = true, CType = CountType.Default, DefaultChecked = true, Sum = false)]
    public string dep_Name { get; set; }

    /// <summary>
    /// The only column in this class that is unchecked by default.
    /// </summary>
    [Custom(FieldKey = "emp_Card", TranslationName = "emp_cardnumber", RelationField = "emp_cardNumber",
        Count = true, CType = CountType.NotNull, DefaultChecked = false, Sum = false)]
    public string emp_Card { get; set; }

    #endregion
  }

  /// <summary>
  /// 统计信息
  /// </summary>
  public class CustomTableStatisticsSum
  {
    #region ***统计信息***

    /// <summary>
    /// Measures in this class have Count and Sum both false and take the suffix "Sum" on their
    /// FieldKey. They reuse the same translation keys as CustomTableStatistics, for example
    /// "pc_requireWork".
    /// </summary>
    [Custom(FieldKey = "SI_RequireWorkSum", TranslationName = "pc_requireWork", RelationField = "1",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_RequireWork { get; set; }

    [Custom(FieldKey = "SI_ActualWorkSum", TranslationName = "pc_actualWork", RelationField = "2",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_ActualWork { get; set; }

    [Custom(FieldKey = "SI_RoundWorkSum", TranslationName = "pc_roundWork", RelationField = "3",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_RoundWork { get; set; }

    [Custom(FieldKey = "SI_Overtime1Sum", TranslationName = "pc_overtime1", RelationField = "4",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Overtime1 { get; set; }

    [Custom(FieldKey = "SI_Overtime2Sum", TranslationName = "pc_overtime2", RelationField = "5",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Overtime2 { get; set; }

    [Custom(FieldKey = "SI_Overtime3Sum", TranslationName = "pc_overtime3", RelationField = "6",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Overtime3 { get; set; }

    /// <summary>
    /// Shares RelationField "7" with SI_LateComeCount and SI_LateCome, so all three describe the
    /// same late-arrival measure.
    /// </summary>
    [Custom(FieldKey = "SI_LateComeSum", TranslationName = "pc_lateCome", RelationField = "7",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_LateCome { get; set; }

    [Custom(FieldKey = "SI_EarlyOutSum", TranslationName = "pc_earlyOut", RelationField = "8",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_EarlyOut { get; set; }

    [Custom(FieldKey = "SI_AbsenceSum", TranslationName = "pc_absence", RelationField = "9",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Absence { get; set; }

    [Custom(FieldKey = "SI_BreakSum", TranslationName = "pc_break", RelationField = "10",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Break { get; set; }

    [Custom(FieldKey = "SI_SickSum", TranslationName = "pc_sick", RelationField = "11",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Sick { get; set; }

    [Custom(FieldKey = "SI_VacationSum", TranslationName = "pc_vacation", RelationField = "12",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Vacation { get; set; }

    [Custom(FieldKey = "SI_PersonalLeaveSum", TranslationName = "pc_personalLeave", RelationField = "13",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_PersonalLeave { get; set; }

    [Custom(FieldKey = "SI_AnnualLeaveSum", TranslationName = "pc_annualLeave", RelationField = "14",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_AnnualLeave { get; set; }

    [Custom(FieldKey = "SI_BusinessLeaveSum", TranslationName = "pc_businessLeave", RelationField = "15",
        Count = false, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_BusinessLeave { get; set; }

    #endregion
  }
  
  /// <summary>
  /// The count variant of the fifteen measures. Count is true, Sum is false, and FieldKey and
  /// TranslationName both end in "Count".
  /// </summary>
  public class CustomTableStatisticsCount
  {
    [Custom(FieldKey = "SI_RequireWorkCount", TranslationName = "pc_requireWorkCount", RelationField = "1",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_RequireWork { get; set; }

    [Custom(FieldKey = "SI_ActualWorkCount", TranslationName = "pc_actualWorkCount", RelationField = "2",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_ActualWork { get; set; }

    [Custom(FieldKey = "SI_RoundWorkCount", TranslationName = "pc_roundWorkCount", RelationField = "3",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_RoundWork { get; set; }

    [Custom(FieldKey = "SI_Overtime1Count", TranslationName = "pc_overtime1Count", RelationField = "4",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Overtime1 { get; set; }

    [Custom(FieldKey = "SI_Overtime2Count", TranslationName = "pc_overtime2Count", RelationField = "5",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Overtime2 { get; set; }

    [Custom(FieldKey = "SI_Overtime3Count", TranslationName = "pc_overtime3Count", RelationField = "6",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Overtime3 { get; set; }

    /// <summary>
    /// Uses CountType.GreaterThanZero, like every measure in this class.
    /// </summary>
    [Custom(FieldKey = "SI_LateComeCount", TranslationName = "pc_lateComeCount", RelationField = "7",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_LateCome { get; set; }

    [Custom(FieldKey = "SI_EarlyOutCount", TranslationName = "pc_earlyOutCount", RelationField = "8",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_EarlyOut { get; set; }

    [Custom(FieldKey = "SI_AbsenceCount", TranslationName = "pc_absenceCount", RelationField = "9",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Absence { get; set; }

    [Custom(FieldKey = "SI_BreakCount", TranslationName = "pc_breakCount", RelationField = "10",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Break { get; set; }

    [Custom(FieldKey = "SI_SickCount", TranslationName = "pc_sickCount", RelationField = "11",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Sick { get; set; }

    [Custom(FieldKey = "SI_VacationCount", TranslationName = "pc_vacationCount", RelationField = "12",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_Vacation { get; set; }

    [Custom(FieldKey = "SI_PersonalLeaveCount", TranslationName = "pc_personalLeaveCount", RelationField = "13",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_PersonalLeave { get; set; }

    [Custom(FieldKey = "SI_AnnualLeaveCount", TranslationName = "pc_annualLeaveCount", RelationField = "14",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_AnnualLeave { get; set; }

    /// <summary>
    /// The last measure, with RelationField "15", matching SI_BusinessLeave and
    /// SI_BusinessLeaveSum.
    /// </summary>
    [Custom(FieldKey = "SI_BusinessLeaveCount", TranslationName = "pc_businessLeaveCount", RelationField = "15",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
    public double SI_BusinessLeave { get; set; }
  }

  /// <summary>
  /// 统计信息
  /// </summary>
  public class CustomTableStatistics
  {
    #region ***统计信息***

    /// <summary>
    /// Plain FieldKeys without a suffix. Here both Count and Sum are true, unlike the Sum and Count
    /// variant classes.
    /// </summary>
    [Custom(FieldKey = "SI_RequireWork", TranslationName = "pc_requireWork", RelationField = "1",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_RequireWork { get; set; }

    [Custom(FieldKey = "SI_ActualWork", TranslationName = "pc_actualWork", RelationField = "2",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_ActualWork { get; set; }

    [Custom(FieldKey = "SI_RoundWork", TranslationName = "pc_roundWork", RelationField = "3",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_RoundWork { get; set; }

    [Custom(FieldKey = "SI_Overtime1", TranslationName = "pc_overtime1", RelationField = "4",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_Overtime1 { get; set; }

    [Custom(FieldKey = "SI_Overtime2", TranslationName = "pc_overtime2", RelationField = "5",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_Overtime2 { get; set; }

    [Custom(FieldKey = "SI_Overtime3", TranslationName = "pc_overtime3", RelationField = "6",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_Overtime3 { get; set; }

    [Custom(FieldKey = "SI_LateCome", TranslationName = "pc_lateCome", RelationField = "7",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_LateCome { get; set; }

    [Custom(FieldKey = "SI_EarlyOut", TranslationName = "pc_earlyOut", RelationField = "8",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_EarlyOut { get; set; }

    /// <summary>
    /// Sums and counts the measure tied to RelationField "9"; the value type is minutes.
    /// </summary>
    [Custom(FieldKey = "SI_Absence", TranslationName = "pc_absence", RelationField = "9",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_Absence { get; set; }

    [Custom(FieldKey = "SI_Break", TranslationName = "pc_break", RelationField = "10",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_Break { get; set; }

    [Custom(FieldKey = "SI_Sick", TranslationName = "pc_sick", RelationField = "11",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_Sick { get; set; }

    [Custom(FieldKey = "SI_Vacation", TranslationName = "pc_vacation", RelationField = "12",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_Vacation { get; set; }

    [Custom(FieldKey = "SI_PersonalLeave", TranslationName = "pc_personalLeave", RelationField = "13",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_PersonalLeave { get; set; }

    [Custom(FieldKey = "SI_AnnualLeave", TranslationName = "pc_annualLeave", RelationField = "14",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_AnnualLeave { get; set; }

    [Custom(FieldKey = "SI_BusinessLeave", TranslationName = "pc_businessLeave", RelationField = "15",
        Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = true, SType = SumValueType.Minutes)]
    public double SI_BusinessLeave { get; set; }

    #endregion
  }

  /// <summary>
  /// 班次信息
  /// </summary>
  public class CustomTableScheduleInfo
  {
    #region *****班次信息*****

    /// <summary>
    /// Its checked state is fixed, like emp_pin. Schedule and attendance columns all use an empty
    /// RelationField.
    /// </summary>
    [Custom(FieldKey = "Sc_Date", TranslationName = "colDate", RelationField = "",
        Count = true, CType = CountType.Default, DefaultChecked = true, Sum = false, CheckStateFixed = true)]
    public DateTime Date { get; set; } //ATTDayReport

    /// <summary>
    /// CountType.TrueQuantity applies to this bool column.
    /// </summary>
    [Custom(FieldKey = "Sc_IsHoliday", TranslationName = "dt_Holiday", RelationField = "",
        Count = true, CType = CountType.TrueQuantity, DefaultChecked = true, Sum = false)]
    public bool IsHoliday { get; set; }

    /// <summary>
    /// TimeTable and LeaveTime are strings counted with CountType.NotNull.
    /// </summary>
    [Custom(FieldKey = "Sc_TimeTable", TranslationName = "TimePeroid", RelationField = "",
        Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
    public string TimeTable { get; set; }

    [Custom(FieldKey = "Sc_LeaveTime", TranslationName = "dt_Leave", RelationField = "",
        Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
    public string LeaveTime { get; set; }

    #endregion
  }

  /// <summary>
  /// Attendance columns for two periods. Each period has check-in, check-out, round-in and
  /// round-out times plus a work code, and both work codes share the translation key "TipWorkCode".
  /// </summary>
  public class CustomTablesAttendanceInfo
  {
    #region 时段1
    /// <summary>
    /// Period-1 times are TimeSpan values with CountType.NotNull.
    /// </summary>
    [Custom(FieldKey = "AI_CheckIn1", TranslationName = "TipCheckIn1", RelationField = "",
      Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
    public TimeSpan CheckIn1 { get; set; }

    [Custom(FieldKey = "AI_CheckOut1", TranslationName = "TipCheckOut1", RelationField = "",
      Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
    public TimeSpan CheckOut1 { get; set; }

    [Custom(FieldKey = "AI_RoundIn1", TranslationName = "TipRoundIn1", RelationField = "",
      Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
    public TimeSpan RoundIn1 { get; set; }

    [Custom(FieldKey = "AI_RoundOut1", TranslationName = "TipRoundOut1", RelationField = "",
      Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
    public TimeSpan RoundOut1 { get; set; }

    /// <summary>
    /// 工作代码1
    /// </summary>
    [Custom(FieldKey = "AI_WorkCode1", TranslationName = "TipWorkCode", RelationField = "",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false)]
    public int WorkCode1 { get; set; }

    #endregion

    #region 时段2
    /// <summary>
    /// Period 2 mirrors period 1, using FieldKeys that end in 2.
    /// </summary>
    [Custom(FieldKey = "AI_CheckIn2", TranslationName = "TipCheckIn2", RelationField = "",
     Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
    public TimeSpan CheckIn2 { get; set; }

    [Custom(FieldKey = "AI_CheckOut2", TranslationName = "TipCheckOut2", RelationField = "",
      Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
    public TimeSpan CheckOut2 { get; set; }

    [Custom(FieldKey = "AI_RoundIn2", TranslationName = "TipRoundIn2", RelationField = "",
      Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
    public TimeSpan RoundIn2 { get; set; }

    /// <summary>
    /// The last time column of period 2.
    /// </summary>
    [Custom(FieldKey = "AI_RoundOut2", TranslationName = "TipRoundOut2", RelationField = "",
      Count = true, CType = CountType.NotNull, DefaultChecked = true, Sum = false)]
    public TimeSpan RoundOut2 { get; set; }

    /// <summary>
    /// 工作代码2
    /// </summary>
    [Custom(FieldKey = "AI_WorkCode2", TranslationName = "TipWorkCode", RelationField = "",
      Count = true, CType = CountType.GreaterThanZero, DefaultChecked = true, Sum = false)]
    public int WorkCode2 { get; set; }
    #endregion
  }

  #endregion

  #region 获取自定义统计项
  /// <summary>
  /// Custom`报表统计项的字典
  /// </summary>
  public class CustomTableHelper
  {
    /// <summary>
    /// Static cache keyed by Type, shared by every caller for the life of the process. Values are
    /// stored as object and cast back on a hit. Cached attribute objects are handed out by
    /// reference, so a change made through one caller is seen by all later lookups.
    /// </summary>
    static Dictionary<Type, object> dictionarys = new Dictionary<Type, object>();

    /// <summary>
    /// 返回[字段Key，CustomAttribute]的字典
    /// </summary>
    /// <param name="type"></param>
    public static Dictionary<string, CustomAttribute> GetTableAttributes(Type type)
    {
      // On a cache hit the same dictionary instance is returned, without reflecting again.
      if (dictionarys.ContainsKey(type))
        return dictionarys[type] as Dictionary<string, CustomAttribute>;

      Dictionary<string, CustomAttribute> resultDic = new Dictionary<string, CustomAttribute>();
      if (type == null)
        return resultDic;

      // GetProperties returns only public properties, so non-public members are never considered.
      var list = type.GetProperties();
      foreach (var property in list)
      {
        // Inherited attributes are included. AllowMultiple permits several Custom attributes, but
        // only the first one is used.
        var atts = property.GetCustomAttributes(typeof(CustomAttribute), true);
        if (atts.Length > 0)
        {
          var att = atts[0] as CustomAttribute;
          // Overwrites FieldType with the property's declared type, for example double for the
          // statistics columns or TimeSpan for check-in times.
          att.FieldType = property.PropertyType;

          // Attributes whose FieldKey is null, empty or whitespace are left out of the dictionary.
          if (att != null && !string.IsNullOrWhiteSpace(att.FieldKey))
          {
            // Dictionary.Add throws ArgumentException if two properties of one type share a
            // FieldKey.
            resultDic.Add(att.FieldKey, att);
          }
        }
      }

      // Each type is stored once, so later calls return this same dictionary.
      if (!dictionarys.ContainsKey(type))
        dictionarys.Add(type, resultDic);

      return resultDic;
    }

    /// <summary>
    /// Probes the classes in this order: employee info, attendance, schedule, statistics,
    /// statistics count, statistics sum. Each probe reflects and caches its type the first time.
    /// For "SI_LateComeCount", the first four probes miss, and the match is found in
    /// CustomTableStatisticsCount. FieldKeys are unique across the six classes, so the order only
    /// affects how many types are reflected.
    /// </summary>
    public static CustomAttribute GetCustomAttribute(string fieldkey)
    {
      var dic = GetTableAttributes(typeof(CustomTableEmployeeInfo));
      if (dic.ContainsKey(fieldkey))
        return dic[fieldkey];

      dic = GetTableAttributes(typeof(CustomTablesAttendanceInfo));
      if (dic.ContainsKey(fieldkey))
        return dic[fieldkey];

      dic = GetTableAttributes(typeof(CustomTableScheduleInfo));
      if (dic.ContainsKey(fieldkey))
        return dic[fieldkey];

      dic = GetTableAttributes(typeof(CustomTableStatistics));
      if (dic.ContainsKey(fieldkey))
        return dic[fieldkey];

      dic = GetTableAttributes(typeof(CustomTableStatisticsCount));
      if (dic.ContainsKey(fieldkey))
        return dic[fieldkey];

      dic = GetTableAttributes(typeof(CustomTableStatisticsSum));
      if (dic.ContainsKey(fieldkey))
        return dic[fieldkey];

      // Returns null when no class declares the key.
      return null;
    }
  }
  #endregion
}
