namespace BelviFen.Entities.Push
{
    /// <summary>
    /// 工号绑定关系
    /// </summary>
    public class WorkCode
    {
        /// <summary>
        /// 用户PIN
        /// </summary>
        public virtual string Pin { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        public virtual string Code { get; set; }

        /// <summary>
        /// 工号名称
        /// </summary>
        public virtual string Name { get; set; }
    }
}
