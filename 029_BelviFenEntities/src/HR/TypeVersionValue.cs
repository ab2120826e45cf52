/*
 * Holds a Version and a list Nos, which starts empty; Value reports its count, and a null Nos
 * gives 0.
 */
namespace BelviFen.Entities.HR
{
    using global::System;
    using global::System.Collections.Generic;

    public class TypeVersionValue
    {
        public TypeVersionValue()
        {
            Nos = new List<string>();
        }

        public int Version { get; set; }

        public List<string> Nos { get; set; }

        public int Value
        {
            get
            {
                return (Nos ?? new List<string>()).Count;
            }
        }
    }
}
