/*
 * Serializable data record for a template owned by an Employee. It holds index, type, length,
 * effective, force and flag codes, the template text, an action group, and salt and pwd_str
 * strings. Every member is a virtual auto-property with no logic.
 */
using System;
namespace BelviFen.Entities.HR
{
    [Serializable]
    public class Template
    {
        #region Attributes
        public virtual int id { get; set; }

        public virtual Int32 template_index { get; set; }

        public virtual Int32 effective { get; set; }

        public virtual Int32 template_type { get; set; }

        public virtual Int32 template_len { get; set; }

        public virtual string template_str { get; set; }

        public virtual Int32 isForce { get; set; }

        public virtual Int32 flag { get; set; }

        public virtual Employee employee { get; set; }

        public virtual Int32 action_group { get; set; }

        public virtual string salt { get; set; }

        public virtual string pwd_str { get; set; }
        #endregion
    }
}
