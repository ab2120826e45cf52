/*
 * Holds one person's record and keeps three values in range: Privilege is limited to the codes 0,
 * 2, 6, 10 and 14, Group to at least 1, and TimeZone to a non-blank string. Both getters and
 * setters apply these rules, so a backing field that never went through a setter is still
 * normalized when read. Two helper methods convert Privilege between these stored codes and the
 * single-digit codes 0 to 4. Equals compares identity and access fields.
 */
using System;
using BelviFen.Global.Utils;

namespace BelviFen.Entities.Push
{
    [Serializable]
    public class Personnel : IEquatable<Personnel>
    {
        public virtual int PerID { get; set; }
        public virtual string Pin { get; set; }
        public virtual string PerName { get; set; }

        private int _privilege = 0;
        public int Privilege
        {
            get
            {
                // This check also runs on read because a field restored by serialization of this
                // Serializable type skips the setter. An out-of-set value is reset to 0 and stays
                // 0.
                switch (_privilege)
                {
                    case 0:
                    case 2:
                    case 6:
                    case 10:
                    case 14:
                        break;
                    default:
                        _privilege = 0;
                        break;
                }
                return _privilege;
            }
            set
            {
                // Any value outside 0, 2, 6, 10 and 14 is stored as 0, so setting 3 gives
                // Privilege 0.
                switch (value)
                {
                    case 0:
                    case 2:
                    case 6:
                    case 10:
                    case 14:
                        break;
                    default:
                        value = 0;
                        break;
                }
                _privilege = value;
            }
        }

        /// <summary>
        /// 供要用到的UI才调用
        /// </summary>
        /// <param name="num"></param>
        public string GetPrivilegeToUI(int num)
        {
            // The mapping is not in order: 10 gives "4" and 14 gives "3". Privilege is already
            // normalized, so one of the five cases always matches.
            switch (Privilege)
            {
                case 0:
                    return "0";
                case 2:
                    return "1";
                case 6:
                    return "2";
                case 10:
                    return "4";
                case 14:
                    return "3";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// This is the inverse of GetPrivilegeToUI and returns a code without setting Privilege.
        /// For example, Privilege 10 gives "4", and "4" gives back 10. Blank input, input failing
        /// Utitly.IsPureNumbers, or other digits such as "5" return 0.
        /// </summary>
        public int GetPrivilegeToPush(string num)
        {
            if (string.IsNullOrWhiteSpace(num) || !Utitly.IsPureNumbers(num))
            {
                return 0;
            }
            string nums = num.Trim();
            switch (nums)
            {
                case "0":
                    return 0;
                case "1":
                    return 2;
                case "2":
                    return 6;
                case "4":
                    return 10;
                case "3":
                    return 14;
                default:
                    return 0;
            }
        }

        public virtual string Password { get; set; }
        ////卡号--使用位
        public virtual string CardNumber
        {
            get;
            set;
        }

        private int _group = 1;
        ////组别
        public int Group
        {
            get
            {
                // Values below 1 become 1 on both read and write, so setting 0 or -5 stores 1.
                if (_group < 1)
                {
                    _group = 1;
                }
                return _group;
            }
            set
            {
                if (value < 1)
                {
                    value = 1;
                }
                _group = value;
            }
        }

        /// <summary>
        /// 时间段 用16进制字符串 
        /// </summary>
        private string _timeZone = "0001000100000000";
        public string TimeZone
        {
            get
            {
                // Null, empty or whitespace-only text falls back to the default pattern. Any other
                // string is kept as given, with no format check.
                if (string.IsNullOrWhiteSpace(_timeZone))
                {
                    _timeZone = "0001000100000000";
                }
                return _timeZone;
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    value = "0001000100000000";
                }
                _timeZone = value;
            }
        }

        public virtual string Verify { get; set; }

        public virtual string ViceCard { get; set; }

        public bool Equals(Personnel other)
        {
            // other must not be null, because other.Pin is read first. The strings are compared
            // through EntitieHelper.CompareString, while Privilege and Group go through their
            // normalizing getters. TimeZone, Verify and ViceCard take no part.
            bool result = EntitieHelper.CompareString(Pin, other.Pin);
            if (result)
            {
                result = EntitieHelper.CompareString(PerName, other.PerName);
            }
            if (result)
            {
                result = EntitieHelper.CompareString(CardNumber, other.CardNumber);
            }
            if (result)
            {
                result = EntitieHelper.CompareString(Password, other.Password);
            }
            if (!result || PerID != other.PerID || Privilege != other.Privilege || Group != other.Group)
            {
                return false;
            }
            return result;
        }

        public Personnel Copy()
        {
            // Every field is an int or a string, so changing the copy's properties leaves this
            // instance unchanged.
            return (Personnel)MemberwiseClone();
        }

        public override string ToString()
        {
            // Formats as Pin(PerName), so Pin "7" with PerName "X" gives "7(X)". A null or empty
            // PerName returns Pin alone.
            if (!string.IsNullOrEmpty(this.PerName))
            {
                return string.Format("{0}({1})", this.Pin, this.PerName);
            }
            return this.Pin;
        }
    }
}
