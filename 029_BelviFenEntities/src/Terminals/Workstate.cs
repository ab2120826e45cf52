namespace BelviFen.Entities.Terminals
{
	/// <summary>
	/// 工作状态表
	/// </summary>
    public class Workstate
    {
        /// <summary>
        /// Maps the state code ws_code to its display name ws_alias.
        /// </summary>
        public virtual int id { get; set; }

        /// <summary>
        /// 状态编号
        /// </summary>
        public virtual int ws_code { get; set; }

        /// <summary>
        /// 状态名称
        /// </summary>
        public virtual string ws_alias { get; set; }
    }
}
