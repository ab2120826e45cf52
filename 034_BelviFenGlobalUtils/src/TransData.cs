/*
 * Kinds of data passed between a device and the server, numbered 1 to 12 without gaps. Each
 * carries Chinese and English display text in an EnumDescription attribute.
 */
namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 传输数据
    /// </summary>
    public enum TransData
    {
        [EnumDescription(ChsDesc = "考勤记录", EnDesc = "Attendance Record")]
        AttLog = 1,
        [EnumDescription(ChsDesc = "操作日志", EnDesc = "Operation Log")]
        OpLog = 2,
        [EnumDescription(ChsDesc = "考勤照片", EnDesc = "Attendance Photo")]
        AttPhoto = 3,
        /// <summary>
        /// Fingerprint data has three entries of its own, for enrolling (4), its image (6) and
        /// changing it (8), while face has only FACE (9).
        /// </summary>
        [EnumDescription(ChsDesc = "登记新指纹", EnDesc = "Register New Fingerprint")]
        EnrollFP = 4,
        [EnumDescription(ChsDesc = "登记新用户", EnDesc = "Register New Users")]
        EnrollUser = 5,
        [EnumDescription(ChsDesc = "指纹图片", EnDesc = "Fingerprint Picture")]
        FPImag = 6,
        [EnumDescription(ChsDesc = "修改用户信息", EnDesc = "Modify User Information")]
        ChgUser = 7,
        [EnumDescription(ChsDesc = "修改指纹", EnDesc = "Modify Fingerprint")]
        ChgFP = 8,
        [EnumDescription(ChsDesc = "新登记人脸", EnDesc = "Register New Face")]
        FACE = 9,
        [EnumDescription(ChsDesc = "用户照片", EnDesc = "User Photo")]
        UserPic = 10,
        [EnumDescription(ChsDesc = "工作号码", EnDesc = "Work Code")]
        WORKCODE = 11,
        [EnumDescription(ChsDesc = "比对照片", EnDesc = "Compare Photos")]
        BioPhoto = 12,
    }
}
