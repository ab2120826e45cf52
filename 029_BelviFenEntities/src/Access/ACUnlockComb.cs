/*
 * Holds an unlock combination: a number, a name, up to five ACGroup slots and the terminal it
 * belongs to. Equality compares id, number and name, then each group slot by the group's id,
 * treating an empty slot and a group with id 0 as the same.
 */
using System;
using BelviFen.Entities.Terminals;

namespace BelviFen.Entities.Access
{
    using Terminal = BelviFen.Entities.Terminals.Terminal; // the entity, not the older terminal library (namespace BelviFen.Terminal)
    [Serializable]
    public class ACUnlockComb : IEquatable<ACUnlockComb>
    {
        public virtual int id { get; set; }

        public virtual int unlockComb_id { get; set; }

        public virtual string unlockComb_name { get; set; }

        public virtual ACGroup unlockComb_group1 { get; set; }

        public virtual ACGroup unlockComb_group2 { get; set; }

        public virtual ACGroup unlockComb_group3 { get; set; }

        public virtual ACGroup unlockComb_group4 { get; set; }

        public virtual ACGroup unlockComb_group5 { get; set; }

        public virtual Terminal terminal { get; set; }

        /// <summary>
        /// Slots are checked in order 1 to 5 and only while the result is still true. The argument
        /// must not be null, since its fields are read directly.
        /// </summary>
        public bool Equals(ACUnlockComb group)
        {
            bool bEqual = true;
            if (this.id != group.id
                || this.unlockComb_id != group.unlockComb_id
                || this.unlockComb_name != group.unlockComb_name)
            {
                bEqual = false;
            }
            if (bEqual) bEqual = ObjectEquals(this.unlockComb_group1, group.unlockComb_group1);
            if (bEqual) bEqual = ObjectEquals(this.unlockComb_group2, group.unlockComb_group2);
            if (bEqual) bEqual = ObjectEquals(this.unlockComb_group3, group.unlockComb_group3);
            if (bEqual) bEqual = ObjectEquals(this.unlockComb_group4, group.unlockComb_group4);
            if (bEqual) bEqual = ObjectEquals(this.unlockComb_group5, group.unlockComb_group5);
            
            return bEqual;
        }

        /// <summary>
        /// Both null match and two groups match on id; one null matches only when the other's id is
        /// 0, e.g. null against a new ACGroup with default id 0 is equal, against one with id 7 it
        /// is not.
        /// </summary>
        private bool ObjectEquals(ACGroup group1, ACGroup group2)
        {
            bool bEqual = true;
            if (group1 == null && group2 == null)
                bEqual = true;
            else if (group1 != null && group2 != null)
                bEqual = group1.id == group2.id;
            else if (group1 == null && group2 != null)
                bEqual = group2.id == 0;
            else if (group1 != null && group2 == null)
                bEqual = group1.id == 0;
            else
                return false;
            return bEqual;
        }

    }
}
