namespace BelviFen.Entities.Report.Dynamic
{
    /// <summary> 表格时间数值
    /// Customized 自定义
    /// Default_Fixed 根据报表模板时间模式（固定和动态模板）进行默认的计算 
    /// 其他请直接使用常规计时
    /// </summary>
    public enum DateType
    {
        /// <summary>
        /// 自定义
        /// </summary>
        Customized = -1,
        CustomRange = Customized,
        /// <summary>
        /// 固定值
        /// 初始化 (打开报表)：默认的计算时间 到前一天  按照模板属性不同 
        /// （以4月5日周为例）
        /// 固定模板： 当前周 4月5日周
        /// 动态模板： 当前时间 到 当天前7天　
        /// </summary>
        Default_Fixed = 0,
        /// <summary>
        /// 昨天
        /// </summary>
        Yesterday = 1,
        /// <summary>
        /// 7天，也包括今天
        /// </summary>
        Day7 = 7,
        /// <summary>
        /// 30天，也包括今天
        /// </summary>
        Month1 = 30,
        /// <summary>
        /// 90天，也包括今天
        /// </summary>
        Month3 = 90,
        /// <summary>
        /// 180天，也包括今天
        /// </summary>
        Month6 = 180,
        /// <summary>
        /// 一年天，也包括今天
        /// </summary>
        Year1 = 365,
    }
}
