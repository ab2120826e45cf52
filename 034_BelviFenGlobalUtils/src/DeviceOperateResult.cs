namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 设备操作结果
    /// </summary>
    public enum DeviceOperateResult
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 设备为空
        /// </summary>
        Device_Null = 10,
        /// <summary>
        /// 操作成功
        /// </summary>
        Operate_Success = 20,
        /// <summary>
        /// 操作失败
        /// </summary>
        Operate_Failed = 21,
        /// <summary>
        /// 失败-命令为空
        /// </summary>
        Failed_Cmd_Null = 30,
        /// <summary>
        /// 失败-命令添加
        /// </summary>
        Failed_Cmd_Add = 40,

        // Names the push command helpers return.
        DevIDLessThanOne = Device_Null,
        CreatedCmdSuccess = Operate_Success,
        ToException = Operate_Failed,
        CreatedCmdEmpty = Failed_Cmd_Null,
        CreatedCmdFail = Failed_Cmd_Add,
        NoLegalParam = 50
    }
}
