namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 包含服务类型枚举
    /// </summary>
    public enum ContainServiceType
    {
        /// <summary>
        /// 默认
        /// </summary>
        Default = 0,
    }
}
