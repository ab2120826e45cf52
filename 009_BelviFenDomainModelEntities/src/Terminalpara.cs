/*
 * Stores one named parameter of a Terminal as a parameter_name and parameter_value string pair,
 * plus iuser1–3, cuser1–3 and remark; a reader needing a typed value has to parse it from the
 * string.
 */
namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 设备参数
    /// </summary>
    [System.Serializable]
    public class Terminalpara
    {
        public virtual int id { get; set; }

        public virtual string parameter_name { get; set; }

        public virtual string parameter_value { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual Terminal terminal { get; set; }
    }
}
