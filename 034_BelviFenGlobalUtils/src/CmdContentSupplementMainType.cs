namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 命令内容补充主要类型枚举
    /// </summary>
    public enum CmdContentSupplementMainType
    {
        /// <summary>
        /// 普通
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 标准生物模板
        /// </summary>
        StandardBioTemplate = 1,
        /// <summary>
        /// 多生物模板
        /// </summary>
        MultiBioTemplate = 2,
        /// <summary>
        /// 比对照片
        /// </summary>
        BioPhoto = 3,
        /// <summary>
        /// 用户照片
        /// </summary>
        UserPhoto = 4,
        /// <summary>
        /// 公司标志
        /// </summary>
        CompanyLogo = 5,
        /// <summary>
        /// 宣传照片
        /// </summary>
        PromotionalPhoto = 6,
        User = 7,
        FigerPrint = 8,
        FaceAlgorithmVision = 9,
        Photo = 10,
        Template = 11,
        vein = 12,
        UserPic = 13,
        UserBioPicFromPc = 14,
    }
}
