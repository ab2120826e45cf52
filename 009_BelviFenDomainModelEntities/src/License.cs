namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 用于储存系统许可信息得类
    /// 理论上用户无法通过其他方式访问此类属性
    /// </summary>
    [System.Serializable]
    public class License
    {
        /// <summary>
        /// Only the fields are stored here; this class does not check or decode the licence.
        /// </summary>
        public virtual int Id { get; set; }
        /// <summary>
        /// 系统许可字符串
        /// </summary>
        public virtual string license_str { get; set; }

        /// <summary>
        /// 系统许可加密字符串;
        /// </summary>
        public virtual string cursor1 { get; set; }

        /// <summary>
        /// 系统日志
        /// </summary>
        public virtual string curser2 { get; set; }
    }
}
