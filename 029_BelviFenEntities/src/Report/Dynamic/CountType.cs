namespace BelviFen.Entities.Report.Dynamic
{
    /// <summary> 统计类型 在V5.3 中如： 
    /// 各单位:
    /// 计数: 取有流水号的这个日期内所有考勤记录的流水号数量。
    /// 真实天数: （流水号*60/员工日考勤工时制度规定）。先查询出员工应出勤时间，再算出实际出勤时间，两者取最小值即为该员工实际出勤时间。
    /// 非空(出勤人数): 这天有打卡记录的人数（或这天有刷卡记录的人数）。
    /// 非0(集中迟到人数): 这天有负向工时的人数（或这天有迟到记录的人数）。
    /// >0(调休加班产生人数): 调休加班产生的人数（或有正向工时的人数）。
    /// </summary>
    public enum CountType
    {
        /// <summary>
        /// 默认（计数） 取有流水号的这个日期内所有考勤记录的流水号数量。
        /// </summary>
        Default = 0,
        /// <summary>
        /// 真实天数: （流水号*60/员工日考勤工时制度规定）。先查询出员工应出勤时间
        /// ，再算出实际出勤时间，两者取最小值即为该员工实际出勤时间。
        /// 24*60=1440
        /// </summary>
        TrueQuantity = 1,
        /// <summary>
        /// 非空(出勤人数): 这天有打卡记录的人数（或这天有刷卡记录的人数）。
        /// 肯定跟流水号有关
        /// </summary>
        NotNull = 2,
        /// <summary>
        /// 非0(集中迟到人数): 这天有负向工时的人数（或这天有迟到记录的人数）。
        /// </summary>
        NotZero = 3,
        /// <summary>
        /// >0(调休加班产生人数): 调休加班产生的人数（或有正向工时的人数）。
        /// </summary>
        GreaterThanZero = 4,

        // the custom report screen's names
        Greater0 = GreaterThanZero,
        NotEmpty = NotNull,
        Not0 = NotZero,
        Bool = TrueQuantity,
    }
}
