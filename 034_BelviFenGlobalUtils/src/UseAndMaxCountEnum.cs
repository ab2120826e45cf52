namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 已使用数和最大数枚举
    /// </summary>
    public enum UseAndMaxCountEnum
    {
        /// <summary>
        /// 已使用数
        /// </summary>
        UseCount = 0,
        /// <summary>
        /// 最大数
        /// </summary>
        MaxCount = 1,
    }
}
