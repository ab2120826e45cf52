namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 设备容量单位枚举
    /// </summary>
    public enum DeviceCapacityUnitEnum
    {
        #region 5.1.3.0
        /// <summary>
        /// 不展示
        /// </summary>
        [EnumUnitValue(
        MinRangeValue = 1,
        MaxRangeValue = 1,
        DefaultsValue = 1,
        UnitValue = 1)]
        Unchanged = 0,
        /// <summary>
        /// 最大用户数
        /// </summary>
        [EnumUnitValue(
        MinRangeValue = 10,
        MaxRangeValue = 100,
        DefaultsValue = 30,
        UnitValue = 100)]
        MaxUserCount = 1,
        /// <summary>
        /// 最大考勤记录数
        /// </summary>
        [EnumUnitValue(
        MinRangeValue = 1,
        MaxRangeValue = 10,
        DefaultsValue = 3,
        UnitValue = 10000)]
        MaxAttLogCount = 2,
        /// <summary>
        /// 最大指纹数
        /// </summary>
        [EnumUnitValue(
        MinRangeValue = 1,
        MaxRangeValue = 10,
        DefaultsValue = 8,
        UnitValue = 100)]
        MaxFingerCount = 3,
        /// <summary>
        /// 最大用户指纹数
        /// </summary>
        [EnumUnitValue(
        MinRangeValue = 1,
        MaxRangeValue = 10,
        DefaultsValue = 10,
        UnitValue = 1)]
        MaxUserFingerCount = 4,
        /// <summary>
        /// 最大人脸数
        /// </summary>
        [EnumUnitValue(
        MinRangeValue = 1,
        MaxRangeValue = 1,
        DefaultsValue = 500,
        UnitValue = 1)]
        MaxFaceCount = 5,
        /// <summary>
        /// 最大抓拍数
        /// </summary>
        [EnumUnitValue(
        MinRangeValue = 1,
        MaxRangeValue = 1,
        DefaultsValue = 7500,
        UnitValue = 1)]
        MaxCaptureCount = 6,
        /// <summary>
        /// 最大指静脉数
        /// </summary>
        [EnumUnitValue(
        MinRangeValue = 1,
        MaxRangeValue = 10,
        DefaultsValue = 8,
        UnitValue = 100)]
        MaxFvCount = 7,
        /// <summary>
        /// 最大用户照片数
        /// </summary>
        [EnumUnitValue(
        MinRangeValue = 1,
        MaxRangeValue = 1,
        DefaultsValue = 2000,
        UnitValue = 1)]
        MaxUserPhotoCount = 8,
        /// <summary>
        /// 最大黑名单照片数
        /// </summary>
        [EnumUnitValue(
        MinRangeValue = 1,
        MaxRangeValue = 1,
        DefaultsValue = 500,
        UnitValue = 1)]
        MaxBlackPhotoCount = 9,
        /// <summary>
        /// 短信容量
        /// </summary>
        [EnumUnitValue(
        MinRangeValue = 0,
        MaxRangeValue = 1000,
        DefaultsValue = 100,
        UnitValue = 100)]
        SMSCount = 10,
        #endregion
    }
}
