using System.ComponentModel;

namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 设备推送命令返回码枚举
    /// </summary>
    [Description("Device Push Cmd Return Code")]
    public enum DevicePushCmdReturnCode
    {
        /// <summary>
        /// 表示处理成功
        /// </summary>
        [EnumSpecificValue(EnumName = "Success", EnumIndex = 0, EnumValue = "00000000", ChsDesc = "成功", EnDesc = "Success")]
        Success = 0,
        /// <summary>
        /// 人脸探测失败
        /// </summary>
        [EnumSpecificValue(EnumName = "FaceDetectionFailed", EnumIndex = 1, EnumValue = "D01E0001", ChsDesc = "探测人脸失败", EnDesc = "Face detection failed")]
        FaceDetectionFailed = 1,
        /// <summary>
        /// 人脸遮挡
        /// </summary>
        [EnumSpecificValue(EnumName = "FaceOcclusion", EnumIndex = 2, EnumValue = "D01E0002", ChsDesc = "人脸遮挡", EnDesc = "Face occlusion")]
        FaceOcclusion = 2,
        /// <summary>
        /// 清晰度不够
        /// </summary>
        [EnumSpecificValue(EnumName = "NotEnoughClarity", EnumIndex = 3, EnumValue = "D01E0003", ChsDesc = "清晰度不够", EnDesc = "Not enough clarity")]
        NotEnoughClarity = 3,
        /// <summary>
        /// 人脸角度太大
        /// </summary>
        [EnumSpecificValue(EnumName = "FaceAngleTooLarge", EnumIndex = 4, EnumValue = "D01E0004", ChsDesc = "人脸角度太大", EnDesc = "Face angle is too large")]
        FaceAngleTooLarge = 4,
        /// <summary>
        /// 活体检测失败
        /// </summary>
        [EnumSpecificValue(EnumName = "BiopsyFailed", EnumIndex = 5, EnumValue = "D01E0005", ChsDesc = "活体检测失败", EnDesc = "Biopsy failed")]
        BiopsyFailed = 5,
        /// <summary>
        /// 提取模板失败
        /// </summary>
        [EnumSpecificValue(EnumName = "ExtractTemplateFailed", EnumIndex = 6, EnumValue = "D01E0006", ChsDesc = "提取模板失败", EnDesc = "Failed to extract template")]
        ExtractTemplateFailed = 6,
    }
}
