namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 设备返回处理码
    /// </summary>
    public enum DeviceReturnCode
    {
        /// <summary>
        /// 1. 在添加新用户时，Pin 和 Password 为必须数据，参考 5.5.6 数据内容格式；
        /// 2. 在添加或编辑用户记录时为必须数据，没有则无法添加；
        /// 3. 添加新用户时可以按需设定 Privilege 的值；
        /// 4. Privilege 默认值为0，为普通用户；
        /// 5. PIN/CardNo 的值不可以包含” = ,”和空格，PIN/CardNo 的值为 0 或为空，设备会自动安排一个值；
        /// 6. PIN/CardNo 的值如果设为非 0 值，数据库中该值将会在相应的限制范围内被使用；建议使用时尽量采用设备为 PIN/CardNo的赋值。
        /// </summary>
        /// <returns></returns>
        [EnumDescription(ChsDesc = "成功", EnDesc = "Success")]
        Success = 0,
        /// <summary>
        /// 参数错误
        /// </summary>
        [EnumDescription(ChsDesc = "参数错误", EnDesc = "Parameter Error")]
        ParameterError = -1,
        /// <summary>
        /// 传输用户照片数据与给定的 Size 不匹配
        /// </summary>
        [EnumDescription(ChsDesc = "传输用户照片数据与给定的Size不匹配", EnDesc = "Transferring user photo data does not match the given size")]
        UserPhotoDataSizeLengthMismatch = -2,
        /// <summary>
        /// 读写错误
        /// </summary>
        [EnumDescription(ChsDesc = "读写错误", EnDesc = "Read And Write Errors")]
        ReadAndWriteErrors = -3,
        /// <summary>
        /// 传输的模板数据与给定的 Size 不匹配
        /// </summary>
        [EnumDescription(ChsDesc = "传输的模板数据与给定的Size不匹配", EnDesc = "Transferred template data does not match the given Size")]
        TemplateDataLengthMismatch = -9,
        /// <summary>
        /// 设备中不存在 Pin 所指定的用户
        /// </summary>
        [EnumDescription(ChsDesc = "设备中不存在Pin所指定的用户", EnDesc = "The user specified by Pin does not exist on the device")]
        PinNoHasUser = -10,
        /// <summary>
        /// 非法的指纹模板格式
        /// </summary>
        [EnumDescription(ChsDesc = "非法的指纹模板格式", EnDesc = "Illegal fingerprint template format")]
        IllegalFingerprintTemplateFormat = -11,
        /// <summary>
        /// 非法的指纹模板
        /// </summary>
        [EnumDescription(ChsDesc = "非法的指纹模板", EnDesc = "Illegal fingerprint template")]
        IllegalFingerprintTemplate = -12,
        /// <summary>
        /// 容量限制
        /// </summary>
        [EnumDescription(ChsDesc = "容量限制", EnDesc = "Capacity limit")]
        CapacityLimit = -1001,
        /// <summary>
        /// 设备不支持
        /// </summary>
        [EnumDescription(ChsDesc = "设备不支持", EnDesc = "Device does not support")]
        DeviceNotSupport = -1002,
        /// <summary>
        /// 命令执行超时
        /// </summary>
        [EnumDescription(ChsDesc = "命令执行超时", EnDesc = "Command execution timeout")]
        CommandExecutionTimeout = -1003,
        /// <summary>
        /// 数据与设备配置不一致
        /// </summary>
        [EnumDescription(ChsDesc = "数据与设备配置不一致", EnDesc = "Data is inconsistent with device configuration")]
        DataInconsistentWithDeviceConfig = -1004,
        /// <summary>
        /// 设备忙
        /// </summary>
        [EnumDescription(ChsDesc = "设备忙", EnDesc = "Device busy")]
        DeviceBusy = -1005,
        /// <summary>
        /// 数据太长
        /// </summary>
        [EnumDescription(ChsDesc = "数据太长", EnDesc = "The data is too long")]
        DataTooLong = -1006,
        /// <summary>
        /// 内存错误
        /// </summary>
        [EnumDescription(ChsDesc = "内存错误", EnDesc = "Memory error")]
        MemoryError = -1007,

        #region 2024年4月10日 8.0.2
        /// <summary>
        /// 获取服务器数据失败
        /// </summary>
        [EnumDescription(ChsDesc = "获取服务器数据失败", EnDesc = "Failed to obtain server data")]
        FailedToObtainServerData = -1008,
        #endregion
        /// <summary>
        /// 对应用户的指纹已经存在
        /// </summary>
        [EnumDescription(ChsDesc = "对应用户的指纹已经存在", EnDesc = "The fingerprint of the corresponding user already exists")]
        UserFingerprintExists = 2,
        /// <summary>
        /// 登记失败，通常由于指纹质量太差，或者三次按的指纹不一致
        /// </summary>
        [EnumDescription(ChsDesc = "登记失败，通常由于指纹质量太差，或者三次按的指纹不一致 ", EnDesc = "The fingerprint quality is too poor, or the fingerprints pressed three times are inconsistent")]
        FingerprintPoorQuealityOrThreeTimesMismatch = 4,
        /// <summary>
        /// 登记的指纹已经在指纹库中存在
        /// </summary>
        [EnumDescription(ChsDesc = "登记的指纹已经在指纹库中存在", EnDesc = "The registered fingerprint already exists in the fingerprint library")]
        FingerprintLibraryExists = 5,
        /// <summary>
        /// 取消登记
        /// </summary>
        [EnumDescription(ChsDesc = "取消登记", EnDesc = "Cancel registration")]
        CancelRegistration = 6,
        /// <summary>
        /// 设备忙，无法登记
        /// </summary>
        [EnumDescription(ChsDesc = "设备忙，无法登记", EnDesc = "The device is busy and cannot be registered")]
        DeviceBusyCannotRegistered = 7,
    }
}
