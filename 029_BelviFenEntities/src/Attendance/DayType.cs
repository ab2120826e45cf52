/*
 * Describes a kind of day by code, description, export code and sign, with an extra text used for
 * list display. Its three string properties turn a stored null into an empty string on read, so
 * Equals treats null and empty as the same value.
 */
using System;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class DayType
    {
        public virtual int id { get; set; }

        public virtual int dt_code { get; set; }

        private string desc = string.Empty;
        public virtual string dt_desc
        {
            get
            {
                // Setting null is allowed; the getter replaces it with an empty string, so callers
                // never see null here, nor from export_code or sign.
                desc = desc ?? string.Empty;
                return desc;
            }
            set
            {
                desc = value;
            }
        }

        private string ex_code = string.Empty;
        public virtual string export_code
        {
            get
            {
                ex_code = ex_code ?? string.Empty;
                return ex_code;
            }
            set
            {
                ex_code = value;
            }
        }

        private string _sign = string.Empty;
        public virtual string sign
        {
            get
            {
                _sign = _sign ?? string.Empty;
                return _sign;
            }
            set
            {
                _sign = value;
            }
        }

        /// <summary>
        /// Returns the description, which is never null because of its getter.
        /// </summary>
        public override string ToString()
        {
            return this.dt_desc;
        }

        /// <summary>
        /// 判定目标对象是否和当前对象相等
        /// </summary>
        public bool Equals(DayType entity)
        {
            // Returns false for null; id and item_Text are not compared, e.g. two rows with code 2
            // and descriptions null and "" are equal when their other compared fields match.
            return entity != null && entity.dt_code == this.dt_code && entity.dt_desc == this.dt_desc && entity.export_code == this.export_code && entity.sign == this.sign;
        }

        /// <summary>
        /// 用于ComboBox的DispayMember成员绑定
        /// </summary>
        public virtual string item_Text { get { return _text; } set { _text = value; } }

        public string _text = string.Empty;
    }
}
