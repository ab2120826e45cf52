/*
 * Holds one indexed image entry as plain properties. Index, Size, Extension and Content are stored
 * unchecked.
 */
using System;

namespace BelviFen.Entities.Push
{
    public class PromotionalPhoto
    {
        public virtual int Index { get; set; }

        public virtual int Size { get; set; }

        public virtual string Extension { get; set; }

        public virtual string Content { get; set; }
    }
}
