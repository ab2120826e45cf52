namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 参数
    /// </summary>
    public enum DeviceOperate_Param
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 全部参数
        /// </summary>
        ALL = 1,
    }
}
