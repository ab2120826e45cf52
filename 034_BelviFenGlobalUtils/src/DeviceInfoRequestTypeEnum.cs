namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 设备信息请求类型
    /// </summary>
    public enum DeviceInfoRequestTypeEnum
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 信息交换
        /// </summary>
        cdata = 1,
        /// <summary>
        /// 请求数据
        /// </summary>
        getrequest = 2,
        /// <summary>
        /// 设备命令
        /// </summary>
        devicecmd = 3,
    }
}
