namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 生物特征模板类型枚举
    /// </summary>
    public enum BiometricTemplateEnum
    {
        /// <summary>
        /// 通用
        /// </summary>
        GeneralPurpose = 0,
        /// <summary>
        /// 指纹
        /// </summary>
        FingerPrint = 1,
        /// <summary>
        /// 人脸
        /// </summary>
        Face = 2,
        /// <summary>
        /// 声纹
        /// </summary>
        VoicePrint = 3,
        /// <summary>
        /// 虹膜
        /// </summary>
        Iris = 4,
        /// <summary>
        /// 视网膜
        /// </summary>
        Retina = 5,
        /// <summary>
        /// 指静脉
        /// </summary>
        FingerVein = 7,
        /// <summary>
        /// 手掌
        /// </summary>
        Palm = 8,
        /// <summary>
        /// 面部
        /// </summary>
        Facial = 9,

        Unknown = GeneralPurpose,
        Fp = FingerPrint,
        Voiceprint = VoicePrint,
        RetinaIdentify = Retina,
        FaceOfEyeNose = Facial
    }
}
