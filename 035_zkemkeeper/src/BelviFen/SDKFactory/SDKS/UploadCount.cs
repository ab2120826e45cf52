using BelviFen.Global.Utilities;
using BelviFen.Entities;
using zkemkeeper;

namespace BelviFen.SDKFactory.SDKS
{
    /// <summary>
    /// Counts of templates actually uploaded to a terminal, one per biometric kind. Each starts at
    /// zero and holds only what was set, so an unset kind reads as zero uploaded.
    /// </summary>
    public class UploadCount
    {
        /// <summary>
        /// 实际上传的指纹模板个数
        /// </summary>
        public int uploadFPCount { get; set; }//指纹数量
                                              /// <summary>
                                              /// 实际上传的人脸模板个数
                                              /// </summary>
        public int uploadFaceCount { get; set; }//面纹数量

        /// <summary>
        /// 实际上传的指静脉模板个数
        /// </summary>
        public int uploadFingerVeinCount { get; set; }//指静脉数量

        /// <summary>
        /// 实际上传的掌纹模板个数
        /// </summary>
        public int uploadPalmCount { get; set; }//掌纹数量
    }
}
