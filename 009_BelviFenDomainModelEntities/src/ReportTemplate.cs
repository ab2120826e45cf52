/*
 * Holds one report template as a raw byte array, with its integer ID, the report identifier string
 * it belongs to and a display title.
 */
namespace BelviFen.DomainModel.Entities
{
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class ReportTemplate
    {
        public virtual int ID { get; set; }

        public virtual string ReportID { get; set; }

        public virtual byte[] Template { get; set; }

        public virtual string Title { get; set; }
    }
}
