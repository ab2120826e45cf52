namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 同步时间
    /// </summary>
    public enum DeviceOperate_SyncTime
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 以服务器时间为准
        /// </summary>
        SyncTime = 1,
        /// <summary>
        /// 时间为准-时区
        /// </summary>
        SyncTimeZone = 10,
        /// <summary>
        /// 时间为准-时制
        /// </summary>
        SyncTimeFormat = 20,

        SyncSystem = SyncTime,
        SyncDateFormat = SyncTimeFormat
    }
}
