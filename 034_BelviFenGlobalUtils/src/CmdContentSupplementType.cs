namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 命令内容补充类型枚举
    /// </summary>
    public enum CmdContentSupplementType
    {
        /// <summary>
        /// 主类型
        /// </summary>
        MainType = 0,
        /// <summary>
        /// 数据名称
        /// </summary>
        DataName = 1,
        /// <summary>
        /// 位置
        /// </summary>
        Position = 2,
        /// <summary>
        /// 数据类型
        /// </summary>
        DataType = 3,
        /// <summary>
        /// 数据编号
        /// </summary>
        DataNo = 4,
        /// <summary>
        /// 数据索引
        /// </summary>
        DataIndex = 5,
        /// <summary>
        /// 数据版本
        /// </summary>
        DataVersion = 6,
    }
}
