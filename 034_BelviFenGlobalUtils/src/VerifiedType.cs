/*
 * Ways a person can be verified at a device, each with Chinese and English display text in an
 * EnumDescription attribute. Names combine the short forms the English texts spell out: FP
 * fingerprint, PIN personnel ID, PW password, RF card, Fv finger vein, PV palm vein. An underscore
 * joins methods that are all required, while "or" separates alternatives.
 */
namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 验证类型
    /// </summary>
    public enum VerifiedType
    {
        /// <summary>
        /// Type0 (0) accepts any method.
        /// </summary>
        [EnumDescription(ChsDesc = "任意", EnDesc = "Any")]
        Type0 = 0,
        [EnumDescription(ChsDesc = "仅指纹", EnDesc = "Only Fingerprint")]
        FP = 1,
        [EnumDescription(ChsDesc = "仅工号", EnDesc = "Only Personnel ID")]
        PIN = 2,
        [EnumDescription(ChsDesc = "仅密码", EnDesc = "Only Password")]
        PW = 3,
        [EnumDescription(ChsDesc = "仅卡", EnDesc = "Only Card")]
        RF = 4,
        /// <summary>
        /// FPorPW, FPorRF and PWorRF are the only pure either-or entries. FP_RForPIN mixes both
        /// forms, requiring a fingerprint plus either a card or a personnel ID.
        /// </summary>
        [EnumDescription(ChsDesc = "指纹或密码", EnDesc = "Fingerprint OR Password")]
        FPorPW = 5,
        [EnumDescription(ChsDesc = "卡或指纹", EnDesc = "Card OR Fingerprint")]
        FPorRF = 6,
        [EnumDescription(ChsDesc = "卡或密码", EnDesc = "Card OR Password")]
        PWorRF = 7,
        /// <summary>
        /// PIN_FP (8) through PIN_FP_PW (13) each require every listed method together.
        /// </summary>
        [EnumDescription(ChsDesc = "工号加指纹", EnDesc = "Fingerprint And Personnel ID")]
        PIN_FP = 8,
        [EnumDescription(ChsDesc = "指纹加密码", EnDesc = "Fingerprint And Password")]
        FP_PW = 9,
        [EnumDescription(ChsDesc = "指纹加卡", EnDesc = "Card And Fingerprint")]
        FP_RF = 10,
        [EnumDescription(ChsDesc = "卡加密码", EnDesc = "Card And Password")]
        RF_PW = 11,
        [EnumDescription(ChsDesc = "指纹加密码加卡", EnDesc = "Card And Fingerprint And Password")]
        FP_PW_RF = 12,
        [EnumDescription(ChsDesc = "工号加指纹加密码", EnDesc = "Fingerprint And Personnel ID And Password")]
        PIN_FP_PW = 13,
        [EnumDescription(ChsDesc = "指纹加卡或工号", EnDesc = "Fingerprint And Card OR Personnel ID")]
        FP_RForPIN = 14,
        /// <summary>
        /// Numbers 15 to 20 add face, 21 to 24 finger vein and 25 to 29 palm vein; 30 to 40 are
        /// unused.
        /// </summary>
        [EnumDescription(ChsDesc = "人脸", EnDesc = "Only Face")]
        FACE = 15,
        [EnumDescription(ChsDesc = "指纹加人脸", EnDesc = "Face And Fingerprint")]
        FP_FACE = 16,
        [EnumDescription(ChsDesc = "人脸加密码", EnDesc = "Face And Password")]
        FACE_PW = 17,
        [EnumDescription(ChsDesc = "人脸加卡", EnDesc = "Face And Card")]
        FACE_RF = 18,
        [EnumDescription(ChsDesc = "人脸加指纹加卡", EnDesc = "Face And Fingerprint And Card")]
        FACE_FP_RF = 19,
        [EnumDescription(ChsDesc = "人脸加指纹加密码", EnDesc = "Face And Fingerprint And Password")]
        FACE_FP_PW = 20,
        [EnumDescription(ChsDesc = "指静脉", EnDesc = "Only FingerVein")]
        Fv = 21,
        [EnumDescription(ChsDesc = "指静脉和密码", EnDesc = "FingerVein And Password")]
        Fv_PW = 22,
        [EnumDescription(ChsDesc = "指静脉和卡", EnDesc = "FingerVein And Card")]
        Fv_RF = 23,
        [EnumDescription(ChsDesc = "指静脉和卡和密码", EnDesc = "FingerVein And Card And Password")]
        Fv_PW_RF = 24,
        [EnumDescription(ChsDesc = "仅掌静脉", EnDesc = "Only PalmVein")]
        PV = 25,
        [EnumDescription(ChsDesc = "掌静脉和卡", EnDesc = "PalmVein And Card")]
        PV_RF = 26,
        [EnumDescription(ChsDesc = "掌静脉和面部", EnDesc = "PalmVein And Face")]
        PV_FACE = 27,
        [EnumDescription(ChsDesc = "掌静脉和指纹", EnDesc = "PalmVein And Fingerprint")]
        PV_FP = 28,
        [EnumDescription(ChsDesc = "掌静脉和面部和指纹", EnDesc = "PalmVein And Face And Fingerprint")]
        PV_FACE_FP = 29,
        /// <summary>
        /// Members 41 to 47 share one ChsDesc text, so only their EnDesc texts tell them apart when
        /// displayed.
        /// </summary>
        [EnumDescription(ChsDesc = "自动识别", EnDesc = "Only Iris")]
        IRIS = 41,
        [EnumDescription(ChsDesc = "自动识别", EnDesc = "Iris And Fingerprint")]
        IRIS_PW = 42,
        [EnumDescription(ChsDesc = "自动识别", EnDesc = "Iris And Card")]
        IRIS_RF = 43,
        [EnumDescription(ChsDesc = "自动识别", EnDesc = "Iris And Card And Password")]
        IRIS_PW_RF = 44,
        [EnumDescription(ChsDesc = "自动识别", EnDesc = "Iris And Password And Face")]
        FACE_IRIS_PW = 45,
        [EnumDescription(ChsDesc = "自动识别", EnDesc = "Iris And Card And Face")]
        FACE_IRIS_RF = 46,
        [EnumDescription(ChsDesc = "自动识别", EnDesc = "Iris And Card And Password And Face")]
        FACE_IRIS_PW_RF = 47,
        /// <summary>
        /// Others and SuperPW sit apart at 200 and 201, outside the numbered method ranges.
        /// </summary>
        [EnumDescription(ChsDesc = "其它验证方式", EnDesc = "Others")]
        Others = 200,
        [EnumDescription(ChsDesc = "超级密码", EnDesc = "Super Password")]
        SuperPW = 201,
    }
}
