namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 命令类型
    /// </summary>
    public enum CmdType
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 设备参数
        /// </summary>
        DevParam = 1,
        /// <summary>
        /// 人员信息
        /// </summary>
        UserInfo = 10,
        /// <summary>
        /// 考勤记录
        /// </summary>
        AttLog = 20,
    }
}
