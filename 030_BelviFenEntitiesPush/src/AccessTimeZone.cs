namespace BelviFen.Entities.Push
{
    /// <summary>
    /// 访问授权时间段格式
    /// </summary>
    public class AccessTimeZone
    {
        /// <summary>
        /// 时间段ID
        /// </summary>
        public const string UID = "UID";
        /// <summary>
        /// 星期日时间段开始时间
        /// </summary>
        public const string SunStart = "SunStart";
        /// <summary>
        /// 星期日时间段结束时间
        /// </summary>
        public const string SunEnd = "SunEnd";
        /// <summary>
        /// 星期一时间段开始时间
        /// </summary>
        public const string MonStart = "MonStart";
        /// <summary>
        /// 星期一时间段结束时间
        /// </summary>
        public const string MonEnd = "MonEnd";
        /// <summary>
        /// 星期二时间段开始时间 
        /// </summary>
        public const string TuesStart = "TuesStart";
        /// <summary>
        /// 星期二时间段结束时间 
        /// </summary>
        public const string TuesEnd = "TuesEnd";
        /// <summary>
        /// 星期三出时间段开始时间 
        /// </summary>
        public const string WedStart = "WedStart";
        /// <summary>
        /// 星期三时间段结束时间
        /// </summary>
        public const string WedEnd = "WedEnd";
        /// <summary>
        /// 星期四时间段开始时间 
        /// </summary>
        public const string ThursStart = "ThursStart";
        /// <summary>
        /// 星期四时间段结束时间 
        /// </summary>
        public const string ThursEnd = "ThursEnd";
        /// <summary>
        /// 星期五时间段开始时间 
        /// </summary>
        public const string FriStart = "FriStart";
        /// <summary>
        /// 星期五时间段结束时间 
        /// </summary>
        public const string FriEnd = "FriEnd";
        /// <summary>
        /// 星期六时间段开始时间 
        /// </summary>
        public const string SatStart = "SatStart";
        /// <summary>
        /// 星期六时间段结束时间 
        /// </summary>
        public const string SatEnd = "SatEnd";
    }
}
