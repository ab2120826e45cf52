namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 设备操作类型
    /// </summary>
    public enum DeviceOperateType
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 更新设备
        /// </summary>
        UpdateDevice = 1,
        /// <summary>
        /// 同步时间-上载
        /// </summary>
        SyncTime_Upload = 10,
        /// <summary>
        /// 同步时间-下载
        /// </summary>
        SyncTime_Download = 20,
        /// <summary>
        /// 同步数据-上载
        /// </summary>
        SyncData_Upload = 30,
        /// <summary>
        /// 同步数据-上载-用户信息
        /// </summary>
        SyncData_Upload_UserInfo = 31,
        /// <summary>
        /// 同步数据-上载-门禁
        /// </summary>
        SyncData_Upload_Acc = 32,
        /// <summary>
        /// 同步数据-下载
        /// </summary>
        SyncData_Download = 40,
        /// <summary>
        /// 设置参数
        /// </summary>
        SetParam = 50,
        /// <summary>
        /// 删除参数
        /// </summary>
        DelParam = 60,
        /// <summary>
        /// 获取参数
        /// </summary>
        GetParam = 70,
        /// <summary>
        /// 操作设备
        /// </summary>
        OperatedDevice = 80,

        // Names the push commands use (the helpers pass DataManage, SyncBaseParam and
        // ReadDeviceBaseParam for the three kinds the command builder switches on).
        SyncTime = SyncTime_Upload,
        SyncBaseParam = SyncTime,
        GetDeviceInfo = GetParam,
        ReadDeviceBaseParam = GetDeviceInfo,
        OperateDevice = OperatedDevice,
        DataManage = OperateDevice,
        UpdateContent = SyncData_Upload,
        AccContent = SyncData_Upload_Acc,
        DeleteContent = DelParam,
        DownloadAllData = SyncData_Download
    }
}
