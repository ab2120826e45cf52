using BelviFen.Global.Core;


namespace BelviFen.Entities.Terminals
{
    /// <summary>
    /// Flat view of one terminal for display. Counts and capacities are value copies, so they do
    /// not follow later changes to the Terminal.
    /// </summary>
    public class TerminalCardEntity
    {
        /// <summary>
        /// 考勤机编号
        /// </summary>
        public int terminal_id { get; set; }

        /// <summary>
        /// 考勤机名称
        /// </summary>
        public string terminal_name { get; set; }


        /// <summary>
        /// 连接状态
        /// </summary>
        public TerminalStatus status { get; set; }


        /// <summary>
        /// Settable here, unlike the computed IsP2PConnection on Terminal, so whoever builds the
        /// card must fill it.
        /// </summary>
        public bool IsP2PConnection { get; set; }

        public string P2PUID { get; set; }

        /// <summary>
        /// 域名
        /// </summary>
        public string domain { get; set; }

        /// <summary>
        /// 用户数
        /// </summary>
        public int users { get; set; }

        /// <summary>
        /// 指纹数
        /// </summary>
        public int fingerPrints { get; set; }

        /// <summary>
        /// 人脸数
        /// </summary>
        public int faces { get; set; }

        /// <summary>
        /// 静脉数
        /// </summary>
        public int facial { get; set; }

        /// <summary>
        /// 考勤记录数
        /// </summary>
        public int attLogs { get; set; }

        /// <summary>
        /// 区域
        /// </summary>
        public string area { get; set; }

        /// <summary>
        /// 用户容量
        /// </summary>
        public virtual int user_capacity { get; set; }

        public virtual int fp_capacity { get; set; }

        public virtual int face_capacity { get; set; }

        public virtual int facial_capacity { get; set; }

        public virtual int pwd_capacity { get; set; }

        public virtual int attlog_capacity { get; set; }

        public virtual bool IsPushDevice { get; set; }

        /// <summary>
        /// Free slot for caller data; nothing in this class reads it.
        /// </summary>
        public object Tag { get; set; }


    }
}
