namespace BelviFen.Global.Core
{
    /// <summary>
    /// Each switch turns on an optional feature; every one defaults to false, so a new instance
    /// enables nothing until set.
    /// </summary>
    public class FunctionOption
    {
        /// <summary>
        /// 允许门禁设置
        /// </summary>
        public bool allowAccessControl { get; set; }
        /// <summary>
        /// 允许短信通知
        /// </summary>
        public bool allowShortMessage { get; set; }
        /// <summary>
        /// 允许工号
        /// </summary>
        public bool allowWorkcode { get; set; }
        /// <summary>
        /// 允许邮件通知
        /// </summary>
        public bool allowEmail { get; set; }
        /// <summary>
        /// 允许推送照片
        /// </summary>
        public bool allowPushPhoto { get; set; }
        /// <summary>
        /// 允许薪资接口
        /// </summary>
        public bool allowSalaryInterface { get; set; }
        /// <summary>
        /// 允许U盘选项
        /// </summary>
        public bool allowUDisk { get; set; }
        /// <summary>
        /// 允许从考勤机上下载用户头像
        /// </summary>
        public bool allowDownloadAttPhoto { get; set; }
    }
}
