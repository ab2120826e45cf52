/*
 * One attendance punch of an employee at a terminal, as a mapped record. StandaloneSDK.GetPunches
 * fills employee, terminal, punch_time, punch_type "0", workstate, workcode and verifycode from a
 * terminal log row, and leaves the other members at their defaults.
 */
using System;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Terminals
{
    /// <summary>
    /// 刷卡记录 (att_punches)
    /// </summary>
    public class Punches
    {
        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual Terminal terminal { get; set; }

        /// <summary>
        /// GetPunches parses this with the invariant culture from the log's Time column.
        /// </summary>
        public virtual DateTime punch_time { get; set; }

        /// <summary>
        /// "0" 设备打卡, "1" 手工补卡
        /// </summary>
        public virtual string punch_type { get; set; }

        /// <summary>
        /// Comes from the log's WorkCode column; text that doesn't parse gives 0.
        /// </summary>
        public virtual int workcode { get; set; }

        public virtual int workstate { get; set; }

        public virtual string verifycode { get; set; }

        /// <summary>
        /// 列 operator
        /// </summary>
        public virtual string operators { get; set; }

        public virtual string operator_reason { get; set; }

        /// <summary>
        /// Nullable, unlike punch_time, so a punch may have no operator time.
        /// </summary>
        public virtual DateTime? operator_time { get; set; }

        public virtual string reserved1 { get; set; }

        public virtual string reserved2 { get; set; }

        public virtual long middleware_id { get; set; }

        public virtual int attendance_event { get; set; }

        public virtual int login_combination { get; set; }

        public virtual string annotation { get; set; }

        public virtual int processed { get; set; }

        public virtual int status { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        /// <summary>
        /// A live punch of a push terminal (no column)
        /// </summary>
        public virtual bool IsFirstPunch { get; set; }
    }
}
