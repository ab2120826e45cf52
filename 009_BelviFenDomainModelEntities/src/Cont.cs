using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 许可信息对象
    /// </summary>
    [Serializable]
    public class Cont
    {
        /// <summary>
        /// Always holds midnight, because the setter keeps only the date part.
        /// </summary>
        private DateTime _expireddate;
        /// <summary>
        /// 设备数限制
        /// </summary>
        public virtual int devicelimit { get; set; }

        /// <summary>
        /// 过期日期
        /// </summary>
        public DateTime expireddate
        {
            get { return _expireddate; }
            // Drops the time of day, so the licence covers the whole expiry day.
            set { _expireddate = Convert.ToDateTime(value).Date; }
        }

        /// <summary>
        /// 人员数限制
        /// </summary>
        public virtual int emplimit { get; set; }

        /// <summary>
        /// License类型
        /// </summary>
        public virtual int licensetype { get; set; }
    }
}
