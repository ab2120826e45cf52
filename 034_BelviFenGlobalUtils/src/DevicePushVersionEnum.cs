/*
 * Names the device push protocol versions. Each member carries its version string in an
 * EnumSpecificValue attribute, and the numbers rise as the version strings rise.
 * Utitly.DevicePushVersion turns these attributes into a lookup from version string to member.
 */
using System.ComponentModel;

namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 设备推送版本枚举
    /// </summary>
    [Description("Device Push Version Enum")]
    public enum DevicePushVersionEnum
    {
        /// <summary>
        /// 最小版本
        /// </summary>
        [EnumSpecificValue(EnumName = "MiniVersion", EnumIndex = 1, EnumValue = "2.2.14")]
        MiniVersion = 1,
        /// <summary>
        /// 最小很少用版本
        /// </summary>
        [EnumSpecificValue(EnumName = "MiniRarelyUsedVersion", EnumIndex = 2, EnumValue = "2.3.0")]
        MiniRarelyUsedVersion = 2,
        /// <summary>
        /// 加密版本
        /// </summary>
        [EnumSpecificValue(EnumName = "EncryptedVersion", EnumIndex = 3, EnumValue = "2.4.0")]
        EncryptedVersion = 3,
        /// <summary>
        /// 新人脸版本
        /// </summary>
        [EnumSpecificValue(EnumName = "MultiBioVersion", EnumIndex = 4, EnumValue = "2.4.1")]
        MultiBioVersion = 4,
        /// <summary>
        /// 二维码加密存在参数
        /// </summary>
        [EnumSpecificValue(EnumName = "QRCodeEncryptionAndParams", EnumIndex = 5, EnumValue = "2.4.2")]
        QRCodeEncryptionAndParams = 5,

        /// <summary>
        /// Unknown carries no EnumSpecificValue attribute, yet Utitly.DevicePushVersion still
        /// passes it to GetEnumValue along with the other members.
        /// </summary>
        Unknown = 0
    }
}
