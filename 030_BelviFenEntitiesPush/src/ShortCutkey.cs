/*
 * Describes one shortcut key entirely as strings: its function, status code, display name,
 * AutoState and AutoTime values, and one entry per weekday. Nothing here converts or checks them.
 */
namespace BelviFen.Entities.Push
{
    public class ShortCutkey
    {
        /// <summary>
        /// 快捷健 1
        /// </summary>
        public virtual string KeyID { get; set; }

        public virtual string KeyFun { get; set; }

        public virtual string StatusCode { get; set; }

        public virtual string ShowName { get; set; }

        public virtual string AutoState { get; set; }
        
        public virtual string AutoTime { get; set; }

        /// <summary>
        /// Each weekday is a separate string, and this class does not link it to AutoState or
        /// AutoTime.
        /// </summary>
        public virtual string Sunday { get; set; }

        public virtual string Monday { get; set; }

        public virtual string Tuesday { get; set; }

        public virtual string Wednesday { get; set; }

        public virtual string Thursday { get; set; }

        public virtual string Friday { get; set; }

        public virtual string Saturday { get; set; }
    }
}
