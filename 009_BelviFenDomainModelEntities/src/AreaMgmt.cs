namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 人员区域管理
    /// </summary>
    [System.Serializable]
    public class AreaMgmt
    {
        /// <summary>
        /// Primary key. AreaName here is a separate column from Area.AreaName and is not linked to
        /// it.
        /// </summary>
        public virtual int id { get; set; }

        /// <summary>
        /// 管理员名称
        /// </summary>
        public virtual string AreaName { get; set; }
    }
}
