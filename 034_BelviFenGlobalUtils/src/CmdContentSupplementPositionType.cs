namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 命令内容补充位置类型枚举
    /// </summary>
    public enum CmdContentSupplementPositionType
    {
        /// <summary>
        /// 普通
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 数据库
        /// </summary>
        DB = 1,
        /// <summary>
        /// 文件
        /// </summary>
        File = 2,
        Location = 3,
        Supplement = 4,
    }
}
