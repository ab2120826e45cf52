namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 包含类型枚举
    /// </summary>
    public enum ContainType
    {
        /// <summary>
        /// 服务
        /// </summary>
        Service = 0,
        /// <summary>
        /// 设备
        /// </summary>
        Device = 1,
        /// <summary>
        /// 特定值
        /// </summary>
        SpecificValue = 2,
    }
}
