namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 包含设备类型枚举
    /// </summary>
    public enum ContainDeviceType
    {
        /// <summary>
        /// 设备类型
        /// </summary>
        DeviceType = 0,
        /// <summary>
        /// 设备系统
        /// </summary>
        DeviceSys = 1,
        /// <summary>
        /// 设备平台
        /// </summary>
        DevicePlatform = 2,
        /// <summary>
        /// 设备名称
        /// </summary>
        DeviceName = 3,
        /// <summary>
        /// 设备参数
        /// </summary>
        DeviceParam = 4,
        /// <summary>
        /// 扩展
        /// </summary>
        Expansion = 5,
    }
}
