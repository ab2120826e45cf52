namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 设备支持类型枚举
    /// </summary>
    public enum DeviceSupportType
    {
        /// <summary>
        /// 指纹
        /// </summary>
        FingerPrint = 0,
        /// <summary>
        /// 人脸
        /// </summary>
        Face = 1,
        /// <summary>
        /// 用户照片
        /// </summary>
        UserPhoto = 2,
        /// <summary>
        /// 比对照片
        /// </summary>
        BioPhoto = 3,
        /// <summary>
        /// 生物特征数据
        /// </summary>
        BioData = 4,
    }
}
