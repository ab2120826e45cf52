/*
 * Holds an access-control group: its number, name, up to three timezones, a holiday flag, a verify
 * value and its terminal, with the unlock-combination and user-privilege lists that refer to it.
 * Equality checks the scalar fields first and then the three timezones by timezone_id only, so the
 * lists and the terminal never take part.
 */
using System;
using System.Collections.Generic;

namespace BelviFen.Entities.Access
{
    [Serializable]
    public class ACGroup : IEquatable<ACGroup>
    {
        public virtual int id { get; set; }

        public virtual int acgroup_id { get; set; }

        public virtual string acgroup_name { get; set; }

        public virtual ACTimezone acgroup_timezone1 { get; set; }

        public virtual ACTimezone acgroup_timezone2 { get; set; }

        public virtual ACTimezone acgroup_timezone3 { get; set; }

        public virtual bool acgroup_holidayValid { get; set; }

        public virtual int acgroup_verifystytle { get; set; }

        public virtual Entities.Terminals.Terminal terminal { get; set; }

        public virtual IList<ACUnlockComb> unLockComb1List { get; set; }

        public virtual IList<ACUnlockComb> unLockComb2List { get; set; }

        public virtual IList<ACUnlockComb> unLockComb3List { get; set; }

        public virtual IList<ACUnlockComb> unLockComb4List { get; set; }

        public virtual IList<ACUnlockComb> unLockComb5List { get; set; }

        public virtual IList<UserACPrivilege> userACPrivilegeList { get; set; }

        /// <summary>
        /// Shows the group number, not the row id, with the name in brackets, e.g. number 5 and
        /// name Night give "5(Night)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}({1})", acgroup_id, acgroup_name);
        }

        /// <summary>
        /// The argument must not be null, since its fields are read directly. Each timezone check
        /// runs only while the result is still true, so the first mismatch ends the comparison.
        /// </summary>
        public bool Equals(ACGroup group)
        {
            bool bEqual = true;
            if (this.id != group.id
                || this.acgroup_id != group.acgroup_id
                || this.acgroup_name != group.acgroup_name
                || this.acgroup_verifystytle != group.acgroup_verifystytle
                || this.acgroup_holidayValid != group.acgroup_holidayValid)
            {
                bEqual = false;
            }
            if (bEqual) bEqual = ObjectEquals(this.acgroup_timezone1, group.acgroup_timezone1);
            if (bEqual) bEqual = ObjectEquals(this.acgroup_timezone2, group.acgroup_timezone2);
            if (bEqual) bEqual = ObjectEquals(this.acgroup_timezone3, group.acgroup_timezone3);
           
            return bEqual;
        }

        /// <summary>
        /// Two timezones match when both are null or both carry the same timezone_id; one null and
        /// one set never match, whatever the id of the set one.
        /// </summary>
        private bool ObjectEquals(ACTimezone timezone1, ACTimezone timezone2)
        {
            bool bEqual = true;
            if (timezone1 != null && timezone2 != null)
                bEqual = timezone1.timezone_id == timezone2.timezone_id;
            else if (timezone1 == null && timezone2 == null)
                bEqual = true;
            else
                bEqual = false;
            return bEqual;
        }
    }
}
