namespace VelleRo
{
    /// <summary>
    /// 授权类型，如试用版，专业版，高级版
    /// </summary>
    public enum LicenseType : int
    {
        /// <summary>
        /// 试用版
        /// </summary>
        DEMO = 0,
        
        /// <summary>
        /// 专业版
        /// </summary>
        PROFESSIONAL = 1,
        
        /// <summary>
        /// 高级版
        /// </summary>
        ADVANCED = 2
    }
}
