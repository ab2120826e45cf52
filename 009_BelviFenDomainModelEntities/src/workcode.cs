/*
 * Describes a work code: integer code, name, description, decimal price, long type, middleware id
 * and code, a remark, spare fields and its DayDetails. Equality through IEquatable<Workcode>
 * compares by id alone.
 */
namespace BelviFen.DomainModel.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class Workcode : IEquatable<Workcode>
    {
        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string description { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual int wc_code { get; set; }

        public virtual decimal wc_price { get; set; }
        public virtual long wc_type { get; set; }

        public virtual IList<DayDetails> day_detailsList { get; set; }

        public virtual string wc_name { get; set; }

        /// <summary>
        /// Returns false for a null argument, since this is non-null in an ordinary instance call.
        /// Otherwise two work codes with the same id match even if their name or price differ.
        /// List&lt;Workcode&gt;.Contains and IndexOf use this through
        /// EqualityComparer&lt;Workcode&gt;.Default. Equals(object) is not overridden, so
        /// object.Equals and == still compare references.
        /// </summary>
        public bool Equals(Workcode wc)
        {
            if (wc == null)
            {
                if (this == null)
                {
                    return true;
                }

                return false;
            }

            return (this.id == wc.id);
        }

        public virtual long middleware_id { get; set; }
        public virtual string middleware_code { get; set; }
    }
}
