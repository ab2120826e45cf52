namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 将设备推送版本转换为命令类型枚举
    /// </summary>
    public enum DevicePushVersionToCmdType
    {
        /// <summary>
        /// 基础版本
        /// </summary>
        BasicVersion = 1,
        /// <summary>
        /// 多生物版本
        /// </summary>
        MultiBioVersion = 3,
    }
}
