namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 操作设备
    /// </summary>
    public enum DeviceOperate_OperateDevice
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 重启
        /// </summary>
        Reboot = 1,
        /// <summary>
        /// 关机
        /// </summary>
        Closed = 2,
        /// <summary>
        /// 获取服务器数据-全部
        /// </summary>
        Get_Data_All = 50,
        /// <summary>
        /// 获取服务器数据-考勤记录
        /// </summary>
        Get_Data_AttLog = 51,
        /// <summary>
        /// 获取服务器数据-考勤照片
        /// </summary>
        Get_Data_AttPhoto = 52,
        /// <summary>
        /// 获取服务器数据-生物特征数据
        /// </summary>
        Get_Data_BioData = 53,
        /// <summary>
        /// 获取服务器数据-ID卡数据
        /// </summary>
        Get_Data_IDCard = 54,
        /// <summary>
        /// 获取服务器数据-员工数据
        /// </summary>
        Get_Data_Employee = 55,
        /// <summary>
        /// 获取服务器数据-员工信息
        /// </summary>
        Get_Data_Employee_Info = 56,
        /// <summary>
        /// 清除所有数据
        /// </summary>
        Clear_All_Data = 100,
        /// <summary>
        /// 清除数据(考勤记录)
        /// </summary>
        Clear_All_Logs = 110,
        /// <summary>
        /// 清除数据(考勤照片)
        /// </summary>
        Clear_Att_Photos = 120,
        /// <summary>
        /// 清除数据(生物特征数据)
        /// </summary>
        Clear_Data_BioData = 130,
        /// <summary>
        /// 检查设备状态-所有
        /// </summary>
        Check_Option_All = 300,

        // Names the push commands use for the codes above.
        RestartDevice = Reboot,
        CloseUpdateFirmware = Closed,
        SyncData = Get_Data_All,
        AttLogClear = Get_Data_AttLog,
        AttPhotoClear = Get_Data_AttPhoto,
        ClearIdentificationRecord = Get_Data_BioData,
        SyncIDCard = Get_Data_IDCard,
        UserDataClear = Get_Data_Employee,
        CompelUpload = Get_Data_Employee_Info,
        ClearAllData = Clear_All_Data,
        ClearOperationLog = Clear_All_Logs,
        ClearPhotoTemp = Clear_Att_Photos,
        GetDeviceInfo = Check_Option_All,
        // What a full download re-reads.
        AttlogData = Get_Data_AttLog,
        AttPhoto = Get_Data_AttPhoto,
        Bio = Get_Data_BioData,
        IdCard = Get_Data_IDCard,
        AttlogAndPhotoData = 57,
        ExtendedExtAttlogData = 58,
        AttLogPhoto = 59
    }
}
