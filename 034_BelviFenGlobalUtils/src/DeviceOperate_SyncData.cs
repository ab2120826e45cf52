namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 同步数据
    /// </summary>
    public enum DeviceOperate_SyncData
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 用户信息
        /// </summary>
        UserInfo = 1,
        /// <summary>
        /// 用户照片
        /// </summary>
        UserPic = 2,
        /// <summary>
        /// ID卡
        /// </summary>
        IDCard = 3,
        /// <summary>
        /// 生物特征数据
        /// </summary>
        BioData = 11,
        /// <summary>
        /// 生物特征照片
        /// </summary>
        BioPhoto = 12,
        /// <summary>
        /// 通用数据
        /// </summary>
        GeneralPurpose = 20,
        /// <summary>
        /// 指纹
        /// </summary>
        FingerPrint = 21,
        /// <summary>
        /// 人脸
        /// </summary>
        Face = 22,
        /// <summary>
        /// 声纹
        /// </summary>
        VoicePrint = 23,
        /// <summary>
        /// 虹膜
        /// </summary>
        Iris = 24,
        /// <summary>
        /// 视网膜
        /// </summary>
        Retina = 25,
        /// <summary>
        /// 指静脉
        /// </summary>
        FingerVein = 27,
        /// <summary>
        /// 手掌
        /// </summary>
        Palm = 28,
        /// <summary>
        /// 面部
        /// </summary>
        Facial = 29,
        /// <summary>
        /// 通用生物特征数据
        /// </summary>
        BioGeneralPurpose = 40,
        /// <summary>
        /// 指纹数据
        /// </summary>
        BioFingerPrint = 41,
        /// <summary>
        /// 人脸数据
        /// </summary>
        BioFace = 42,
        /// <summary>
        /// 声纹数据
        /// </summary>
        BioVoicePrint = 43,
        /// <summary>
        /// 虹膜数据
        /// </summary>
        BioIris = 44,
        /// <summary>
        /// 视网膜数据
        /// </summary>
        BioRetina = 45,
        /// <summary>
        /// 指静脉数据
        /// </summary>
        BioFingerVein = 47,
        /// <summary>
        /// 手掌数据
        /// </summary>
        BioPalm = 48,
        /// <summary>
        /// 面部数据
        /// </summary>
        BioFacial = 49,
        /// <summary>
        /// 工号数据
        /// </summary>
        WorkCode = 61,
        /// <summary>
        /// 短消息
        /// </summary>
        SMS = 62,
        /// <summary>
        /// 用户短消息
        /// </summary>
        User_SMS = 63,
        /// <summary>
        /// 门禁-时间段
        /// </summary>
        Acc_TimeZone = 71,
        /// <summary>
        /// 门禁-组时间段
        /// </summary>
        Acc_GroupTZ = 72,
        /// <summary>
        /// 门禁-解锁组合
        /// </summary>
        Acc_UnLoackCom = 73,
        /// <summary>
        /// 门禁-用户权限
        /// </summary>
        Acc_UserPrivilege = 74,
        /// <summary>
        /// 门禁-节假日
        /// </summary>
        Acc_Holiday = 75,

        // Names the push commands use: *_Info the standard templates, *_Data the multi-bio ones.
        UserInformation = UserInfo,
        UserBioPhoto = BioPhoto,
        UserDefineSms = SMS,
        Unknown_Info = GeneralPurpose,
        Fp_Info = FingerPrint,
        Face_Info = Face,
        Voiceprint_Info = VoicePrint,
        Iris_Info = Iris,
        RetinaIdentify_Info = Retina,
        FingerVein_Info = FingerVein,
        Palm_Info = Palm,
        Facial_Info = Facial,
        Unknown_Data = BioGeneralPurpose,
        Fp_Data = BioFingerPrint,
        Face_Data = BioFace,
        Voiceprint_Data = BioVoicePrint,
        Iris_Data = BioIris,
        RetinaIdentify_Data = BioRetina,
        FingerVein_Data = BioFingerVein,
        Palm_Data = BioPalm,
        Facial_Data = BioFacial,
        AccTimeZone = Acc_TimeZone,
        AccGroup = Acc_GroupTZ,
        AccUnLockCombination = Acc_UnLoackCom,
        AccUserPriviledge = Acc_UserPrivilege,
        AccHolidaySetting = Acc_Holiday
    }
}
