/*
 * Stores one template record for an Employee: type, index, length, an effective value, a flag, an
 * action group and finger_id. The content is kept both as a string and as a byte array, alongside
 * pwd_str and salt strings and spare cuser/iuser fields.
 */
namespace BelviFen.DomainModel.Entities
{
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class Template
    {
        public virtual int action_group { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual int effective { get; set; }

        public virtual int finger_id { get; set; }

        public virtual int flag { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string pwd_str { get; set; }

        public virtual string remark { get; set; }

        public virtual string salt { get; set; }

        public virtual int template_index { get; set; }

        /// <summary>
        /// template_len is stored on its own, not derived from template_obj or template_str.
        /// </summary>
        public virtual int template_len { get; set; }

        public virtual string template_remark { get; set; }

        /// <summary>
        /// template_obj and template_str are separate properties, and nothing here keeps them in
        /// step. Whoever writes one decides whether to update the other.
        /// </summary>
        public virtual byte[] template_obj { get; set; }

        public virtual string template_str { get; set; }

        public virtual int template_type { get; set; }

        public virtual Employee employee { get; set; }
    }
}
