namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 数据检查结果类型枚举
    /// </summary>
    public enum CheckDataResultType
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 无操作
        /// </summary>
        NoOperation = 1,
        /// <summary>
        /// 添加成功
        /// </summary>
        AddSuccess = 10,
        /// <summary>
        /// 更新成功
        /// </summary>
        UpdateSuccess = 11,
        /// <summary>
        /// 异常
        /// </summary>
        Exception = 100,
        /// <summary>
        /// 添加失败
        /// </summary>
        AddFailed = 110,
        /// <summary>
        /// 更新失败
        /// </summary>
        UpdateFailed = 111,
        /// <summary>
        /// 设备不在数据库中
        /// </summary>
        DeviceNotInDB = 120,
        /// <summary>
        /// 工号为空
        /// </summary>
        PinIsNull = 130,
        /// <summary>
        /// 超出授权数
        /// </summary>
        MoreLicenseNumber = 140,
        /// <summary>
        /// 非法数据
        /// </summary>
        IllegalData = 150,
        /// <summary>
        /// 非法数据-不在区域内
        /// </summary>
        IllegalData_NotInArea = 151,

        // Names the push personnel check returns.
        YesHas = NoOperation,
        YesCreate = AddSuccess,
        YesUpdate = UpdateSuccess,
        failed = Exception,
        NoCreate = AddFailed,
        NoUpdate = UpdateFailed,
        HasNoOperated = DeviceNotInDB,
        HasOperatedName = PinIsNull,
        FullEmployee = MoreLicenseNumber,
        NoZone = IllegalData_NotInArea
    }
}
