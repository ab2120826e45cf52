/*
 * Holds one access privilege tying an employee and a terminal to up to three timezones or to an
 * access group, and formats it as text. ToAccString lists the three timezone ids separated by
 * colons, while ToPushAccTimeZone gives zero-padded ids, or only zeros when a group is set.
 */
namespace BelviFen.Entities.Access
{
    using global::System;
    using BelviFen.Entities.HR;
    using BelviFen.Entities.Terminals;

    [Serializable]
    public class UserACPrivilege
    {
        public virtual int id { get; set; }

        public virtual bool isUserGroup { get; set; }

        public virtual int verifystytle { get; set; }

        public virtual bool disable
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        public virtual ACTimezone acTimezone1 { get; set; }

        public virtual ACTimezone acTimezone2 { get; set; }

        public virtual ACTimezone acTimezone3 { get; set; }

        public virtual ACGroup acGroup { get; set; }

        public virtual Employee employee { get; set; }

        public virtual Terminal terminal { get; set; }

        /// <summary>
        /// 服务器上使用
        /// </summary>
        public string ToAccString()
        {
            // A missing timezone counts as 0, e.g. ids 1 and 3 with the second slot empty give
            // "1:0:3:1"; the trailing 1 is fixed.
            return string.Format("{0}:{1}:{2}:1",
                this.acTimezone1 == null ? 0 : this.acTimezone1.timezone_id,
                this.acTimezone2 == null ? 0 : this.acTimezone2.timezone_id,
                this.acTimezone3 == null ? 0 : this.acTimezone3.timezone_id);
        }

        /// <summary>
        /// 获取推送的时间段字符串
        /// </summary>
        public string ToPushAccTimeZone()
        {
            // When a group is set, the privilege's own timezones are not sent and a string of
            // zeros is returned instead.
            if (this.acGroup != null) return "0000000000000000";
            return string.Format("{0}{1}{2}", GetAccTimeZone(acTimezone1), GetAccTimeZone(acTimezone2), GetAccTimeZone(acTimezone3));
        }

        /// <summary>
        /// Left-pads the id with zeros to four digits, e.g. 12 becomes 0012, so ids 1, 12 and an
        /// empty third slot push as 000100120000. An id longer than four digits is kept whole, and
        /// null gives 0000.
        /// </summary>
        private string GetAccTimeZone(ACTimezone accTZ)
        {
            if (accTZ == null) return "0000";
            string ret = accTZ.timezone_id.ToString();
            for (int i = ret.Length; i < 4; i++) ret = "0" + ret;
            return ret;
        }

        /// <summary>
        /// Shallow copy: the timezone, group, employee and terminal objects are shared with the
        /// original.
        /// </summary>
        public UserACPrivilege Copy()
        {
            return (UserACPrivilege)MemberwiseClone();
        }
    }
}
