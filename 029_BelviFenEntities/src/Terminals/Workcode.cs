using System;
using System.Collections.Generic;


namespace BelviFen.Entities.Terminals
{
    /// <summary>
    /// 考勤工号表
    /// </summary>
    [Serializable]
    public class Workcode : IEquatable<Workcode>
    {
        public virtual int id { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        public virtual int wc_code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string wc_name { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public virtual string description { get; set; }

        /// <summary>
        /// 工种类型
        /// </summary>
        public virtual long wc_type { get; set; }

        /// <summary>
        /// 工种主键编号
        /// </summary>
        public virtual long middleware_id { get; set; }

        /// <summary>
        /// 工种编码
        /// </summary>
        public virtual string middleware_code { get; set; }

        /// <summary>
        /// 工种的时薪
        /// </summary>
        public virtual decimal hourly_payment { get; set; }

        /// <summary>
        /// 记录工种是否选中，不存入数据库
        /// </summary>
        public bool selected { get; set; }

        /// <summary>
        /// 用于关联更新工种时使用
        /// </summary>
        public int idforUpdate { get; set; }

        /// <summary>
        /// 是否继承的是上级区域的考勤工号
        /// </summary>
        public bool Inherited { get; set; }

        public virtual IList<Zone> zoneList { get; set; }

        public virtual IList<BelviFen.Entities.Attendance.DayDetails> day_detailsList { get; set; }

        /// <summary>
        /// 比较是否是同一考勤工号
        /// </summary>
        /// <param name="workcode"></param>
        /// <returns></returns>
        public bool Equals(Workcode workcode)
        {
            // Only id, wc_code, wc_name and description are compared; wc_type, the middleware
            // fields, hourly_payment, the flags and the lists are ignored. A null argument throws.
            if (id != workcode.id
                || wc_code != workcode.wc_code
                || wc_name != workcode.wc_name
                || description != workcode.description
                )
            {
                return false;
            }
            return true;
        }
    }
}
