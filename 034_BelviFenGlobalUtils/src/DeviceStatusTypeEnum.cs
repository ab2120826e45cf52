namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 设备状态类型枚举
    /// </summary>
    public enum DeviceStatusTypeEnum
    {
        /// <summary>
        /// 不显示
        /// </summary>
        UnUse = 0,
        /// <summary>
        /// 启用
        /// </summary>
        Enable = 1,
        /// <summary>
        /// 禁用
        /// </summary>
        Disable = 2,
        已启上 = Enable,
        无效 = Disable,
        未启用 = UnUse,
    }
}
