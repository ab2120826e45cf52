namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 命令状态
    /// </summary>
    public enum CmdState
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 新建
        /// </summary>
        New = 1,
        /// <summary>
        /// 修改
        /// </summary>
        Modify = 10,
        /// <summary>
        /// 整合
        /// </summary>
        Integration = 15,
        /// <summary>
        /// 待提交
        /// </summary>
        Update = 20,
        /// <summary>
        /// 已发送
        /// </summary>
        Committed = 30,
        /// <summary>
        /// 成功
        /// </summary>
        Success = 40,
        /// <summary>
        /// 失败
        /// </summary>
        Failed = 50,
        /// <summary>
        /// 无效
        /// </summary>
        Invalid = 60,
        /// <summary>
        /// 异常
        /// </summary>
        Abnormal = 70,

        // Names the push command queue uses: a queued command (NotSend) waits to be handed out,
        // a handed-out one (Committed_CmdState) is no longer among the waiting ones.
        None = 2,
        NotSend = 21,
        Waiting_CmdState = NotSend,
        BeCommitted_CmdState = 23,
        Sending_CmdState = 24,
        Sended_CmdState = 25,
        Committed_CmdState = 31,
        CmdContentCommitted = 32,
        FailedExecuted = 51,
        Failure_CmdState = 52,
        CmdContentError = 61
    }
}
