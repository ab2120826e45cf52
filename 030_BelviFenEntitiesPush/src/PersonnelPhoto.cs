/*
 * Holds a Pin, a Size and string Content, with no check linking them.
 */
namespace BelviFen.Entities.Push
{
    public class PersonnelPhoto
    {
        public virtual string Pin { get; set; }

        public virtual int Size { get; set; }

        public virtual string Content { get; set; }
    }
}
