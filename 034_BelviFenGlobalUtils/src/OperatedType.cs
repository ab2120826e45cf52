namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum OperatedType
    {
        /// <summary>
        /// 操作未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 添加
        /// </summary>
        Added = 1,
        /// <summary>
        /// 修改
        /// </summary>
        Updated = 10,
        /// <summary>
        /// 删除
        /// </summary>
        Deleted = 20,

        Normal = Unknown,
        Add = Added,
        AddNew = Added,
        Update = Updated,
        Edit = Updated,
        Delete = Deleted
    }
}
