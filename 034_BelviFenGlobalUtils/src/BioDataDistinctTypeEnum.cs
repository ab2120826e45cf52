namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 生物特征数据区分类型枚举
    /// </summary>
    public enum BioDataDistinctTypeEnum
    {
        /// <summary>
        /// 单一生物
        /// </summary>
        Single = 1,
        /// <summary>
        /// 多生物
        /// </summary>
        MultiBio = 2,

        Info = Single,
        Data = MultiBio
    }
}
