using System;

namespace BelviFen.Entities.Report
{
    /*-------
     * 数据源请按模块分配范围，针对现有已经重名的（无法修改请保持原名）
     * 公用：100
     * 考勤：200
     * 数据抽取（离线考勤）：
     * 工资：300
     * VN：84100 (1000 inti)
     * -------*/
    public enum ReportDataSource
    {
        /// <summary>
        /// 主要用于主表数据为空的情况，无字段
        /// </summary>
        EmptyData = -1,

        #region 旧数据源（别删除，可能有旧报表使用）
        /// <summary>
        /// Numeric values of these old members are kept because saved report definitions may still
        /// refer to 0 and 1; reusing those numbers would silently rebind old reports to a different
        /// source. The Obsolete attribute only raises compiler warnings, so existing references
        /// still build and run.
        /// </summary>
        [ObsoleteAttribute("change to AttendanceData_1")]//这是V5.3 中无查询模板参数情况下调用的数据源
        Report1 = 0,
        /// <summary>
        /// Same rule as above: value 1 must stay reserved for the old source, and new members take
        /// numbers from their module's range instead.
        /// </summary>
        [ObsoleteAttribute("change to AttendanceData_2")]//VN的 月报表对应了  
        Report2 = 1,
        #endregion

        #region 通用（100）
        /// <summary>
        /// 员工信息
        /// V5.3 没有按人或按部门查询参数的报表请不要使用这个数据源，请使用 AttendanceData_1  （展开了部门下级，无子部门不显示）
        /// V5.3 有按人/按部门查询参数的报表使用这个数据源   （展开了部门下级，无子部门不显示）
        /// V5.4 统一使用这个数据源
        /// 如： 点击你的V5.3 [周签到详表]-> 超级草稿-> 管理（按钮）
        /// </summary>
        EmployeeData_1 = 100,
        #endregion

        #region 考勤（200）
        /// <summary>
        /// 考勤记录数据
        /// V5.3 没有查询模板参数传入的情况下，参考出勤原始记录为数据源，但经过差异转内部类
        /// V5.3 有查询模板参数传入的情况下，这是个SQL，这样查询会很慢。很久以前直接就Union了，效率太低（已经去掉S，与旧对象形成差异），V5.4 推荐使用 AttAttendLog_Case2_1 
        /// 如果因为是以 business name as 考勤情况说明 规律性取的，是否需要修改规则，尽量按这样命名
        /// </summary>
        AttTransaction_1 = 200,

        /// <summary>
        /// 考勤统计表，及按人员按天来看指定日期范围考勤情况 用了AttTransaction_1 作为数据源，MVC工时 AND 考勤状态  项只能取匿名 TXTA0，TXTA1
        /// V5.3 默认报表传入 两个参数值的都使用这个数据源
        /// V5.4 统一使用这个数据源，省了几个
        /// </summary>
        AttendanceData_1 = 201,

        /// <summary>
        /// 超级草稿看板-按部门统计序时表 多出了部门名称
        /// V5.3   [考勤总表-按人明细]  [考勤总表-按人统计]   [考勤总表-按部门统计]  [考勤总表-按部门统计]  
        /// 其中（按人统计，按部门统计）有电子交接表 600*450 
        /// </summary>
        AttendanceData_2 = 202,

        /// <summary>
        /// 缺勤
        /// </summary>
        AttAbsence_1 = 203,

        /// <summary>
        /// 日统计表, 按人按天汇总统计体现流水号的每天汇总统计。
        /// V5.3    [日统计表] 使用的这个数据源
        /// V5.4 统一使用这个数据源
        /// 
        /// MVC： 暂时无须 流水号字段， 工时 AND 考勤状态  第一个 和  第二个项目都使用匿名字段
        /// </summary>
        AttDaySummary_1 = 204,

        /// <summary>
        /// 按时间考勤统计表, 按考勤状态按天（分天）统计流水号数量
        /// V5.3 [按刷卡时间统计分析]、[按刷卡时间统计]
        /// V5.4 统一使用这个数据源
        /// 让这个数据源视图压错这个名称了。。。
        /// </summary>
        AttDaySummary_2 = 206,

        /// <summary>
        /// 按人按天查就不用再束流水号字段
        /// 按天出勤统计 ,按部门明细表
        /// V5.3   [人员按部门统计详表]、[每日考勤统计表]  使用该数据源    ps:基本上还是一样的，V5.4 反正是合一了  
        /// V5.4 统一使用这个数据源
        /// </summary>
        AttDayDetail_1 = 205,

        /// <summary>  
        /// V5.3 [迟到统计()]
        /// 通过首次刷卡数据计算
        /// V5.4 统一使用这个数据源
        /// </summary>
        AttLateCome_1 = 208,

        /// <summary> 
        /// V5.3  [早退统计(详)]
        /// 同上
        /// V5.4 统一使用这个数据源
        /// </summary>
        AttEarlyOut_1 = 207,

        /// <summary>
        /// 工时
        /// 这个作为VM Model 使用，年月日按人 各个班次状态（classOrder:  shiftIn1:shiftOut1-shiftIn2:shiftOut2-shiftIn3:shiftOut3-shiftIn4:shiftOut4-shiftIn5:shiftOut5-） 
        /// V5.3 [工时一览表]使用这个数据源 
        /// V5.4 不能替光 AttDaySummary_1 建议在 CS API 表结务查询封装一层  
        /// 使用这个数据源
        /// </summary>
        AttScheduleData_1 = 209,

        /// <summary>
        /// 按班次统计 考勤状态变化
        /// (班次统计表 使用 AttendanceData_1 数据源没有缺少) 
        /// </summary>
        AttExceptions_1 = 210,

        /// <summary>
        /// 按人按天的班次时间点的工时（正常工时，上下半天） VM
        /// V5.3  [工时一览表(弹性周期工时统计表)]  
        /// V5.4 没有像上面的那样封装，先这样用 ，大概年月日按人 各个班次状态
        /// </summary>
        AttFlexTimeTable_1 = 211,

        /// <summary>
        /// 月统计表
        /// V5.3 [月统计表]
        /// V5.4 ReportBL  这个作为VM Model 使用，年月日按人统计数
        /// </summary>
        AttMonthData_1 = 212,

        #endregion

        #region 工资（300）
        /// <summary>
        /// 各薪资计算公式
        /// V5.3 薪资公式登记表
        /// V5.4 可封装传入按人的公式id陈列
        /// </summary>
        PayFormulaData_1 = 300,
        /// <summary>
        /// 工资记录： 年月按人  其中 Formula 对 PayFormulaData_1
        /// V5.3 薪资登记表
        /// </summary>
        PayRecordData_1 = 301,
        /// <summary>
        /// 按人+年月 支持查询（从实体类映射模拟的），时薪工资报表
        /// V5.3, 时薪工资报表
        /// V5.4 统一使用这个数据源
        /// </summary>
        PayDetail_Hourly_1 = 302,
        #endregion

        #region VN （84100）
        /// <summary>
        /// 明细表 固定
        /// </summary>
        VN_DetailReport_1 = 84100,

        /// <summary>
        /// 综合报表  固定
        /// </summary>
        VN_SynthesisReport_1 = 84200,

        /// <summary>
        /// 序时报表， 统计 这是个多人的
        /// </summary>
        VN_InOutReport_1 = 84300,
        #endregion
    }
}
