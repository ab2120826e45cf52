namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 设备状态
    /// </summary>
    public enum DeviceStatusEnum
    {
        #region 5.1.2.6
        #region 设备 
        #region 状态说明 
        #region 未知
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 1.为了保证服务稳定性，设备来访时在不被发现未知设备进行相应数据处理，对设备不做添加由用
        /// </summary>
        UnNormal = 1,
        /// <summary>
        /// 未启用
        /// </summary>
        UnUseService = 2,
        #region 未添加
        /// <summary>
        /// 1.设备未添加，设备来访
        /// 2.平台自动添加设备因设备授权数不够，未添加设备则保存PIN与设备的对应关系
        /// </summary>
        UnAdd_Authorized = 11,
        /// <summary>
        /// This is the unauthorized counterpart of UnAdd_Authorized. GetDevicePermission returns
        /// false for it.
        /// </summary>
        UnAdd_UnAuthorized = 12,
        #endregion
        #region 未授权
        /// <summary>
        /// 1.数据呢授权时自动添加设备由于授权数不够，直接保存设备但未授权
        /// 2.授权数减少后仍未授权，且超出剩余授权数外的最新连接设备列表
        /// </summary>
        Add_UnAuthorized = 21,
        #endregion
        #region 启用
        /// <summary>
        /// 授权同时启用要满足
        /// 满足条件：1.已添加，2.授权数够用，3。为未手动删除
        /// </summary>
        Enable = 31,
        #endregion
        #region 禁用
        /// <summary>
        /// GetDevicePermission still returns true for disabled devices, the same as for Enable.
        /// </summary>
        Disable = 32,
        #endregion
        /// <summary>
        /// Offline and Online both grant permission in GetDevicePermission, while DisConnt does
        /// not.
        /// </summary>
        Offline = 41,
        Online = 42,
        #region 通讯中断
        /// <summary>
        /// 设备连接后60s未发生通讯认定通讯中断
        /// </summary>
        DisConnt = 51,
        #endregion
        #endregion 
        #endregion
        #endregion
        #endregion
        启用 = Enable,
        禁用 = Disable,
        暂停 = Offline,
        通讯失败 = DisConnt,
        停止 = 61,
        无效 = 62,
        延迟 = 63,
        连接中 = 64,
        联机错误 = 65,

        // States of the push server's device cache (_No: without the visible-light option).
        None = Unknown,
        Started = Enable,
        Obtaining = 70,
        Obtaining_No = 71,
        Started_No = 72,
        Departing = 73,
        Departed = 74,
        Departed_No = 75,
        Adding = 76,
        AddFailure = 77,
        DBDevice = 78,
        InitWithDB = 79
    }
}
